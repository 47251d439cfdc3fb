using System;
using System.Linq;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Sets the EXTEND3 remark on one split row in TBL_RESULT_SIGI.
	/// </summary>
	public class SQL_UPD0622 : QueryEvaluator
	{
	  #region Constructors

		public SQL_UPD0622(SQL_UPD0622Parameters parameters)
		{
		  this.parameters = parameters;
		}

	  #endregion

	  #region Static

		private static String id_plus_ = "SQL_UPD0622";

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
            // The key runs from event through lane down to SIGINO, so exactly one split per lane
            // is addressed.
            return @"UPDATE TBL_RESULT_SIGI SET EXTEND3 = @EXTEND3 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO";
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
        if (parameters.EXTEND3 != null)
        {
            spc.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND3;
        }
        else
        {
            spc.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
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
				spc.Add(
						"@LANE", System.Data.SqlDbType.Int
				).Value = parameters.LANE;
				// SIGINO is added last, matching its place in the WHERE clause, though binding
				// goes by name and not by order.
				spc.Add(
						"@SIGINO", System.Data.SqlDbType.Int
				).Value = parameters.SIGINO;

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

		private SQL_UPD0622Parameters parameters;
		public SQL_UPD0622Parameters Parameters
		{
		  get{ return parameters; }
		  set{ parameters = value; }
		}

		#endregion

	} //SQL_UPD0622
	
}
