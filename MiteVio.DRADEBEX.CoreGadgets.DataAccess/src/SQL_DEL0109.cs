/*
 * Deletes every TBL_SYOZOKUTI_EXTE row whose SYOZOKUTINO equals the value held in a
 * SQL_DEL0109Parameters object. The constructor or the Parameters setter stores that object, and
 * ExecuteQuery reads it at call time. It binds the value as an int parameter and runs the DELETE
 * on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0109: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL0109Parameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL0109"; }
	    }

        public override string Query
	    {
	        get
	        {
                return "DELETE FROM TBL_SYOZOKUTI_EXTE WHERE SYOZOKUTINO = @SYOZOKUTINO";
	        }
	    }

        public SQL_DEL0109Parameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL0109( SQL_DEL0109Parameters parameters )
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
                // The parameters object must be set before this call, or reading SYOZOKUTINO
                // throws NullReferenceException.
                dbParams.Add( "@SYOZOKUTINO", SqlDbType.Int ).Value = parameters.SYOZOKUTINO;
                
                // Returns the number of rows deleted; 0 means no row had that SYOZOKUTINO.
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
