using System;
using System.Linq;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Writes the correction value for every TBL_KIROKU_HOSEI row of one event, matched on TAIKAINO
	/// and KYOGINO.
	/// </summary>
	public class SQL_UPD0644 : QueryEvaluator
	{
	  #region Constructors

		public SQL_UPD0644(SQL_UPD0644Parameters parameters)
		{
		  this.parameters = parameters;
		}

	  #endregion

	  #region Static

		private static String id_plus_ = "SQL_UPD0644";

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
            
            // The WHERE has only two keys, so all rows sharing them get the same HOSEI.
            return @"UPDATE TBL_KIROKU_HOSEI SET HOSEI=@HOSEI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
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
			// The command runs inside whatever Transaction the base class holds, so a commit or
			// rollback is up to the caller.
			try
			{
				// Create a Command Object with the parameters
        SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection spc = cmd.Parameters;

				// Put the values from the Fileds to Update into the Parameter Collection
        spc.Add(
          "@HOSEI", System.Data.SqlDbType.Decimal
        ).Value = parameters.HOSEI;
        
        // Put the values in the WHERE clause into the Parameter Collection

				spc.Add(
				  "@TAIKAINO", System.Data.SqlDbType.Int
				).Value = parameters.TAIKAINO;
				// With no rows matched the return value is 0; the caller must check it to detect a
				// missing row.
				spc.Add(
						"@KYOGINO", System.Data.SqlDbType.Int
				).Value = parameters.KYOGINO;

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

		private SQL_UPD0644Parameters parameters;
		public SQL_UPD0644Parameters Parameters
		{
		  get{ return parameters; }
		  set{ parameters = value; }
		}

		#endregion

	} //SQL_UPD0644
	
}
