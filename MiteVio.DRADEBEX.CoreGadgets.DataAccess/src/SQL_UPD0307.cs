using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0307 class executes the SQL statement for the internal member "Query" in the ExecuteQuery() method and
	///	returns the number of affected rows as the method's output.
	///	</summary>
	public class SQL_UPD0307 : QueryEvaluator
	{
		///	<summary>
		///	The member variable that contains Id for this class.
		///	</summary>
		override public string Id
		{
			get
			{
				return "SQL_UPD0307";
			}
		}

		///	<summary>
		///	The member variable that contains the query for this class.
		///	</summary>
		override public string Query
		{
			get
			{
				return "UPDATE TBL_ROUND SET KAISILANE = @KAISILANE, LANESUU = @LANESUU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO;";
			}
		}

		///	<summary>
		///	The member variable that contains all parameters.
		///	</summary>
		private SQL_UPD0307Parameters parameters;

		///	<summary>
		///	Gets or sets all parameters.
		///	</summary>
		public SQL_UPD0307Parameters Parameters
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
		public SQL_UPD0307( SQL_UPD0307Parameters parameters )
		{
			this.parameters = parameters;
		}

		///	<summary>
		///	A public method that can be called to execute query "UPDATE TBL_ROUND SET KAISILANE = @KAISILANE, LANESUU = @LANESUU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO;".
		///	</summary>
		public override Int32 ExecuteQuery()
		{
			try
			{
				// Runs under the caller's Transaction.
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				SqlParameterCollection paramColl = cmd.Parameters;

				// A null KAISILANE is stored as SQL NULL; it is bound as VarChar.
				if ( parameters.KAISILANE != null )
				{
					paramColl.Add( "@KAISILANE", SqlDbType.VarChar ).Value = parameters.KAISILANE;
				}
				else
				{
					paramColl.Add( "@KAISILANE", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				// LANESUU is Nullable Int32; without a value, the column is cleared to NULL.
				if ( parameters.LANESUU != null )
				{
					paramColl.Add( "@LANESUU", SqlDbType.Int ).Value = parameters.LANESUU;
				}
				else
				{
					paramColl.Add( "@LANESUU", SqlDbType.Int ).Value = DBNull.Value;
				}

				// Keys identify one round; unset keys are 0.
				paramColl.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				paramColl.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
				paramColl.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
				paramColl.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;

				// Returns 0 when that round row does not exist.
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
