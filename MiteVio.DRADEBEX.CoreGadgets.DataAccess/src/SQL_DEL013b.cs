/*
 * Deletes each TBL_KYOGI_EXTE row lacking a TBL_KYOGI row of equal TAIKAINO and KYOGINO, using the
 * inherited Connection and Transaction, and returns how many rows went.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{ 
	/// <summary>
	/// 競技拡張使用台帳の削除
	/// </summary>
	public class SQL_DEL013b : QueryEvaluator
	{
		///<summary>
		/// QueryEvaluator.Id をオーバーライドします
		/// 識別コードを返します
		/// </summary>
		public override string Id
		{ 
			get { return "SQL_DEL013b"; }
		}

		///<summary>
		/// QueryEvaluator.Query をオーバーライドします
		/// クエリの実行文を返します
		/// </summary>
		public override string Query
		{ 
			// The LEFT JOIN leaves KG columns NULL where nothing matches, so the WHERE keeps only
			// orphans; an extension row with a NULL key column never matches and is deleted too.
			get { return "DELETE KGE FROM TBL_KYOGI_EXTE AS KGE " +
				"LEFT OUTER JOIN TBL_KYOGI AS KG " +
				"ON KGE.TAIKAINO = KG.TAIKAINO " +
				"AND KGE.KYOGINO = KG.KYOGINO " +
				"WHERE KG.KYOGINO IS NULL"; }
		}
		
		///<summary>
		/// クエリを実行します
		/// </summary>
		/// <returns>クエリの実行結果</returns>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction );

				int retVal = cmd.ExecuteNonQuery();

				return retVal;
			}
			catch(Exception)
			{
				throw;
			}
		}

	}
}
