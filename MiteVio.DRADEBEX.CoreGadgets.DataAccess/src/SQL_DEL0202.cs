using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// クエリクラス	SQL_DEL0202
	/// </summary>
	/// <remarks>
	/// 競技者情報削除用SQLです
	/// 一つの競技者をTBL_KYOGISYAから削除します
	/// </remarks>
	public class SQL_DEL0202 : QueryEvaluator
	{
		private SQL_DEL0202Parameters parameters;
		/// <summary>
		/// ＩＤ
		/// </summary>
		public override string Id
		{
			get { return "SQL_DEL0202"; }
		}
		/// <summary>
		/// クエリ文字列
		/// </summary>
		public override string Query
		{
			get
			{
				// Meet and competitor number together pick one competitor; the same number in
				// another meet is not touched.
				return "DELETE FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
		/// <summary>
		/// SQL_DEL0202Parameters インスタンス
		/// </summary>
		public SQL_DEL0202Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		/// <summary>
		/// SQL_DEL0202 コンストラクタ
		/// </summary>
		/// <param name="parameters"></param>
		public SQL_DEL0202(SQL_DEL0202Parameters parameters)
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
				// Enlisted in the caller's transaction when one is supplied.
				SqlCommand sqlCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection parameters = sqlCommand.Parameters;

				// Int-typed; defaults of 0 target only rows keyed 0.
				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;

				// 1 when the competitor existed, 0 when not.
				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// SQL errors propagate to the caller as thrown.
				throw;
			}
		}
	}

	/// <summary>
	/// SQL_DEL0202 パラメータクラス
	/// </summary>
	public class SQL_DEL0202Parameters
	{
		private int TAIKAINO_;
		private int KYOGISYANO_;
		
		/// <summary>
		/// 大会ＮＯ
		/// </summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		/// <summary>
		/// 競技者ＮＯ
		/// </summary>
		public int KYOGISYANO
		{
			get { return KYOGISYANO_; }
			set { KYOGISYANO_ = value; }
		}
	}
}
