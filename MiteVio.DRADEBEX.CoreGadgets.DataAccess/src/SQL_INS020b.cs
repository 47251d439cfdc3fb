/*
 * Inserts one TBL_REKIDAI_KONSEI row built from a SQL_INS020bParameters object supplied through
 * the constructor or the Parameters setter. ExecuteQuery binds the three key ints as they are. For
 * the nullable ID, KIROKU and SOKUTEI it sends either the value or DBNull. It then executes on the
 * inherited connection and transaction and returns the affected row count.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	/// <summary>
	/// Evaluator for SQL_INS020b.
	/// </summary>
	public class SQL_INS020b : QueryEvaluator
	{
		/// <summary>
		/// Backing store for Parameters.
		/// </summary>
		private SQL_INS020bParameters parameters;

		/// <summary>
		/// Id
		/// </summary>
		public override string Id
		{
			get { return "SQL_INS020b"; }
		}

		/// <summary>
		/// Query
		/// </summary>
		public override string Query
		{
			get { return "INSERT INTO TBL_REKIDAI_KONSEI ( TAIKAINO, REKIDAINO, SYUMOKUNO, ID, KIROKU, SOKUTEI ) VALUES ( @TAIKAINO, @REKIDAINO, @SYUMOKUNO, @ID, @KIROKU, @SOKUTEI )";}
		}

		/// <summary>
		/// The parameter evaluator for SQL_INS020b.
		/// </summary>
		public SQL_INS020bParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_INS020b(SQL_INS020bParameters parameters)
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
				// TAIKAINO, REKIDAINO and SYUMOKUNO are plain ints, so they are always bound with
				// a value; a caller that never sets one inserts 0.
				paramCollection.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = this.parameters.TAIKAINO;
				paramCollection.Add( "@REKIDAINO", System.Data.SqlDbType.Int ).Value = this.parameters.REKIDAINO;
				paramCollection.Add( "@SYUMOKUNO", System.Data.SqlDbType.Int ).Value = this.parameters.SYUMOKUNO;
				// A nullable int with no value compares equal to null, so an unset ID takes the
				// else branch and the column gets NULL. An ID of 7 is sent as 7.
				if ( this.parameters.ID != null ) {
					paramCollection.Add( "@ID", System.Data.SqlDbType.Int ).Value = this.parameters.ID;
				}
				else {
					paramCollection.Add( "@ID", System.Data.SqlDbType.Int ).Value = System.DBNull.Value;
				}
				if ( this.parameters.KIROKU != null ) {
					// KIROKU is the only Decimal column, and it follows the same rule: a value is
					// sent as it is, and null becomes DBNull.
					paramCollection.Add( "@KIROKU", System.Data.SqlDbType.Decimal ).Value = this.parameters.KIROKU;
				}
				else {
					paramCollection.Add( "@KIROKU", System.Data.SqlDbType.Decimal ).Value = System.DBNull.Value;
				}
				if ( this.parameters.SOKUTEI != null ) {
					paramCollection.Add( "@SOKUTEI", System.Data.SqlDbType.Int ).Value = this.parameters.SOKUTEI;
				}
				else {
					paramCollection.Add( "@SOKUTEI", System.Data.SqlDbType.Int ).Value = System.DBNull.Value;
				}
				// Returns the number of rows affected and lets any exception reach the caller
				// through the rethrow below.
				return cmd.ExecuteNonQuery();
			}
			catch ( System.Exception ) {
				throw;
			}
		}
	}
}
