/*
 * Deletes the TBL_RESULT_LAP rows for one combination of TAIKAINO, KYOGINO, SUBNO, ROUNDNO and
 * KUMINO. ExecuteQuery reads the five int keys from the stored SQL_DEL1506Parameters, binds them
 * and runs the DELETE on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1506: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL1506Parameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL1506"; }
	    }

        public override string Query
	    {
	        get
	        {
                // LAPNO is not in the filter, so all laps of the chosen KUMINO go together. With
                // ROUNDNO 1 and KUMINO 2, rows with KUMINO 3 in the same round are kept.
                return "DELETE FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
	        }
	    }

        public SQL_DEL1506Parameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL1506( SQL_DEL1506Parameters parameters )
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
                // Each call builds a new command and adds fresh parameters to it, so repeated
                // calls do not accumulate parameters.
                dbParams.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                dbParams.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
                dbParams.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
                dbParams.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
                dbParams.Add( "@KUMINO", SqlDbType.Int ).Value = parameters.KUMINO;
                
                // Returns the count of rows removed.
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
