namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	/// <summary>
	/// Evaluator for SQL_DEL0719.
	/// </summary>
	public class SQL_DEL0719 : QueryEvaluator
	{
		/// <summary>
		/// Backing store for Parameters.
		/// </summary>
		private SQL_DEL0719Parameters parameters;

		/// <summary>
		/// Id
		/// </summary>
		public override string Id
		{
			get { return "SQL_DEL0719"; }
		}

		/// <summary>
		/// Query
		/// </summary>
		public override string Query
		{
			// Clears all match results of the meet. 0 rows affected is normal when the meet has
			// none.
			get { return "DELETE FROM TBL_TAIKOU_KEKKA WHERE TAIKAINO = @TAIKAINO";}
		}

		/// <summary>
		/// The parameter evaluator for SQL_DEL0719.
		/// </summary>
		public SQL_DEL0719Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_DEL0719(SQL_DEL0719Parameters parameters)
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
				// Shares the evaluator's transaction, so the delete rolls back with related
				// deletes.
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
