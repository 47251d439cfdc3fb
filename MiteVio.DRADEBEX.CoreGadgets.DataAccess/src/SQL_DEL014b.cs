/*
 * Deletes TBL_SYOZOKU_EXTE rows that have no TBL_SYOZOKU row with the same TAIKAINO and SYOZOKUNO.
 * It runs on the base class's Connection and Transaction and returns the deleted row count.
 */
using System.Data.SqlClient;
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 所属拡張情報削除(TBL_SYOZOKU_EXTE)
	/// </summary>
	public class SQL_DEL014b : QueryEvaluator
	{
		public override string Id
		{
			get { return "SQL_DEL014b"; }
		}

		public override string Query
		{
			get
			{
                // The outer join keeps every SE row, so the rows whose SZ side comes back NULL are
                // the orphans that get deleted.
                string query = "DELETE SE "+
                "FROM TBL_SYOZOKU_EXTE AS SE LEFT OUTER JOIN TBL_SYOZOKU AS SZ" +
                " ON SE.TAIKAINO = SZ.TAIKAINO AND SE.SYOZOKUNO = SZ.SYOZOKUNO WHERE SZ.SYOZOKUNO IS NULL";
				return query;
			}
		}

		public override int ExecuteQuery()
		{
			try
			{
				var command = new SqlCommand(this.Query, this.Connection,this.Transaction);
                return command.ExecuteNonQuery();
			}
			catch (Exception) { throw; }
		}
	}
}
