/*
 * Deletes all TBL_RESULT_LAP rows for one TAIKAINO. The value is held in a SQL_DELf107Parameters
 * object. ExecuteQuery binds it as an integer @TAIKAINO and runs the statement on the inherited
 * Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_DELf107 : QueryEvaluator
   {
      private SQL_DELf107Parameters parameters;

      public override string Id
      {
         get
         {
            return "SQL_DELf107";
         }
      }
      public override string Query
      {
         get 
         {
            return "DELETE FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO;";
         }
      }

      public SQL_DELf107Parameters Parameters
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

     public SQL_DELf107(SQL_DELf107Parameters parameters)
      {
         this.parameters = parameters;
      }

      /// <summary>
      /// Returns the affected row count: 8 when eight rows share the given TAIKAINO, and 0 when
      /// none do. Parameters must be set, or the access throws and the exception propagates
      /// unchanged.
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

   public class SQL_DELf107Parameters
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
