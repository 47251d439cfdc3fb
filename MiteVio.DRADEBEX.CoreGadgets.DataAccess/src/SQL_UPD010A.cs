/*
 * Sets PRINTNO on the TBL_COMMENT rows whose COMMENTNO matches. Both values come from the
 * parameters object given to the constructor or assigned through Parameters. ExecuteQuery builds a
 * SqlCommand on the evaluator's Connection and Transaction and binds both values as Int
 * parameters. It returns the affected row count from ExecuteNonQuery. Parameters must be non-null
 * before ExecuteQuery runs, or reading PRINTNO throws.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD010a : QueryEvaluator
	{
		private SQL_UPD010aParameters parameters;
		/// <summary>
		/// ゲッター：クエリＩＤ, セッター：クエリＩＤ
		/// </summary>
		public override string Id
		{
			get
			{
				return "SQL_UPD010a";
			}
		}
		/// <summary>
		/// ゲッター：クエリ, セッター：クエリ
		/// </summary>
		public override string Query
		{
			get
			{
				return "UPDATE TBL_COMMENT SET PRINTNO = @PRINTNO WHERE COMMENTNO = @COMMENTNO";
			}
		}
		/// <summary>
		/// ゲッター：クエリ実行時に必要になる可能性のあるパラメータクラスのインスタンス, セッター：クエリ実行時に必要になる可能性のあるパラメータクラスのインスタンス
		/// </summary>
		public SQL_UPD010aParameters Parameters
		{
			get
			{
				return parameters;
			}
			set
			{
				parameters = value;
			}
		}
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="parameters">クエリ実行時に必要になるパラメータクラス</param>
		public SQL_UPD010a(SQL_UPD010aParameters parameters)
			: base()
		{
			this.parameters = parameters;
		}
		/// <summary>
		/// クエリ実行
		/// </summary>
		/// <returns></returns>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand c = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection p = c.Parameters;
				// A null PRINTNO is bound as DBNull, so the column becomes SQL NULL. For example,
				// PRINTNO = null with COMMENTNO = 5 clears PRINTNO on comment 5.
				if (parameters.PRINTNO.HasValue)
				{
					p.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = parameters.PRINTNO;
				}
				else
				{
					p.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				p.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = parameters.COMMENTNO;
				// Gives the number of rows updated, so 0 normally means no comment had that
				// COMMENTNO.
				return c.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}

	public class SQL_UPD010aParameters
	{
		private Nullable<System.Int32> PRINTNO_;
		/// <summary>
		/// ゲッター(null可）：プログラム順ｺｰﾄﾞ, セッター(null可）：プログラム順ｺｰﾄﾞ
		/// </summary>
		public Nullable<System.Int32> PRINTNO
		{
			get
			{
				return PRINTNO_;
			}
			set
			{
				PRINTNO_ = value;
			}
		}
		private int COMMENTNO_;
		/// <summary>
		/// ゲッター：ｺﾒﾝﾄNo, セッター：ｺﾒﾝﾄNo
		/// </summary>
		public int COMMENTNO
		{
			get
			{
				return COMMENTNO_;
			}
			set
			{
				COMMENTNO_ = value;
			}
		}
	}
}
