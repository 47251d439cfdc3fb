using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0318 class executes the SQL statement for the internal member "Query" in the ExecuteQuery() method and
	///	returns the number of affected rows as the method's output.
	///	</summary>
	public class SQL_UPD0318 : QueryEvaluator
	{
		///	<summary>
		///	The member variable that contains Id for this class.
		///	</summary>
		override public string Id
		{
			get
			{
				return "SQL_UPD0318";
			}
		}

		///	<summary>
		///	The member variable that contains the query for this class.
		///	</summary>
		override public string Query
		{
			get
			{
				// Copies ROUNDMEI_E and EXTEND1 to EXTEND9 from round ROUNDNO_OLD onto round
				// ROUNDNO_NEW of the same event. Each subquery must return at most one row, or SQL
				// Server raises an error. If the old round has no row, every copied column becomes
				// NULL in the new round rather than being left alone. The target row must already
				// exist; this statement never inserts.
				return "UPDATE TBL_ROUND_EXTE SET ROUNDMEI_E = (SELECT RE2.ROUNDMEI_E FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND1 = (SELECT RE2.EXTEND1 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND2 = (SELECT RE2.EXTEND2 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND3 = (SELECT RE2.EXTEND3 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND4 = (SELECT RE2.EXTEND4 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND5 = (SELECT RE2.EXTEND5 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND6 = (SELECT RE2.EXTEND6 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND7 = (SELECT RE2.EXTEND7 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND8 = (SELECT RE2.EXTEND8 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND9 = (SELECT RE2.EXTEND9 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD) WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO_NEW";
			}
		}

		///	<summary>
		///	The member variable that contains all parameters.
		///	</summary>
		private SQL_UPD0318Parameters parameters;

		///	<summary>
		///	Gets or sets all parameters.
		///	</summary>
		public SQL_UPD0318Parameters Parameters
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
		public SQL_UPD0318( SQL_UPD0318Parameters parameters )
		{
			this.parameters = parameters;
		}

		///	<summary>
		///	A public method that can be called to execute query "UPDATE TBL_ROUND_EXTE SET ROUNDMEI_E = (SELECT RE2.ROUNDMEI_E FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND1 = (SELECT RE2.EXTEND1 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND2 = (SELECT RE2.EXTEND2 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND3 = (SELECT RE2.EXTEND3 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND4 = (SELECT RE2.EXTEND4 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND5 = (SELECT RE2.EXTEND5 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND6 = (SELECT RE2.EXTEND6 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND7 = (SELECT RE2.EXTEND7 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND8 = (SELECT RE2.EXTEND8 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD), EXTEND9 = (SELECT RE2.EXTEND9 FROM TBL_ROUND_EXTE AS RE2 WHERE RE2.TAIKAINO = @TAIKAINO AND RE2.KYOGINO = @KYOGINO AND RE2.SUBNO = @SUBNO AND RE2.ROUNDNO = @ROUNDNO_OLD) WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO_NEW".
		///	</summary>
		public override Int32 ExecuteQuery()
		{
			try
			{
				// Runs in the caller's Transaction, so the copy can be rolled back with related
				// changes.
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				SqlParameterCollection paramColl = cmd.Parameters;

				// Each parameter is bound once but used in all ten subqueries and the outer WHERE.
				paramColl.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				paramColl.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
				paramColl.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
				// ROUNDNO_OLD is the source round and ROUNDNO_NEW the target; swapping them copies
				// in the opposite direction. Equal values rewrite the row with its own data.
				paramColl.Add( "@ROUNDNO_OLD", SqlDbType.Int ).Value = parameters.ROUNDNO_OLD;
				paramColl.Add( "@ROUNDNO_NEW", SqlDbType.Int ).Value = parameters.ROUNDNO_NEW;

				// Returns 0 when the target round row does not exist, even if the source exists.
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
