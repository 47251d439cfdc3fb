using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0603 class executes the SQL statement for the internal member "Query" in the ExecuteQuery() method and
	///	returns the number of affected rows as the method's output.
	///	</summary>
	public class SQL_UPD0603 : QueryEvaluator
	{
		///	<summary>
		///	The member variable that contains Id for this class.
		///	</summary>
		override public string Id
		{
			get
			{
				return "SQL_UPD0603";
			}
		}

		///	<summary>
		///	The member variable that contains the query for this class.
		///	</summary>
		override public string Query
		{
			get
			{
				return "UPDATE TBL_RESULT SET EXTEND3 = @EXTEND3 ,EXTEND4 = @EXTEND4 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}

		///	<summary>
		///	The member variable that contains all parameters.
		///	</summary>
		private SQL_UPD0603Parameters parameters;

		///	<summary>
		///	Gets or sets all parameters.
		///	</summary>
		public SQL_UPD0603Parameters Parameters
		{
			get
			{
				return parameters;
			}

			set
			{
				parameters = value;
			}
		}

		///	<summary>
		///	The class constructor
		///	</summary>
		///	<remarks>
		///	This method carries out default initialization of this object.
		///	</remarks>
		public SQL_UPD0603( SQL_UPD0603Parameters parameters )
		{
			this.parameters = parameters;
		}

		///	<summary>
		///	A public method that can be called to execute query "UPDATE TBL_RESULT SET EXTEND3 = @EXTEND3 ,EXTEND4 = @EXTEND4 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE".
		///	</summary>
		public override Int32 ExecuteQuery()
		{
			try
			{
				// The command joins the caller's transaction on the shared connection.
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				SqlParameterCollection paramColl = cmd.Parameters;

				// Each EXTEND value is checked on its own, so one can be cleared to NULL while the
				// other is set.
				if ( parameters.EXTEND3 != null )
				{
					paramColl.Add( "@EXTEND3", SqlDbType.VarChar ).Value = parameters.EXTEND3;
				}
				else
				{
					paramColl.Add( "@EXTEND3", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				// Both columns are always written, so passing null for either overwrites a stored
				// value with NULL.
				if ( parameters.EXTEND4 != null )
				{
					paramColl.Add( "@EXTEND4", SqlDbType.VarChar ).Value = parameters.EXTEND4;
				}
				else
				{
					paramColl.Add( "@EXTEND4", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				// The keys are Int32 and never null; an unset key binds 0.
				paramColl.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				paramColl.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
				paramColl.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
				paramColl.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
				paramColl.Add( "@KUMINO", SqlDbType.Int ).Value = parameters.KUMINO;
				paramColl.Add( "@LANE", SqlDbType.Int ).Value = parameters.LANE;

				// Returns the matched row count, 0 when the lane has no result row.
				Int32 result = cmd.ExecuteNonQuery();

				return result;
			}
			catch ( Exception )
			{
				// Rethrows with the original stack trace.
				throw;
			}
		}
	}
}
