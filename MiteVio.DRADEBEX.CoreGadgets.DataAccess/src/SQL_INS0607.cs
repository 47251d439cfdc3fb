/*
 * Inserts one TBL_RESULT_LAP row built from a SQL_INS0607Parameters object. ExecuteQuery binds six
 * int keys directly and four optional columns through null checks that send DBNull in place of
 * null. It then runs the INSERT on the inherited Connection and Transaction. SQL_DEL0307,
 * SQL_DEL0703 and SQL_DEL1506 delete from this same table by subsets of these keys.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS0607: QueryEvaluator
	{
	    #region Private Variables/Members

        private SQL_INS0607Parameters parameters;

	    #endregion
		
	    #region Properties

	    public override string Id
	    {
	        get { return "SQL_INS0607"; }
	    }

	    public override string Query
	    {
	        get
	        {
	            // The ten column names and the ten parameter names must stay in the same order.
	            // Adding a column means adding it in both lists here and adding a matching Add
	            // below.
	            return
                    "INSERT INTO TBL_RESULT_LAP ( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LAPNO, HOST, " +
                    "KYOGIFLG, HOST2, KYOGIFLG2 ) VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LAPNO, " +
                    "@HOST, @KYOGIFLG, @HOST2, @KYOGIFLG2 )";
	        }
	    }

	    public SQL_INS0607Parameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_INS0607( SQL_INS0607Parameters parameters )
		{
		    this.parameters = parameters;
		}
        #endregion

        #region Public Methods
        public override int ExecuteQuery()
        {
            try
            {
               
                SqlCommand dbCommand = new SqlCommand( Query, Connection, Transaction );
                
                // 引数
                SqlParameterCollection dbParams = dbCommand.Parameters;
                dbParams.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                dbParams.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
                dbParams.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
                dbParams.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
                dbParams.Add( "@KUMINO", SqlDbType.Int ).Value = parameters.KUMINO;
                dbParams.Add( "@LAPNO", SqlDbType.Int ).Value = parameters.LAPNO;
                
                // A parameter whose Value is null counts as not supplied and makes the command
                // fail, so each nullable value is replaced by DBNull.Value to store SQL NULL. No
                // VarChar size is set, so it is taken from the string.
                if( parameters.HOST != null )
                    dbParams.Add( "@HOST", SqlDbType.VarChar ).Value = parameters.HOST;
                else
                    dbParams.Add( "@HOST", SqlDbType.VarChar ).Value = DBNull.Value;
                
                if( ( int? )parameters.KYOGIFLG != null )
                    dbParams.Add( "@KYOGIFLG", SqlDbType.Int ).Value = parameters.KYOGIFLG;
                else
                    dbParams.Add( "@KYOGIFLG", SqlDbType.Int ).Value = DBNull.Value;
                
                if( parameters.HOST2 != null )
                    dbParams.Add( "@HOST2", SqlDbType.VarChar ).Value = parameters.HOST2;
                else
                    dbParams.Add( "@HOST2", SqlDbType.VarChar ).Value = DBNull.Value;
                
                // For example, KYOGIFLG2 = 1 stores 1, while a null KYOGIFLG2 stores NULL in that
                // column.
                if( parameters.KYOGIFLG2 != null )
                    dbParams.Add( "@KYOGIFLG2", SqlDbType.Int ).Value = parameters.KYOGIFLG2;
                else
                    dbParams.Add( "@KYOGIFLG2", SqlDbType.Int ).Value = DBNull.Value;
                
                // Returns 1 when the row is inserted; a constraint violation on the table surfaces
                // as a SqlException through the rethrow below.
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
