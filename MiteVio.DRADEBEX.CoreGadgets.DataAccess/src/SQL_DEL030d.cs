/*
 * Deletes from TBL_KUMI the group rows of one round, matched on TAIKAINO, KYOGINO, SUBNO and
 * ROUNDNO, using the four ints held in SQL_DEL030dParameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// クエリクラス	SQL_DEL030d
	/// </summary>
	/// <remarks>
	/// 組編成情報削除用SQLです。
	/// 特定のラウンド情報をTBL_KUMIから削除します
	/// </remarks>
	public class SQL_DEL030d : QueryEvaluator
	{
		private SQL_DEL030dParameters parameters;
		/// <summary>
		/// ＩＤ
		/// </summary>
		public override string Id
		{
			get { return "SQL_DEL030d"; }
		}
		/// <summary>
		/// クエリ文字列
		/// </summary>
		public override string Query
		{
			get
			{
				// KUMINO is not filtered, so every group in the round is removed: if the round has
				// four group rows, all four go and ExecuteQuery returns 4.
				return "DELETE FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}
		/// <summary>
		/// SQL_DEL030dParameters インスタンス
		/// </summary>
		public SQL_DEL030dParameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		/// <summary>
		/// SQL_DEL030d コンストラクタ
		/// </summary>
		/// <param name="parameters"></param>
		public SQL_DEL030d(SQL_DEL030dParameters parameters)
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
				// Query, Connection and Transaction come from the base class. Each placeholder in
				// the statement needs a matching Add below, or SQL Server rejects the command.
				SqlCommand sqlCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection parameters = sqlCommand.Parameters;

				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
				parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;

				// The result is the row count from ExecuteNonQuery, which is 0 when no row
				// matches; exceptions are rethrown as they are.
				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}

	/// <summary>
	/// SQL_DEL030d パラメータクラス
	/// </summary>
	public class SQL_DEL030dParameters
	{
		/// <summary>
		/// The fields default to 0, so a property the caller never sets matches rows whose column
		/// holds 0.
		/// </summary>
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
