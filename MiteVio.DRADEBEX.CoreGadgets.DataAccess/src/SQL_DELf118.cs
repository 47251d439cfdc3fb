/*
 * Deletes all TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU rows for one TAIKAINO. A SQL_DELf118Parameters
 * object supplies the value. ExecuteQuery binds it as @TAIKAINO, runs the DELETE on the inherited
 * Connection and Transaction, and returns the affected row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_DELf118 : QueryEvaluator
   {
      private SQL_DELf118Parameters parameters;

      public override string Id
      {
         get
         {
            return "SQL_DELf118";
         }
      }
      public override string Query
      {
         get 
         {
            return "DELETE FROM TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU WHERE TAIKAINO = @TAIKAINO";
         }
      }

      public SQL_DELf118Parameters Parameters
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

     public SQL_DELf118(SQL_DELf118Parameters parameters)
      {
         this.parameters = parameters;
      }

      /// <summary>
      /// Only TAIKAINO filters the rows, so every row with that value is removed, whatever its
      /// other columns hold. A TAIKAINO that was never set is 0 and deletes only rows with 0 in
      /// that column. Exceptions propagate unchanged.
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

   public class SQL_DELf118Parameters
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
