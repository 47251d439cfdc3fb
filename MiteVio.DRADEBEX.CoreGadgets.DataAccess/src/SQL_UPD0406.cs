using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0406 class executes the SQL statement for the internal member "Query" in the ExecuteQuery() method and
	///	returns the number of affected rows as the method's output.
	///	</summary>
	public class SQL_UPD0406 : QueryEvaluator
	{
		///	<summary>
		///	The member variable that contains Id for this class.
		///	</summary>
		override public string Id
		{
			get
			{
				return "SQL_UPD0406";
			}
		}

		///	<summary>
		///	The member variable that contains the query for this class.
		///	</summary>
		override public string Query
		{
			get
			{
				return "UPDATE TBL_KUMI SET HOST = @HOST, KINOUFLG = @KINOUFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
			}
		}

		///	<summary>
		///	The member variable that contains all parameters.
		///	</summary>
		private SQL_UPD0406Parameters parameters;

		///	<summary>
		///	Gets or sets all parameters.
		///	</summary>
		public SQL_UPD0406Parameters Parameters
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
		public SQL_UPD0406( SQL_UPD0406Parameters parameters )
		{
			this.parameters = parameters;
		}

		///	<summary>
		///	A public method that can be called to execute query "UPDATE TBL_KUMI SET HOST = @HOST, KINOUFLG = @KINOUFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO".
		///	</summary>
		public override Int32 ExecuteQuery()
		{
			try
			{
				// The command runs under the caller's Transaction.
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				SqlParameterCollection paramColl = cmd.Parameters;

				// Both HOST and KINOUFLG are always written, so a null clears what was stored.
				if ( parameters.HOST != null )
				{
					paramColl.Add( "@HOST", SqlDbType.VarChar ).Value = parameters.HOST;
				}
				else
				{
					paramColl.Add( "@HOST", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				// KINOUFLG is Nullable Int32; a value is boxed as a plain int, and a missing one
				// is sent as DBNull.
				if ( parameters.KINOUFLG != null )
				{
					paramColl.Add( "@KINOUFLG", SqlDbType.Int ).Value = parameters.KINOUFLG;
				}
				else
				{
					paramColl.Add( "@KINOUFLG", SqlDbType.Int ).Value = DBNull.Value;
				}

				// The update covers one heat, and the key has no lane.
				paramColl.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				paramColl.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
				paramColl.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
				paramColl.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
				paramColl.Add( "@KUMINO", SqlDbType.Int ).Value = parameters.KUMINO;

				// Returns 0 when the heat row does not exist.
				Int32 result = cmd.ExecuteNonQuery();

				return result;
			}
			catch ( Exception )
			{
				// Rethrows unchanged.
				throw;
			}
		}
	}
}
