/*
 * Updates the KYOGIFLG and HOST columns of the TBL_RESULT_LAP rows that match six key values taken
 * from a SQL_UPD0611Parameters object. The constructor stores that object, Query supplies the
 * parameterised UPDATE text, and ExecuteQuery binds each property to its named parameter. It then
 * runs the statement on the Connection and Transaction from the QueryEvaluator base, which must be
 * open and set up before the call. The result is the count of rows changed, which is 0 when no row
 * matches.
 */
using System;
using System.Linq;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0611 : QueryEvaluator
	{
	  #region Constructors

		public SQL_UPD0611(SQL_UPD0611Parameters parameters)
		{
		  // The object is kept by reference, so changes made to it before ExecuteQuery runs are
		  // used in the update.
		  this.parameters = parameters;
		}

	  #endregion

	  #region Static

		private static String id_plus_ = "SQL_UPD0611";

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
            
            // All six key columns must match, so one call changes only rows sharing that whole
            // key.
            return @"UPDATE TBL_RESULT_LAP SET KYOGIFLG = @KYOGIFLG, HOST = @HOST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LAPNO = @LAPNO;";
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
				// Parameters are matched by name, so the order they are added in need not follow
				// the SQL text.
				SqlParameterCollection spc = cmd.Parameters;

				// Put the values from the Fileds to Update into the Parameter Collection
        if (parameters.KYOGIFLG != null)
        {
            // A KYOGIFLG with a value is sent as an int. With no value, the else branch sends
            // DBNull.Value, because a parameter whose Value is null counts as not supplied.
            spc.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = parameters.KYOGIFLG;
        }
        else
        {
            spc.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = DBNull.Value;
        }
        if (parameters.HOST != null)
        {
            // A null HOST becomes DBNull.Value and writes NULL, while an empty string writes an
            // empty value.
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
				// KUMINO and LAPNO narrow the match below the four round keys.
				spc.Add(
						"@KUMINO", System.Data.SqlDbType.Int
				).Value = parameters.KUMINO;
				spc.Add(
						"@LAPNO", System.Data.SqlDbType.Int
				).Value = parameters.LAPNO;

        // Execute the Query
        return cmd.ExecuteNonQuery();
			}
			catch ( Exception )
			{
				// Any failure, such as a closed connection, reaches the caller unchanged with its
				// stack trace.
				throw;
			}
		}

		#endregion

		#region Parameter Object

		private SQL_UPD0611Parameters parameters;
		public SQL_UPD0611Parameters Parameters
		{
		  get{ return parameters; }
		  // Replacing the object changes what the next ExecuteQuery call binds.
		  set{ parameters = value; }
		}

		#endregion

	} //SQL_UPD0611
	
}
