using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// クエリクラス	SQL_DEL0103
	/// </summary>
	/// <remarks>
	/// スプリットタイム情報削除用SQLです
	/// 一つの種目のスプリットタイム情報をTBL_LAPから削除します
	/// </remarks>
	public class SQL_DEL0103 : QueryEvaluator
	{
		private SQL_DEL0103Parameters parameters;
		/// <summary>
		/// ＩＤ
		/// </summary>
		public override string Id
		{
			get { return "SQL_DEL0103"; }
		}
		/// <summary>
		/// クエリ文字列
		/// </summary>
		public override string Query
		{
			get
			{
				// Filters by SYUMOKUNO alone with no meet key, so lap times of that event are
				// removed across every meet in the table.
				return "DELETE FROM TBL_LAP WHERE SYUMOKUNO = @SYUMOKUNO";
			}
		}
		/// <summary>
		/// SQL_DEL0103Parameters インスタンス
		/// </summary>
		public SQL_DEL0103Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		/// <summary>
		/// SQL_DEL0103 コンストラクタ
		/// </summary>
		/// <param name="parameters"></param>
		public SQL_DEL0103(SQL_DEL0103Parameters parameters)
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
				// Runs within the caller's transaction when one is set.
				SqlCommand sqlCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection parameters = sqlCommand.Parameters;

				// The single Int key; an unset value is 0 and removes only rows keyed 0.
				parameters.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;

				// Number of lap rows removed; 0 if none.
				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}

	/// <summary>
	/// SQL_DEL0103 パラメータクラス
	/// </summary>
	public class SQL_DEL0103Parameters
	{
		private int SYUMOKUNO_;
		
		/// <summary>
		/// 種目ＮＯ
		/// </summary>
		public int SYUMOKUNO
		{
			get { return SYUMOKUNO_; }
			set { SYUMOKUNO_ = value; }
		}
	}
}
