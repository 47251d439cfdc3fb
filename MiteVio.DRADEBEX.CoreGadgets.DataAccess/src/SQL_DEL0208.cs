/*
 * Deletes the TBL_REKIDAI rows that match both a TAIKAINO and a REKIDAINO taken from a
 * SQL_DEL0208Parameters object. The object is set by the constructor or the Parameters property.
 * ExecuteQuery binds both values as int parameters and then runs the DELETE on the inherited
 * Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0208: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL0208Parameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL0208"; }
	    }

        public override string Query
	    {
	        get
	        {
                return "DELETE FROM TBL_REKIDAI WHERE TAIKAINO = @TAIKAINO AND REKIDAINO = @REKIDAINO";
	        }
	    }

        public SQL_DEL0208Parameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL0208( SQL_DEL0208Parameters parameters )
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
                // Both keys must match. With TAIKAINO 2 and REKIDAINO 7, only rows holding exactly
                // that pair are removed, and a row with TAIKAINO 2 and REKIDAINO 8 stays.
                dbParams.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                dbParams.Add( "@REKIDAINO", SqlDbType.Int ).Value = parameters.REKIDAINO;
                
                // Returns the number of deleted rows, or 0 if no row held the pair.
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
