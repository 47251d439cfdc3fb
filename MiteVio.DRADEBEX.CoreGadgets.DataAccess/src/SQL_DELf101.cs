namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	/// <summary>
	/// Evaluator for SQL_DELf101.
	/// </summary>
	public class SQL_DELf101 : QueryEvaluator
	{
		/// <summary>
		/// Backing store for Parameters.
		/// </summary>
		private SQL_DELf101Parameters parameters;

		/// <summary>
		/// Id
		/// </summary>
		public override string Id
		{
			get { return "SQL_DELf101"; }
		}

		/// <summary>
		/// Query
		/// </summary>
		public override string Query
		{
			// Deletes all teams of the meet. The trailing semicolon has no effect on the single
			// statement.
			get { return "DELETE FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO;";}
		}

		/// <summary>
		/// The parameter evaluator for SQL_DELf101.
		/// </summary>
		public SQL_DELf101Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_DELf101(SQL_DELf101Parameters parameters)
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
				// Shares the evaluator's transaction, so the team delete rolls back together with
				// the other statements on it.
				SqlCommand cmd = new SqlCommand( this.Query, this.Connection, this.Transaction );
				SqlParameterCollection paramCollection = cmd.Parameters;
				paramCollection.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = this.parameters.TAIKAINO;
				return cmd.ExecuteNonQuery();
			}
			catch ( System.Exception ) {
				throw;
			}
		}
	}
}
