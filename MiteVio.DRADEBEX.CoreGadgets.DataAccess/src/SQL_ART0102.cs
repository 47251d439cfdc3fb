using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{ 
	/// <summary>
	/// テーブル際定義実行
	/// </summary>
	public class SQL_ART0102 : QueryEvaluator
	{
		///<summary>
		/// QueryEvaluator.Id をオーバーライドします
		/// 識別コードを返します
		/// </summary>
		public override string Id
		{ 
			get { return "SQL_ART0102"; }
		}

		///<summary>
		/// QueryEvaluator.Query をオーバーライドします
		/// クエリの実行文を返します
		/// </summary>
		public override string Query
		{ 
			// Changes the schema. Widening to 64 keeps existing data, but a narrower size fails if
			// any stored value is too long. Repeating it with the same type does no harm.
			get { return "ALTER TABLE TBL_KYOGI ALTER COLUMN KYOGIKANA VARCHAR(64)"; }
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

				// For DDL, ExecuteNonQuery returns -1, not a row count.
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
