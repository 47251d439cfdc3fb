/*
 * Removes orphaned TBL_KYOGISYA_EXTE rows, meaning rows with no TBL_KYOGISYA row that shares both
 * TAIKAINO and KYOGISYANO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data.SqlClient;

	/// <summary>
	/// Evaluator for SQL_DEL012b.
	/// </summary>
	public class SQL_DEL012b : QueryEvaluator
	{
		/// <summary>
		/// Id
		/// </summary>
		public override string Id
		{
			get { return "SQL_DEL012b"; }
		}

		/// <summary>
		/// Query
		/// </summary>
		public override string Query
		{
			// The LEFT OUTER JOIN combined with the IS NULL test keeps only unmatched rows. For
			// example, an extension row for TAIKAINO 1 and KYOGISYANO 5 is deleted only if no
			// competitor row has that same pair.
			get { return "DELETE KE FROM TBL_KYOGISYA_EXTE AS KE LEFT OUTER JOIN TBL_KYOGISYA AS KS ON KE.TAIKAINO = KS.TAIKAINO AND KE.KYOGISYANO = KS.KYOGISYANO WHERE KS.KYOGISYANO IS NULL";}
		}

		/// <summary>
		/// ExecuteQuery
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( this.Query, this.Connection, this.Transaction );
				// Returns the number of rows deleted, which is 0 when nothing is orphaned.
				return cmd.ExecuteNonQuery();
			}
			catch ( System.Exception ) {
				throw;
			}
		}
	}
}
