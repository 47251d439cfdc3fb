/*
 * Deletes the TBL_RESULT rows that match one combination of TAIKAINO, KYOGINO, SUBNO and ROUNDNO.
 * The four values come from an SQL_DEL150eParameters object, which is passed to the constructor or
 * replaced through Parameters. ExecuteQuery builds a new SqlCommand on the inherited Connection
 * and Transaction each time it runs, so the same instance can run again after its parameters
 * change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Exception = System.Exception;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL150e : QueryEvaluator
    {
        
        private SQL_DEL150eParameters parameters;
		
        public override String Id
        {
           get{
              return "SQL_DEL150e";
             }
        }
        
        public override String Query
        {
           get{
                    // The four conditions are joined by AND, so a row is removed only when every
                    // key matches. Rows of other rounds or SUBNO values stay.
                    return "DELETE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO " +
                        "AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO" ;
           }
		}
  		
  		 public SQL_DEL150eParameters Parameters
        {
            get{return parameters;}
            set{parameters = value;}
        }

        public SQL_DEL150e( SQL_DEL150eParameters parameters )
        {
            this.parameters = parameters;
        }
  		
		public override int ExecuteQuery()
		{
			
			try{
		
				SqlCommand command = new SqlCommand();
				command.Connection = Connection;
				command.Transaction = Transaction;
				command.CommandText = this.Query;
				SqlParameterCollection parameters = command.Parameters;
            	parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
				
				// Returns the number of rows deleted. A result of 0 means no row matched, and the
				// code does not treat that as an error.
				return command.ExecuteNonQuery();

			}catch(Exception){
			    throw;
			}
			
			
			
		}
      
	}
}
