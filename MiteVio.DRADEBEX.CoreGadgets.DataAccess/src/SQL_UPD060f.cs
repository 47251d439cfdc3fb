using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD060f class executes the SQL statement for the internal member "Query" in the ExecuteQuery() method and
	///	returns the number of affected rows as the method's output.
	///	</summary>
	public class SQL_UPD060f : QueryEvaluator
	{
		///	<summary>
		///	The member variable that contains Id for this class.
		///	</summary>
		override public string Id
		{
			get
			{
				return "SQL_UPD060f";
			}
		}

		///	<summary>
		///	The member variable that contains the query for this class.
		///	</summary>
		override public string Query
		{
			get
			{
				return "UPDATE TBL_RESULT_SIGI SET EXTEND1 = @EXTEND1 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO;";
			}
		}

		///	<summary>
		///	The member variable that contains all parameters.
		///	</summary>
		private SQL_UPD060fParameters parameters;

		///	<summary>
		///	Gets or sets all parameters.
		///	</summary>
		public SQL_UPD060fParameters Parameters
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
		public SQL_UPD060f( SQL_UPD060fParameters parameters )
		{
			this.parameters = parameters;
		}

		///	<summary>
		///	A public method that can be called to execute query "UPDATE TBL_RESULT_SIGI SET EXTEND1 = @EXTEND1 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO;".
		///	</summary>
		public override Int32 ExecuteQuery()
		{
			try
			{
				// Runs inside the caller's Transaction, which must belong to the same Connection.
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				SqlParameterCollection paramColl = cmd.Parameters;

				// A null EXTEND1 clears the split column to SQL NULL instead of leaving the
				// parameter unsupplied, which would fail.
				if ( parameters.EXTEND1 != null )
				{
					paramColl.Add( "@EXTEND1", SqlDbType.VarChar ).Value = parameters.EXTEND1;
				}
				else
				{
					paramColl.Add( "@EXTEND1", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				// Bound in the same order as the WHERE clause, though SqlClient matches parameters
				// by name, not by position.
				paramColl.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				paramColl.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
				paramColl.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
				paramColl.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
				paramColl.Add( "@KUMINO", SqlDbType.Int ).Value = parameters.KUMINO;
				paramColl.Add( "@LANE", SqlDbType.Int ).Value = parameters.LANE;
				// SIGINO is the extra key over the result table, so only one split row of one lane
				// is changed.
				paramColl.Add( "@SIGINO", SqlDbType.Int ).Value = parameters.SIGINO;

				// Returns 0 when that split row does not exist; no row is inserted.
				Int32 result = cmd.ExecuteNonQuery();

				return result;
			}
			catch ( Exception )
			{
				// Rethrows unchanged so the caller can roll back the transaction.
				throw;
			}
		}
	}
}
