/*
 * Deletes TBL_PRINT_OBSERVER rows with a given PRINTNO, read from the stored
 * SQL_DEL1902Parameters. ExecuteQuery binds the value as an int, runs the DELETE on the inherited
 * Connection and Transaction, and returns the number of rows removed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1902: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL1902Parameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL1902"; }
	    }

        public override string Query
	    {
	        get
	        {
                return "DELETE FROM TBL_PRINT_OBSERVER WHERE PRINTNO = @PRINTNO;";
	        }
	    }

        public SQL_DEL1902Parameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL1902( SQL_DEL1902Parameters parameters )
		{
		    this.parameters = parameters;
		}
        #endregion

        #region Public Methods
        public override int ExecuteQuery()
        {
            try
            {
               
                // SQLコマンド
                SqlCommand dbCommand = new SqlCommand( Query, Connection, Transaction );
                
                // 引数
                SqlParameterCollection dbParams = dbCommand.Parameters;
                // The parameters object is read only here, so swapping it through the Parameters
                // property between calls changes which PRINTNO the next call deletes.
                dbParams.Add( "@PRINTNO", SqlDbType.Int ).Value = parameters.PRINTNO;
                
                return dbCommand.ExecuteNonQuery();
            }
            catch( Exception )
            {
                throw;
            }
        }
        #endregion
	}
}
