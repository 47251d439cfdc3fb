using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0208 class executes the SQL statement for the internal member "Query" in the ExecuteQuery() method and
	///	returns the number of affected rows as the method's output.
	///	</summary>
	public class SQL_UPD0208 : QueryEvaluator
	{
		///	<summary>
		///	The member variable that contains Id for this class.
		///	</summary>
		override public string Id
		{
			get
			{
				return "SQL_UPD0208";
			}
		}

		///	<summary>
		///	The member variable that contains the query for this class.
		///	</summary>
		override public string Query
		{
			get
			{
				// Every listed column is overwritten, so callers must pass the current value for
				// fields they mean to keep; a null clears the field.
				return "UPDATE TBL_KYOGISYA_EXTE SET KYOGISYAMEI_E = @KYOGISYAMEI_E, KOJINSYOZOKUTIMEI_E = @KOJINSYOZOKUTIMEI_E, COUNTRY = @COUNTRY, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5, EXTEND6 = @EXTEND6, EXTEND7 = @EXTEND7, EXTEND8 = @EXTEND8, EXTEND9 = @EXTEND9 WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}

		///	<summary>
		///	The member variable that contains all parameters.
		///	</summary>
		private SQL_UPD0208Parameters parameters;

		///	<summary>
		///	Gets or sets all parameters.
		///	</summary>
		public SQL_UPD0208Parameters Parameters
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
		public SQL_UPD0208( SQL_UPD0208Parameters parameters )
		{
			this.parameters = parameters;
		}

		///	<summary>
		///	A public method that can be called to execute query "UPDATE TBL_KYOGISYA_EXTE SET KYOGISYAMEI_E = @KYOGISYAMEI_E, KOJINSYOZOKUTIMEI_E = @KOJINSYOZOKUTIMEI_E, COUNTRY = @COUNTRY, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5, EXTEND6 = @EXTEND6, EXTEND7 = @EXTEND7, EXTEND8 = @EXTEND8, EXTEND9 = @EXTEND9 WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO".
		///	</summary>
		public override Int32 ExecuteQuery()
		{
			try
			{
				// Runs in the caller's Transaction on the shared connection.
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				SqlParameterCollection paramColl = cmd.Parameters;

				// Each field is bound as DBNull when null, so a partly filled parameters object
				// erases the fields it omits.
				if ( parameters.KYOGISYAMEI_E != null )
				{
					paramColl.Add( "@KYOGISYAMEI_E", SqlDbType.VarChar ).Value = parameters.KYOGISYAMEI_E;
				}
				else
				{
					paramColl.Add( "@KYOGISYAMEI_E", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				if ( parameters.KOJINSYOZOKUTIMEI_E != null )
				{
					paramColl.Add( "@KOJINSYOZOKUTIMEI_E", SqlDbType.VarChar ).Value = parameters.KOJINSYOZOKUTIMEI_E;
				}
				else
				{
					paramColl.Add( "@KOJINSYOZOKUTIMEI_E", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				if ( parameters.COUNTRY != null )
				{
					paramColl.Add( "@COUNTRY", SqlDbType.VarChar ).Value = parameters.COUNTRY;
				}
				else
				{
					paramColl.Add( "@COUNTRY", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				// EXTEND1 to EXTEND3 are bound as Int, EXTEND4 to EXTEND6 as Decimal, and EXTEND7
				// to EXTEND9 as VarChar; a value that cannot convert to the bound type throws when
				// the command runs.
				if ( parameters.EXTEND1 != null )
				{
					paramColl.Add( "@EXTEND1", SqlDbType.Int ).Value = parameters.EXTEND1;
				}
				else
				{
					paramColl.Add( "@EXTEND1", SqlDbType.Int ).Value = DBNull.Value;
				}

				if ( parameters.EXTEND2 != null )
				{
					paramColl.Add( "@EXTEND2", SqlDbType.Int ).Value = parameters.EXTEND2;
				}
				else
				{
					paramColl.Add( "@EXTEND2", SqlDbType.Int ).Value = DBNull.Value;
				}

				if ( parameters.EXTEND3 != null )
				{
					paramColl.Add( "@EXTEND3", SqlDbType.Int ).Value = parameters.EXTEND3;
				}
				else
				{
					paramColl.Add( "@EXTEND3", SqlDbType.Int ).Value = DBNull.Value;
				}

				// No precision or scale is set on the Decimal parameter, so SqlClient takes them
				// from the value supplied.
				if ( parameters.EXTEND4 != null )
				{
					paramColl.Add( "@EXTEND4", SqlDbType.Decimal ).Value = parameters.EXTEND4;
				}
				else
				{
					paramColl.Add( "@EXTEND4", SqlDbType.Decimal ).Value = DBNull.Value;
				}

				if ( parameters.EXTEND5 != null )
				{
					paramColl.Add( "@EXTEND5", SqlDbType.Decimal ).Value = parameters.EXTEND5;
				}
				else
				{
					paramColl.Add( "@EXTEND5", SqlDbType.Decimal ).Value = DBNull.Value;
				}

				if ( parameters.EXTEND6 != null )
				{
					paramColl.Add( "@EXTEND6", SqlDbType.Decimal ).Value = parameters.EXTEND6;
				}
				else
				{
					paramColl.Add( "@EXTEND6", SqlDbType.Decimal ).Value = DBNull.Value;
				}

				if ( parameters.EXTEND7 != null )
				{
					paramColl.Add( "@EXTEND7", SqlDbType.VarChar ).Value = parameters.EXTEND7;
				}
				else
				{
					paramColl.Add( "@EXTEND7", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				if ( parameters.EXTEND8 != null )
				{
					paramColl.Add( "@EXTEND8", SqlDbType.VarChar ).Value = parameters.EXTEND8;
				}
				else
				{
					paramColl.Add( "@EXTEND8", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				if ( parameters.EXTEND9 != null )
				{
					paramColl.Add( "@EXTEND9", SqlDbType.VarChar ).Value = parameters.EXTEND9;
				}
				else
				{
					paramColl.Add( "@EXTEND9", SqlDbType.VarChar ).Value = DBNull.Value;
				}

				// TAIKAINO and KYOGISYANO identify one competitor in one competition.
				paramColl.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;

				paramColl.Add( "@KYOGISYANO", SqlDbType.Int ).Value = parameters.KYOGISYANO;

				// Returns 0 when no extended row exists for the competitor; nothing is inserted.
				Int32 result = cmd.ExecuteNonQuery();

				return result;
			}
			catch ( Exception )
			{
				// Rethrows unchanged so the caller can roll back.
				throw;
			}
		}
	}
}
