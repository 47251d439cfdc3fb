/*
 * Deletes all TBL_SANKAKYOGI rows for one TAIKAINO. The constructor or the Parameters setter
 * supplies a SQL_DEL070fParameters object. ExecuteQuery binds its TAIKAINO as an int, runs the
 * DELETE on the inherited Connection and Transaction, and returns the number of removed rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL070f: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL070fParameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL070f"; }
	    }

        public override string Query
	    {
	        get
	        {
                return "DELETE FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO";
	        }
	    }

        public SQL_DEL070fParameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL070f( SQL_DEL070fParameters parameters )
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
                // Parameters must be non-null by now, or this read throws NullReferenceException.
                // That exception, like any SqlException from execution, is rethrown unchanged.
                dbParams.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                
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
