using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0329 class executes the SQL statement for the internal member "Query" in the ExecuteQuery() method and
	///	returns the number of affected rows as the method's output.
	///	</summary>
	public class SQL_UPD0329 : QueryEvaluator
	{
		///	<summary>
		///	The member variable that contains Id for this class.
		///	</summary>
		override public string Id
		{
			get
			{
				return "SQL_UPD0329";
			}
		}

		///	<summary>
		///	The member variable that contains the query for this class.
		///	</summary>
		override public string Query
		{
			get
			{
				// Every row of the competition whose EXTEND8 equals the given value is reset to an
				// empty string, not NULL, so several competitors can change at once.
				return "UPDATE TBL_KYOGISYA_EXTE SET EXTEND8 = '' WHERE TAIKAINO = @TAIKAINO AND EXTEND8 = @EXTEND8";
			}
		}

		///	<summary>
		///	The member variable that contains all parameters.
		///	</summary>
		private SQL_UPD0329Parameters parameters;

		///	<summary>
		///	Gets or sets all parameters.
		///	</summary>
		public SQL_UPD0329Parameters Parameters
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
		public SQL_UPD0329( SQL_UPD0329Parameters parameters )
		{
			this.parameters = parameters;
		}

		///	<summary>
		///	A public method that can be called to execute query "UPDATE TBL_KYOGISYA_EXTE SET EXTEND8 = '' WHERE TAIKAINO = @TAIKAINO AND EXTEND8 = @EXTEND8".
		///	</summary>
		public override Int32 ExecuteQuery()
		{
			try
			{
				// Runs inside the caller's Transaction.
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				SqlParameterCollection paramColl = cmd.Parameters;

				paramColl.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;

				// If EXTEND8 is null, the comparison EXTEND8 = NULL is never true under standard
				// null handling, so no row changes and 0 is returned.
				if ( parameters.EXTEND8 != null )
				{
					paramColl.Add( "@EXTEND8", SqlDbType.VarChar ).Value = parameters.EXTEND8;
				}
				else
				{
					paramColl.Add( "@EXTEND8", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				// The count can exceed 1 because only TAIKAINO and EXTEND8 are matched.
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
