/*
 * Deletes TBL_RESULT_SIGI rows that match five int keys plus a string EXTEND2, all taken from the
 * stored SQL_DEL0604Parameters. ExecuteQuery binds the ints directly and maps a null EXTEND2 to
 * DBNull. It then runs the DELETE on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0604: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL0604Parameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL0604"; }
	    }

        public override string Query
	    {
	        get
	        {
                // EXTEND2 is compared with =, unlike the IS NULL test in SQL_DEL017b. A null
                // EXTEND2 therefore matches no row while ANSI_NULLS is on, which is the SQL Server
                // default.
                return "DELETE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND EXTEND2 = @EXTEND2";
	        }
	    }

        public SQL_DEL0604Parameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL0604( SQL_DEL0604Parameters parameters )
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
                dbParams.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                dbParams.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
                dbParams.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
                dbParams.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
                dbParams.Add( "@KUMINO", SqlDbType.Int ).Value = parameters.KUMINO;
                
                // A parameter whose Value is null counts as not supplied and makes the command
                // fail, so null has to become DBNull.Value. No VarChar size is given, so the size
                // is taken from the string's length.
                if( parameters.EXTEND2 != null )
                    dbParams.Add( "@EXTEND2", SqlDbType.VarChar ).Value = parameters.EXTEND2;
                else
                    dbParams.Add( "@EXTEND2", SqlDbType.VarChar ).Value = DBNull.Value;
                
                // Returns how many rows were deleted.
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
