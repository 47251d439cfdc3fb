/*
 * Removes every row of TBL_LAYOUT, with no filter and no parameters, on the inherited Connection
 * and Transaction, and returns the deleted row count; for this reason the class takes no
 * constructor arguments.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_DEL1302 : QueryEvaluator
   {
      public override string Id
      {
         get
         {
            return "SQL_DEL1302";
         }
      }
      public override string Query
      {
         get 
         {
            return "DELETE FROM TBL_LAYOUT";
         }
      }
      public override int ExecuteQuery()
      {
         try
         {
            SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
            return command.ExecuteNonQuery();
         }
         catch (Exception)
         {
            throw;
         }
      }
   }

}
