/*
 * Deletes every TBL_RESULT_LAP row for one TAIKAINO, read from the stored SQL_DEL0703Parameters
 * when ExecuteQuery runs on the inherited Connection and Transaction. It is the widest of the
 * TBL_RESULT_LAP deletes here, since SQL_DEL0307 and SQL_DEL1506 add further keys to the same
 * filter.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0703: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL0703Parameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL0703"; }
	    }

        public override string Query
	    {
	        get
	        {
                return "DELETE FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO";
	        }
	    }

        public SQL_DEL0703Parameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL0703( SQL_DEL0703Parameters parameters )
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
                // An unset TAIKAINO is 0, so the delete then targets rows with TAIKAINO 0.
                dbParams.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                
                // The count can be large, since all lap rows of that TAIKAINO go in one statement.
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
