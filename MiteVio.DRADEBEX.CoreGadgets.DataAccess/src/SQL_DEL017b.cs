/*
 * Deletes rows from TBL_LANE that match six int keys and, optionally, one KYOGISYANO. ExecuteQuery
 * copies each value from the stored SQL_DEL017bParameters into a typed parameter. It then runs the
 * DELETE on the inherited Connection and Transaction and returns the number of rows removed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL017b: QueryEvaluator
	{

	    #region Private Variables/Members

        private SQL_DEL017bParameters parameters;

	    #endregion
		
	    #region Properties

        public override string Id
	    {
	        get { return "SQL_DEL017b"; }
	    }

        public override string Query
	    {
	        get
	        {
                // All six int conditions must match. A non-null KYOGISYANO narrows the delete to one
                // entry within the lane.
                return "DELETE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND ( @KYOGISYANO IS NULL OR KYOGISYANO = @KYOGISYANO );";
	        }
	    }

        public SQL_DEL017bParameters Parameters
	    { 
            get{ return parameters; }
            set{ parameters = value; }
	    }
	    #endregion

        #region Constructors
		public SQL_DEL017b( SQL_DEL017bParameters parameters )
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
                // All six keys are plain ints, so any key left unset in the parameters object is
                // bound as 0.
                dbParams.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                dbParams.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
                dbParams.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
                dbParams.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
                dbParams.Add( "@KUMINO", SqlDbType.Int ).Value = parameters.KUMINO;
                dbParams.Add( "@LANE", SqlDbType.Int ).Value = parameters.LANE;
                
                // A null KYOGISYANO is sent as DBNull, which makes @KYOGISYANO IS NULL true in the
                // query, so the whole lane is deleted. For example, KYOGISYANO 5 deletes only rows
                // whose KYOGISYANO is 5, while null with LANE 3 deletes every row in lane 3 for
                // the given keys.
                if( ( int? )parameters.KYOGISYANO != null )
                    dbParams.Add( "@KYOGISYANO", SqlDbType.Int ).Value = parameters.KYOGISYANO;
                else
                    dbParams.Add( "@KYOGISYANO", SqlDbType.Int ).Value = DBNull.Value;
                
                // The count can exceed 1 when KYOGISYANO is null and the lane holds several rows.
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
