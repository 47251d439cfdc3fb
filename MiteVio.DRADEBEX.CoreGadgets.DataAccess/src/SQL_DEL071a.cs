/*
 * Deletes every TBL_KONSEI_KOBETU row for one TAIKAINO value. The caller passes a
 * SQL_DEL071aParameters to the constructor or the Parameters property, then calls ExecuteQuery.
 * ExecuteQuery binds the value as @TAIKAINO and runs the statement on the inherited Connection and
 * Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_DEL071a : QueryEvaluator
   {
      private SQL_DEL071aParameters parameters;

      public override string Id
      {
         get
         {
            return "SQL_DEL071a";
         }
      }
      public override string Query
      {
         get 
         {
            return "DELETE FROM TBL_KONSEI_KOBETU WHERE TAIKAINO = @TAIKAINO;";
         }
      }

      public SQL_DEL071aParameters Parameters
      {
         get 
         {
            return parameters;
         }
         set 
         {
            parameters = value;
         }
      }

     public SQL_DEL071a(SQL_DEL071aParameters parameters)
      {
         this.parameters = parameters;
      }

      /// <summary>
      /// Returns the number of rows deleted: with TAIKAINO 5 and three matching rows it returns 3,
      /// and it returns 0 when nothing matches. Parameters must be non-null here, or the first
      /// access throws and the exception propagates unchanged.
      /// </summary>
      public override int ExecuteQuery()
      {
         try
         {
            SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
            SqlParameterCollection parameterCollection = command.Parameters;
            parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            return command.ExecuteNonQuery();
         }
         catch (Exception)
         {
            throw;
         }
      }
   }

   public class SQL_DEL071aParameters
   {
      private int TAIKAINO_;      // 大会NO

      public int TAIKAINO
      {
         get 
         {
            return TAIKAINO_;
         }
         set 
         {
            TAIKAINO_ = value;
         }
      }


   }
}
