/*
 * Deletes all TBL_TIMERACE rows for one TAIKAINO taken from the stored SQL_DEL0714Parameters.
 * ExecuteQuery binds that value as an int parameter and runs the statement on the inherited
 * Connection and Transaction. Whether the delete can be rolled back therefore depends on that
 * transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0714: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL0714Parameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL0714"; }
	    }

        public override string Query
	    {
	        get
	        {
                return "DELETE FROM TBL_TIMERACE WHERE TAIKAINO = @TAIKAINO";
	        }
	    }

        public SQL_DEL0714Parameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL0714( SQL_DEL0714Parameters parameters )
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
                // Binding the value as a parameter, rather than splicing it into the text, keeps
                // Query the same for every TAIKAINO.
                dbParams.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                
                // Returns the count of deleted rows, which is 0 when that TAIKAINO has none.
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
