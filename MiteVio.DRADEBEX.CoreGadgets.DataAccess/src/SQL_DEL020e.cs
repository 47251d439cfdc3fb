using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// クエリクラス	SQL_DEL020e
	/// </summary>
	/// <remarks>
	/// 所属情報削除用SQLです。
	/// 一つの大会の所属情報をTBL_SYOZOKUから削除します。
	/// </remarks>
	public class SQL_DEL020e : QueryEvaluator
	{
		private SQL_DEL020eParameters parameters;
		/// <summary>
		/// ＩＤ
		/// </summary>
		public override string Id
		{
			get { return "SQL_DEL020e"; }
		}
		/// <summary>
		/// クエリ文字列
		/// </summary>
		public override string Query
		{
			get
			{
				// Filters by meet only, so every affiliation of that meet is removed in one call.
				return "DELETE FROM TBL_SYOZOKU WHERE TAIKAINO = @TAIKAINO";
			}
		}
		/// <summary>
		/// SQL_DEL020eParameters インスタンス
		/// </summary>
		public SQL_DEL020eParameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		/// <summary>
		/// SQL_DEL020e コンストラクタ
		/// </summary>
		/// <param name="parameters"></param>
		public SQL_DEL020e(SQL_DEL020eParameters parameters)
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
				// Uses the caller's transaction so this bulk delete can be rolled back.
				SqlCommand sqlCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection parameters = sqlCommand.Parameters;

				// An unset TAIKAINO is 0 and removes only rows of meet 0.
				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

				// Returns how many affiliations were deleted.
				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Rethrown unchanged for the caller's rollback logic.
				throw;
			}
		}
	}

	/// <summary>
	/// SQL_DEL020e パラメータクラス
	/// </summary>
	public class SQL_DEL020eParameters
	{
		private int TAIKAINO_;
		
		/// <summary>
		/// 大会ＮＯ
		/// </summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
	}
}
