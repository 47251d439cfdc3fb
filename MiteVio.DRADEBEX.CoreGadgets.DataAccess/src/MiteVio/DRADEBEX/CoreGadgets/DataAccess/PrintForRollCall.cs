/*
 * Gives callers one static entry point per roll-call print query. Each method builds the matching
 * SQL_SELa50x evaluator from the parameters object it was given, hands that evaluator to
 * DataAccessClient.Evaluate, and returns the same evaluator, so the caller reads whatever Evaluate
 * left on it. The class keeps no state of its own, so the methods can be called in any order.
 * Connection, transaction and result handling live in the evaluator types and in DataAccessClient,
 * not here.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators ;
	using System.Data.SqlClient ;

	/// <summary>
	/// PrintForRollCall
	/// </summary>
	public static class PrintForRollCall {

		/// <summary>
		/// ExecuteSQL_SELa501
		/// </summary>
		public static SQL_SELa501 ExecuteSQL_SELa501( SQL_SELa501Parameters parameters ) {
			// The parameters object is passed through as given; nothing here checks it for null or
			// for sensible values.
			SQL_SELa501 qe = new SQL_SELa501( parameters ) ;
			// Evaluate is called only for its effect on qe; any value it returns is not used.
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate( qe ) ;
			// The caller gets back the very object Evaluate worked on, not a separate result.
			return qe ;
		}

		/// <summary>
		/// ExecuteSQL_SELa502
		/// </summary>
		public static SQL_SELa502 ExecuteSQL_SELa502( SQL_SELa502Parameters parameters ) {
			SQL_SELa502 qe = new SQL_SELa502( parameters ) ;
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate( qe ) ;
			return qe ;
		}

		/// <summary>
		/// ExecuteSQL_SELa503
		/// </summary>
		public static SQL_SELa503 ExecuteSQL_SELa503( SQL_SELa503Parameters parameters ) {
			SQL_SELa503 qe = new SQL_SELa503( parameters ) ;
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate( qe ) ;
			return qe ;
		}

		/// <summary>
		/// ExecuteSQL_SELa504
		/// </summary>
		public static SQL_SELa504 ExecuteSQL_SELa504( SQL_SELa504Parameters parameters ) {
			SQL_SELa504 qe = new SQL_SELa504( parameters ) ;
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate( qe ) ;
			return qe ;
		}

		/// <summary>
		/// ExecuteSQL_SELa505
		/// </summary>
		public static SQL_SELa505 ExecuteSQL_SELa505( SQL_SELa505Parameters parameters ) {
			SQL_SELa505 qe = new SQL_SELa505( parameters ) ;
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate( qe ) ;
			return qe ;
		}

		/// <summary>
		/// ExecuteSQL_SELa506
		/// </summary>
		public static SQL_SELa506 ExecuteSQL_SELa506( SQL_SELa506Parameters parameters ) {
			SQL_SELa506 qe = new SQL_SELa506( parameters ) ;
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate( qe ) ;
			return qe ;
		}

		/// <summary>
		/// ExecuteSQL_SELa507
		/// </summary>
		public static SQL_SELa507 ExecuteSQL_SELa507( SQL_SELa507Parameters parameters ) {
			SQL_SELa507 qe = new SQL_SELa507( parameters ) ;
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate( qe ) ;
			return qe ;
		}

		/// <summary>
		/// ExecuteSQL_SELa508
		/// </summary>
		public static SQL_SELa508 ExecuteSQL_SELa508( SQL_SELa508Parameters parameters ) {
			SQL_SELa508 qe = new SQL_SELa508( parameters ) ;
			// Same build, evaluate and return steps as the methods above, for SQL_SELa508.
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate( qe ) ;
			return qe ;
		}
	}
}
