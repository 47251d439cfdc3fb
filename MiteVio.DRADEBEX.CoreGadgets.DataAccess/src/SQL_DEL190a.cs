/*
 * Removes every TBL_KYOGI_EXTE row whose TAIKAINO equals the value held in its
 * SQL_DEL190aParameters, running on the inherited Connection and Transaction. The parameter object
 * comes from the constructor or the Parameters setter and is read only when ExecuteQuery runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Exception = System.Exception;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
	/// SQL_DEL190a の概要の説明です。
    /// </summary>
    public class SQL_DEL190a : QueryEvaluator
    {
        
        private SQL_DEL190aParameters parameters;
		
        public override String Id
        {
           get{
              return "SQL_DEL190a";
             }
        }
        
        public override String Query
        {
           get{
                    // Only TAIKAINO filters here, so every row with that TAIKAINO goes at once,
                    // whatever its other columns hold.
                    return "DELETE FROM TBL_KYOGI_EXTE WHERE TAIKAINO = @TAIKAINO";
           }
		}
  		
  		 public SQL_DEL190aParameters Parameters
        {
            get{return parameters;}
            set{parameters = value;}
        }

        public SQL_DEL190a( SQL_DEL190aParameters parameters )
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
				
				// Returns the count of deleted rows, 0 when none match.
				return command.ExecuteNonQuery();

			}catch(Exception){
			    throw;
			}
			
			
			
		}
      
	}
}
