/*
 * Runs a fixed schema change that sets TAIKAIMEI_E on TBL_TAIKAI_EXTE to VARCHAR(128), using the
 * Connection and Transaction inherited from QueryEvaluator.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data.SqlClient;

	/// <summary>
	/// Evaluator for SQL_ART0103.
	/// </summary>
	public class SQL_ART0103 : QueryEvaluator
	{
		/// <summary>
		/// Id
		/// </summary>
		public override string Id
		{
			get { return "SQL_ART0103"; }
		}

		/// <summary>
		/// Query
		/// </summary>
		public override string Query
		{
			get { return "ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN TAIKAIMEI_E VARCHAR(128)";}
		}

		/// <summary>
		/// ExecuteQuery
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( this.Query, this.Connection, this.Transaction );
				// For a DDL statement like this, ExecuteNonQuery returns -1 rather than a row
				// count.
				return cmd.ExecuteNonQuery();
			}
			catch ( System.Exception ) {
				throw;
			}
		}
	}
}
