/*
 * Deletes TBL_TAIKOU rows that match both a TAIKAINO and a TAIKOSENNO. The values come from a
 * SQL_DEL1005Parameters object. ExecuteQuery adds them as integer parameters, runs the statement
 * on the inherited Connection and Transaction, and returns the count of deleted rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_DEL1005 : QueryEvaluator
   {
      private SQL_DEL1005Parameters parameters;

      public override string Id
      {
         get
         {
            return "SQL_DEL1005";
         }
      }
      public override string Query
      {
         get 
         {
            return "DELETE FROM TBL_TAIKOU WHERE (TAIKAINO = @TAIKAINO) AND (TAIKOSENNO = @TAIKOSENNO)";
         }
      }

      public SQL_DEL1005Parameters Parameters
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

     public SQL_DEL1005(SQL_DEL1005Parameters parameters)
      {
         this.parameters = parameters;
      }

      /// <summary>
      /// The two parenthesised conditions are joined with AND, so TAIKAINO 1 with TAIKOSENNO 7
      /// removes only rows holding both values. A null Parameters object makes this method throw
      /// before any SQL is sent, and that exception is rethrown unchanged.
      /// </summary>
      public override int ExecuteQuery()
      {
         try
         {
            SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
            SqlParameterCollection parameterCollection = command.Parameters;
            parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            parameterCollection.Add("@TAIKOSENNO", SqlDbType.Int).Value = parameters.TAIKOSENNO;
            return command.ExecuteNonQuery();
         }
         catch (Exception)
         {
            throw;
         }
      }
   }

   /// <summary>
   /// Both keys default to 0 when not set, and the delete then matches only rows with 0 in that
   /// column.
   /// </summary>
   public class SQL_DEL1005Parameters
   {
      private int TAIKAINO_;      // 大会NO
      private int TAIKOSENNO_;      // 対抗戦NO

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

      public int TAIKOSENNO
      {
         get 
         {
            return TAIKOSENNO_;
         }
         set 
         {
            TAIKOSENNO_ = value;
         }
      }


   }
}
