/*
 * Deletes the TBL_PRINT rows for one TAIKAINO, taken from a SQL_DEL0730Parameters whose TAIKAINO
 * is nullable. ExecuteQuery binds that value as @TAIKAINO, sending DBNull when it is null. It then
 * runs the DELETE on the inherited Connection and Transaction and returns the affected row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_DEL0730 : QueryEvaluator
   {
      private SQL_DEL0730Parameters parameters;

      public override string Id
      {
         get
         {
            return "SQL_DEL0730";
         }
      }
      public override string Query
      {
         get 
         {
            return "DELETE FROM TBL_PRINT WHERE TAIKAINO = @TAIKAINO";
         }
      }

      public SQL_DEL0730Parameters Parameters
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

     public SQL_DEL0730(SQL_DEL0730Parameters parameters)
      {
         this.parameters = parameters;
      }

      public override int ExecuteQuery()
      {
         try
         {
            SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
            SqlParameterCollection parameterCollection = command.Parameters;
			   // A null TAIKAINO is sent as DBNull, which is SQL NULL. Under SQL Server's default
			   // ANSI_NULLS setting, TAIKAINO = NULL matches no row, so such a call deletes
			   // nothing and returns 0. A value such as 7 removes every row whose TAIKAINO is 7.
			   if( parameters.TAIKAINO != null)
			   {
			      parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
			   }
			   else
			   {
			      parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = DBNull.Value;
			   }
            return command.ExecuteNonQuery();
         }
         catch (Exception)
         {
            throw;
         }
      }
   }

   public class SQL_DEL0730Parameters
   {
      private int? TAIKAINO_;      // 大会NO

      public int? TAIKAINO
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
