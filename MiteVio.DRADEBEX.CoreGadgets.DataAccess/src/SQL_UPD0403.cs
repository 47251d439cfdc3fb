using System;
using System.Linq;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Writes the roll-call flag and host of one round in a single statement.
	/// </summary>
	public class SQL_UPD0403 : QueryEvaluator
	{
	  #region Constructors

		public SQL_UPD0403(SQL_UPD0403Parameters parameters)
		{
		  this.parameters = parameters;
		}

	  #endregion

	  #region Static

		private static String id_plus_ = "SQL_UPD0403";

	  #endregion

    #region Required Overrides

		/// <summary>
		/// Primary Key
		/// </summary>
		public override string Id
		{
		  get{ return id_plus_; }
		}

		public override string Query
		{
		  get
        {
            
            // HOST is always overwritten as well, so callers that only change the roll-call flag
            // must pass the existing HOST.
            return @"UPDATE TBL_ROUND SET ROLLCALLFLG = @ROLLCALLFLG, HOST = @HOST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
            
        }

		#endregion

	  #region Public Methods

		/// <summary>
		/// Execute the Update Query
		/// </summary>
		/// <returns>The number of rows updated</returns>
		public override int ExecuteQuery()
		{
			try
			{
				// Create a Command Object with the parameters
        SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection spc = cmd.Parameters;

				// Put the values from the Fileds to Update into the Parameter Collection
        if (parameters.ROLLCALLFLG != null)
        {
            spc.Add("@ROLLCALLFLG", System.Data.SqlDbType.Int).Value = parameters.ROLLCALLFLG;
        }
        else
        {
            spc.Add("@ROLLCALLFLG", System.Data.SqlDbType.Int).Value = DBNull.Value;
        }
        if (parameters.HOST != null)
        {
            spc.Add("@HOST", System.Data.SqlDbType.VarChar).Value = parameters.HOST;
        }
        else
        {
            spc.Add("@HOST", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
        }
        
        // Put the values in the WHERE clause into the Parameter Collection

				spc.Add(
				  "@TAIKAINO", System.Data.SqlDbType.Int
				).Value = parameters.TAIKAINO;
				spc.Add(
						"@KYOGINO", System.Data.SqlDbType.Int
				).Value = parameters.KYOGINO;
				spc.Add(
						"@SUBNO", System.Data.SqlDbType.Int
				).Value = parameters.SUBNO;
				// Four keys select exactly one round row.
				spc.Add(
						"@ROUNDNO", System.Data.SqlDbType.Int
				).Value = parameters.ROUNDNO;

        // Execute the Query
        return cmd.ExecuteNonQuery();
			}
			catch ( Exception )
			{
				throw;
			}
		}

		#endregion

		#region Parameter Object

		private SQL_UPD0403Parameters parameters;
		public SQL_UPD0403Parameters Parameters
		{
		  get{ return parameters; }
		  set{ parameters = value; }
		}

		#endregion

	} //SQL_UPD0403
	
}
