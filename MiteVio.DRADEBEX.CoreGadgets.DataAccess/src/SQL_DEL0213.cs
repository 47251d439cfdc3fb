using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// クエリクラス	SQL_DEL0213
	/// </summary>
	/// <remarks>
	/// 機能	歴代大会情報削除用SQLです。
	/// 概要	特定の歴代大会情報をTBL_REKIDAI_KONSEIから削除します。
	/// </remarks>
	public class SQL_DEL0213 : QueryEvaluator
	{
		private SQL_DEL0213Parameters parameters;
		/// <summary>
		/// ＩＤ
		/// </summary>
		public override string Id
		{
			get { return "SQL_DEL0213"; }
		}
		/// <summary>
		/// クエリ文字列
		/// </summary>
		public override string Query
		{
			get
			{
				// Both keys are required, so only one historic entry of one meet is removed.
				return "DELETE FROM TBL_REKIDAI_KONSEI WHERE TAIKAINO = @TAIKAINO AND REKIDAINO = @REKIDAINO";
			}
		}
		/// <summary>
		/// SQL_DEL0213Parameters インスタンス
		/// </summary>
		public SQL_DEL0213Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		/// <summary>
		/// SQL_DEL0213 コンストラクタ
		/// </summary>
		/// <param name="parameters"></param>
		public SQL_DEL0213(SQL_DEL0213Parameters parameters)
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
				// Runs inside the caller's transaction when one is set.
				SqlCommand sqlCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection parameters = sqlCommand.Parameters;

				// Int-typed keys; an unset property sends 0 and matches only rows keyed 0.
				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@REKIDAINO", SqlDbType.Int).Value = this.parameters.REKIDAINO;

				// Rows deleted; 0 when no such entry exists.
				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Errors reach the caller untouched.
				throw;
			}
		}
	}

	/// <summary>
	/// SQL_DEL0213 パラメータクラス
	/// </summary>
	public class SQL_DEL0213Parameters
	{
		private int TAIKAINO_;
		private int REKIDAINO_;
		
		/// <summary>
		/// 大会ＮＯ
		/// </summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		/// <summary>
		/// 歴代大会ＮＯ
		/// </summary>
		public int REKIDAINO
		{
			get { return REKIDAINO_; }
			set { REKIDAINO_ = value; }
		}
	}
}
