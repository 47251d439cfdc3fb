using System;
using System.Linq;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Sets only HOST on one lap row, leaving KYOGIFLG as it is; SQL_UPD0611 writes both.
	/// </summary>
	public class SQL_UPD061d : QueryEvaluator
	{
	  #region Constructors

		public SQL_UPD061d(SQL_UPD061dParameters parameters)
		{
		  this.parameters = parameters;
		}

	  #endregion

	  #region Static

		private static String id_plus_ = "SQL_UPD061d";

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
            
            // The rows are keyed by LAPNO with no LANE, so the HOST value applies to the whole lap
            // of that heat.
            return @"UPDATE TBL_RESULT_LAP SET HOST = @HOST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LAPNO = @LAPNO";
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
				spc.Add(
						"@ROUNDNO", System.Data.SqlDbType.Int
				).Value = parameters.ROUNDNO;
				spc.Add(
						"@KUMINO", System.Data.SqlDbType.Int
				).Value = parameters.KUMINO;
				// LAPNO with value zero matches only a lap actually stored as zero.
				spc.Add(
						"@LAPNO", System.Data.SqlDbType.Int
				).Value = parameters.LAPNO;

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

		private SQL_UPD061dParameters parameters;
		public SQL_UPD061dParameters Parameters
		{
		  get{ return parameters; }
		  set{ parameters = value; }
		}

		#endregion

	} //SQL_UPD061d
	
}
