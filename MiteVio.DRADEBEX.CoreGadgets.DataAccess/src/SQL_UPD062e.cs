using System;
using System.Linq;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Sets the status flag of one heat in TBL_KUMI, matched on five keys.
	/// </summary>
	public class SQL_UPD062e : QueryEvaluator
	{
	  #region Constructors

		public SQL_UPD062e(SQL_UPD062eParameters parameters)
		{
		  this.parameters = parameters;
		}

	  #endregion

	  #region Static

		private static String id_plus_ = "SQL_UPD062e";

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
            
            // The flag is written whatever its value, so a null clears it.
            return @"UPDATE TBL_KUMI SET KYOGIFLG = @KYOGIFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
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
        if (parameters.KYOGIFLG != null)
        {
            spc.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = parameters.KYOGIFLG;
        }
        else
        {
            spc.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = DBNull.Value;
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
				// KUMINO is the narrowest key here, so every lane of that heat shares the one
				// flag.
				spc.Add(
						"@KUMINO", System.Data.SqlDbType.Int
				).Value = parameters.KUMINO;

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

		private SQL_UPD062eParameters parameters;
		public SQL_UPD062eParameters Parameters
		{
		  get{ return parameters; }
		  set{ parameters = value; }
		}

		#endregion

	} //SQL_UPD062e
	
}
