/*
 * Empties TBL_LAYOUT with one statement that takes no parameters, run on the inherited Connection
 * and Transaction.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Exception = System.Exception;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
	/// SQL_DELf109 の概要の説明です。
    /// </summary>
    public class SQL_DELf109 : QueryEvaluator
    {
        public override String Id
        {
           get{
              return "SQL_DELf109";
             }
        }
        
        public override String Query
        {
           get{
                // There is no WHERE clause, so every row of the table is deleted.
                return "DELETE FROM TBL_LAYOUT;";
           }
        }
        
        		
		public override int ExecuteQuery()
		{
			try{
		
				// This constructor sets the text, connection and transaction in one step. The
				// result is the number of rows removed, which is 0 for a table that is already
				// empty.
				SqlCommand command = new SqlCommand( this.Query, Connection, Transaction );
				return command.ExecuteNonQuery();

			}catch(Exception){
				throw;
			}
			
		}
	}
}
