namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	/// <summary>
	/// Evaluator for SQL_DELf112.
	/// </summary>
	public class SQL_DELf112 : QueryEvaluator
	{
		/// <summary>
		/// Backing store for Parameters.
		/// </summary>
		private SQL_DELf112Parameters parameters;

		/// <summary>
		/// Id
		/// </summary>
		public override string Id
		{
			get { return "SQL_DELf112"; }
		}

		/// <summary>
		/// Query
		/// </summary>
		public override string Query
		{
			// Removes every TBL_KUMI_EXTE row of the meet. Zero rows affected is a normal result
			// when the meet has none.
			get { return "DELETE FROM TBL_KUMI_EXTE WHERE TAIKAINO = @TAIKAINO";}
		}

		/// <summary>
		/// The parameter evaluator for SQL_DELf112.
		/// </summary>
		public SQL_DELf112Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_DELf112(SQL_DELf112Parameters parameters)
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
				// Uses the evaluator's transaction, so the delete can be rolled back together with
				// the related deletes.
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
