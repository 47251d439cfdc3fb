/*
 * Deletes TBL_RSYUKEI_KEKKA rows for one pair of TAIKAINO and CATEGORYNO. The pair comes from the
 * stored SQL_DEL1803Parameters and is bound as two int parameters in ExecuteQuery. The DELETE then
 * runs on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1803: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL1803Parameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL1803"; }
	    }

        public override string Query
	    {
	        get
	        {
                return "DELETE FROM TBL_RSYUKEI_KEKKA WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO";
	        }
	    }

        public SQL_DEL1803Parameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL1803( SQL_DEL1803Parameters parameters )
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
                // Both values must match. TAIKAINO 4 with CATEGORYNO 1 leaves rows of CATEGORYNO 2
                // in the same TAIKAINO untouched.
                dbParams.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                dbParams.Add( "@CATEGORYNO", SqlDbType.Int ).Value = parameters.CATEGORYNO;
                
                // Returns the number of deleted rows.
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
