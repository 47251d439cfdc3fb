namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data.SqlClient;

	/// <summary>
	/// Evaluator for SQL_DELf002.
	/// </summary>
	public class SQL_DELf002 : QueryEvaluator
	{
		/// <summary>
		/// Id
		/// </summary>
		public override string Id
		{
			get { return "SQL_DELf002"; }
		}

		/// <summary>
		/// Query
		/// </summary>
		public override string Query
		{
			// Has no WHERE clause, so every TBL_PRINT row is removed regardless of meet.
			get { return "DELETE FROM TBL_PRINT;";}
		}

		/// <summary>
		/// ExecuteQuery
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				// Takes no parameters and returns the number of rows removed.
				SqlCommand cmd = new SqlCommand( this.Query, this.Connection, this.Transaction );
				return cmd.ExecuteNonQuery();
			}
			catch ( System.Exception ) {
				throw;
			}
		}
	}
}
