/*
 * Inserts one lap record into TBL_RESULT_LAP from a SQL_INS030aParameters object. The six key
 * columns, TAIKAINO through LAPNO, are bound as ints straight from the parameters. The seven
 * remaining columns are optional, and each is bound either to its value or to DBNull.Value. The
 * command runs on the inherited connection and transaction, and ExecuteQuery returns the affected
 * row count or lets any exception pass to the caller unchanged.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	/// <summary>
	/// Evaluator for SQL_INS030a.
	/// </summary>
	public class SQL_INS030a : QueryEvaluator
	{
		/// <summary>
		/// Backing store for Parameters.
		/// </summary>
		private SQL_INS030aParameters parameters;

		/// <summary>
		/// Id
		/// </summary>
		public override string Id
		{
			get { return "SQL_INS030a"; }
		}

		/// <summary>
		/// Query
		/// </summary>
		public override string Query
		{
			// The column list and the VALUES list match by position. A column added or moved here
			// must be matched in VALUES and given a parameter below, or SQL Server rejects the
			// statement with an undeclared-variable error.
			get { return "INSERT INTO TBL_RESULT_LAP ( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LAPNO, KIROKU, NUMBER, RCOMMENT, KYOGIFLG, HOST, KYOGIFLG2, HOST2 ) VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LAPNO, @KIROKU, @NUMBER, @RCOMMENT, @KYOGIFLG, @HOST, @KYOGIFLG2, @HOST2 )";}
		}

		/// <summary>
		/// The parameter evaluator for SQL_INS030a.
		/// </summary>
		public SQL_INS030aParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_INS030a(SQL_INS030aParameters parameters)
		{
			this.parameters = parameters;
		}
		/// <summary>
		/// ExecuteQuery
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( this.Query, this.Connection, this.Transaction );
				SqlParameterCollection paramCollection = cmd.Parameters;
				// These six keys have no null path, so an unset key is inserted as 0.
				paramCollection.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = this.parameters.TAIKAINO;
				paramCollection.Add( "@KYOGINO", System.Data.SqlDbType.Int ).Value = this.parameters.KYOGINO;
				paramCollection.Add( "@SUBNO", System.Data.SqlDbType.Int ).Value = this.parameters.SUBNO;
				paramCollection.Add( "@ROUNDNO", System.Data.SqlDbType.Int ).Value = this.parameters.ROUNDNO;
				paramCollection.Add( "@KUMINO", System.Data.SqlDbType.Int ).Value = this.parameters.KUMINO;
				paramCollection.Add( "@LAPNO", System.Data.SqlDbType.Int ).Value = this.parameters.LAPNO;
				// Each optional field follows the same pattern: a value is sent as it is, and null
				// is sent as DBNull.Value, because SqlClient rejects a parameter whose Value is C#
				// null as not supplied.
				if ( this.parameters.KIROKU != null ) {
					paramCollection.Add( "@KIROKU", System.Data.SqlDbType.Decimal ).Value = this.parameters.KIROKU;
				}
				else {
					paramCollection.Add( "@KIROKU", System.Data.SqlDbType.Decimal ).Value = System.DBNull.Value;
				}
				// NUMBER is a string rather than an int, and it is bound as VarChar like RCOMMENT
				// and the HOST fields.
				if ( this.parameters.NUMBER != null ) {
					paramCollection.Add( "@NUMBER", System.Data.SqlDbType.VarChar ).Value = this.parameters.NUMBER;
				}
				else {
					paramCollection.Add( "@NUMBER", System.Data.SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				if ( this.parameters.RCOMMENT != null ) {
					paramCollection.Add( "@RCOMMENT", System.Data.SqlDbType.VarChar ).Value = this.parameters.RCOMMENT;
				}
				else {
					paramCollection.Add( "@RCOMMENT", System.Data.SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				if ( this.parameters.KYOGIFLG != null ) {
					paramCollection.Add( "@KYOGIFLG", System.Data.SqlDbType.Int ).Value = this.parameters.KYOGIFLG;
				}
				else {
					paramCollection.Add( "@KYOGIFLG", System.Data.SqlDbType.Int ).Value = System.DBNull.Value;
				}
				if ( this.parameters.HOST != null ) {
					paramCollection.Add( "@HOST", System.Data.SqlDbType.VarChar ).Value = this.parameters.HOST;
				}
				else {
					paramCollection.Add( "@HOST", System.Data.SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				// KYOGIFLG2 and HOST2 are checked separately from KYOGIFLG and HOST, so either
				// pair can be NULL while the other is set.
				if ( this.parameters.KYOGIFLG2 != null ) {
					paramCollection.Add( "@KYOGIFLG2", System.Data.SqlDbType.Int ).Value = this.parameters.KYOGIFLG2;
				}
				else {
					paramCollection.Add( "@KYOGIFLG2", System.Data.SqlDbType.Int ).Value = System.DBNull.Value;
				}
				if ( this.parameters.HOST2 != null ) {
					paramCollection.Add( "@HOST2", System.Data.SqlDbType.VarChar ).Value = this.parameters.HOST2;
				}
				else {
					paramCollection.Add( "@HOST2", System.Data.SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				// Returns the number of rows affected as reported by SQL Server.
				return cmd.ExecuteNonQuery();
			}
			catch ( System.Exception ) {
				// The bare throw keeps the original stack trace of any exception, such as one
				// raised by a constraint on insert.
				throw;
			}
		}
	}
}
