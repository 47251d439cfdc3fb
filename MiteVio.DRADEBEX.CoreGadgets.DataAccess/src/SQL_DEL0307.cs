/*
 * Deletes the TBL_RESULT_LAP rows for one combination of TAIKAINO, KYOGINO, SUBNO and ROUNDNO.
 * ExecuteQuery reads the four int keys from the stored SQL_DEL0307Parameters, binds them and runs
 * the DELETE on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0307: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL0307Parameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL0307"; }
	    }

        public override string Query
	    {
	        get
	        {
                // KUMINO and LAPNO are not in the filter, so every KUMINO and LAPNO under the
                // given ROUNDNO is removed at once. SQL_DEL1506 adds KUMINO to narrow this.
                return "DELETE FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
	        }
	    }

        public SQL_DEL0307Parameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL0307( SQL_DEL0307Parameters parameters )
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
                // The stored parameters object is read only here, so it can be replaced through
                // Parameters between calls to reuse this evaluator.
                dbParams.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                dbParams.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
                dbParams.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
                dbParams.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
                
                return dbCommand.ExecuteNonQuery();
            }
            catch( Exception )
            {
                // The bare throw keeps the original stack trace.
                throw;
            }
        }
        #endregion
	}
}
