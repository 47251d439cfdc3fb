namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	/// <summary>
	/// Evaluator for SQL_DEL0708.
	/// </summary>
	public class SQL_DEL0708 : QueryEvaluator
	{
		/// <summary>
		/// Backing store for Parameters.
		/// </summary>
		private SQL_DEL0708Parameters parameters;

		/// <summary>
		/// Id
		/// </summary>
		public override string Id
		{
			get { return "SQL_DEL0708"; }
		}

		/// <summary>
		/// Query
		/// </summary>
		public override string Query
		{
			// Clears every heat of the meet in TBL_KUMI. TBL_KUMI_EXTE is cleared separately by
			// SQL_DELf112.
			get { return "DELETE FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO";}
		}

		/// <summary>
		/// The parameter evaluator for SQL_DEL0708.
		/// </summary>
		public SQL_DEL0708Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_DEL0708(SQL_DEL0708Parameters parameters)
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
				// Shares the evaluator's transaction, so a failure of a later step can roll this
				// delete back.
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
