using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0614 class executes the SQL statement for the internal member "Query" in the ExecuteQuery() method and
	///	returns the number of affected rows as the method's output.
	///	</summary>
	public class SQL_UPD0614 : QueryEvaluator
	{
		///	<summary>
		///	The member variable that contains Id for this class.
		///	</summary>
		override public string Id
		{
			// The Id matches the class name and identifies this evaluator.
			get
			{
				return "SQL_UPD0614";
			}
		}

		///	<summary>
		///	The member variable that contains the query for this class.
		///	</summary>
		override public string Query
		{
			get
			{
				return "UPDATE TBL_RESULT SET EXTEND2 = @EXTEND2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}

		///	<summary>
		///	The member variable that contains all parameters.
		///	</summary>
		private SQL_UPD0614Parameters parameters;

		///	<summary>
		///	Gets or sets all parameters.
		///	</summary>
		public SQL_UPD0614Parameters Parameters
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
		public SQL_UPD0614( SQL_UPD0614Parameters parameters )
		{
			// The parameters object is kept by reference, so changes made to it before
			// ExecuteQuery are what get bound.
			this.parameters = parameters;
		}

		///	<summary>
		///	A public method that can be called to execute query "UPDATE TBL_RESULT SET EXTEND2 = @EXTEND2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE".
		///	</summary>
		public override Int32 ExecuteQuery()
		{
			try
			{
				// The command runs on the shared Connection and inside Transaction, so the change
				// commits or rolls back with the caller's other work.
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				SqlParameterCollection paramColl = cmd.Parameters;

				// A null string is sent as DBNull so the column is set to SQL NULL; a parameter
				// whose Value is null would count as not supplied and the command would fail.
				if ( parameters.EXTEND2 != null )
				{
					paramColl.Add( "@EXTEND2", SqlDbType.VarChar ).Value = parameters.EXTEND2;
				}
				else
				{
					paramColl.Add( "@EXTEND2", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				// The key values are plain Int32, so any one left unset is sent as 0 and simply
				// matches no row.
				paramColl.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				paramColl.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
				paramColl.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
				paramColl.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
				paramColl.Add( "@KUMINO", SqlDbType.Int ).Value = parameters.KUMINO;
				paramColl.Add( "@LANE", SqlDbType.Int ).Value = parameters.LANE;

				// Returns how many rows matched the full heat and lane key: 0 when no result row
				// exists for that lane, which callers should treat as nothing changed and not as
				// an error.
				Int32 result = cmd.ExecuteNonQuery();

				return result;
			}
			catch ( Exception )
			{
				// A bare throw rethrows the same exception with its stack trace intact, so callers
				// see the original SqlException.
				throw;
			}
		}
	}
}
