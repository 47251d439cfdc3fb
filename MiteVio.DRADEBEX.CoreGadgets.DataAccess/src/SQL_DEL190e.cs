/*
 * Deletes all TBL_SYOZOKU_EXTE rows for one TAIKAINO. The value comes from the stored
 * SQL_DEL190eParameters and is bound as an int in ExecuteQuery. The DELETE then runs on the
 * inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL190e: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL190eParameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL190e"; }
	    }

        public override string Query
	    {
	        get
	        {
                return "DELETE FROM TBL_SYOZOKU_EXTE WHERE TAIKAINO = @TAIKAINO";
	        }
	    }

        public SQL_DEL190eParameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL190e( SQL_DEL190eParameters parameters )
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
                // The table and key differ from SQL_DEL0109, which clears TBL_SYOZOKUTI_EXTE by
                // SYOZOKUTINO instead.
                dbParams.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                
                // Returns the deleted row count; any failure is rethrown with its original stack
                // trace.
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
