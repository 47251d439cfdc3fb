/*
 * Deletes from TBL_RANKING every ranking row of one round, matched on TAIKAINO, KYOGINO, SUBNO and
 * ROUNDNO, with the values read from SQL_DEL0312Parameters when ExecuteQuery runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// クエリクラス	SQL_DEL0312
	/// </summary>
	/// <remarks>
	/// RANKING情報削除用SQLです
	/// 特定ラウンドのランキング情報をTBL_RANKINGテーブルから削除します
	/// </remarks>
	public class SQL_DEL0312 : QueryEvaluator
	{
		private SQL_DEL0312Parameters parameters;
		/// <summary>
		/// ＩＤ
		/// </summary>
		public override string Id
		{
			get { return "SQL_DEL0312"; }
		}
		/// <summary>
		/// クエリ文字列
		/// </summary>
		public override string Query
		{
			get
			{
				// The condition on SUBNO is split between the two literals; when editing, keep the
				// space before the break so that the joined text still reads SUBNO = @SUBNO.
				return "DELETE FROM TBL_RANKING WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO "
					+ "= @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}
		/// <summary>
		/// SQL_DEL0312Parameters インスタンス
		/// </summary>
		public SQL_DEL0312Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		/// <summary>
		/// SQL_DEL0312 コンストラクタ
		/// </summary>
		/// <param name="parameters"></param>
		public SQL_DEL0312(SQL_DEL0312Parameters parameters)
		{
			// Only the reference is stored, so the parameter object is read later: changes made to
			// it before ExecuteQuery runs are the values that get bound.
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
				SqlCommand sqlCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection parameters = sqlCommand.Parameters;

				// Each value is bound as SqlDbType.Int under the placeholder name used in Query.
				// For example, TAIKAINO 5, KYOGINO 100, SUBNO 1 and ROUNDNO 2 remove only the rows
				// that carry all four of those values.
				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
				parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;

				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// The bare throw rethrows the original exception with its stack trace, so callers
				// see the exception from the parameter reads or from ExecuteNonQuery unchanged.
				throw;
			}
		}
	}

	/// <summary>
	/// SQL_DEL0312 パラメータクラス
	/// </summary>
	public class SQL_DEL0312Parameters
	{
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		
		/// <summary>
		/// 大会ＮＯ
		/// </summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		/// <summary>
		/// 競技ＮＯ
		/// </summary>
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		/// <summary>
		/// サブＮＯ
		/// </summary>
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		/// <summary>
		/// ラウンドＮＯ
		/// </summary>
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
	}
}
