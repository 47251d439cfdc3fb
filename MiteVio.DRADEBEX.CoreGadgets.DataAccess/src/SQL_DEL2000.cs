namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	/// <summary>
	/// Evaluator for SQL_DEL2000.
	/// </summary>
	public class SQL_DEL2000 : QueryEvaluator
	{
		/// <summary>
		/// Backing store for Parameters.
		/// </summary>
		private SQL_DEL2000Parameters parameters;

		/// <summary>
		/// Id
		/// </summary>
		public override string Id
		{
			get { return "SQL_DEL2000"; }
		}

		/// <summary>
		/// Query
		/// </summary>
		public override string Query
		{
			// Deletes by ID alone, so only the condition rows with that ID are affected.
			get { return "DELETE FROM TBL_RSYUKEI_CONDITION WHERE ID = @ID";}
		}

		/// <summary>
		/// The parameter evaluator for SQL_DEL2000.
		/// </summary>
		public SQL_DEL2000Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_DEL2000(SQL_DEL2000Parameters parameters)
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
				// Shares the evaluator's transaction, so the delete commits or rolls back with the
				// other statements on it.
				SqlCommand cmd = new SqlCommand( this.Query, this.Connection, this.Transaction );
				SqlParameterCollection paramCollection = cmd.Parameters;
				paramCollection.Add( "@ID", System.Data.SqlDbType.Int ).Value = this.parameters.ID;
				return cmd.ExecuteNonQuery();
			}
			catch ( System.Exception ) {
				throw;
			}
		}
	}
}
