/*
 * Deletes TBL_PRINT rows whose STATUS equals the nullable STATUS in the stored
 * SQL_DEL0901Parameters. ExecuteQuery turns a null into DBNull before binding, then runs the
 * DELETE on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0901: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL0901Parameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL0901"; }
	    }

        public override string Query
	    {
	        get
	        {
                return "DELETE FROM TBL_PRINT WHERE STATUS = @STATUS;";
	        }
	    }

        public SQL_DEL0901Parameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL0901( SQL_DEL0901Parameters parameters )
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
                
                // A null STATUS is sent as DBNull. The query tests STATUS = @STATUS rather than IS
                // NULL, so under the default ANSI_NULLS setting that matches no row and the call
                // returns 0.
                if( ( int? )parameters.STATUS != null )
                    dbParams.Add( "@STATUS", SqlDbType.Int ).Value = parameters.STATUS;
                else
                    dbParams.Add( "@STATUS", SqlDbType.Int ).Value = DBNull.Value;
                
                // Returns the number of deleted rows; with STATUS 3, every row whose STATUS is 3
                // is removed.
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
