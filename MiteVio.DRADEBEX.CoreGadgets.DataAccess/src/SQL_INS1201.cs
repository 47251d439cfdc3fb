/*
 * Inserts one row into TBL_KONSEI_SYUKEI from an SQL_INS1201Parameters object, run by ExecuteQuery
 * on the inherited Connection and Transaction. The three keys TAIKAINO, KYOGINO and KYOGISYANO are
 * non-nullable ints. JYUNI, TOKUTEN, RCOMMENT and TOKUTENFLG each become SQL NULL when they are
 * null. The method returns the affected row count and lets any exception reach the caller.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// MASTER用更新文
	/// </summary>
	public class SQL_INS1201 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
	{
		private SQL_INS1201Parameters parameters;
		public override string Id { get { return "SQL_INS1201"; } }
		public override string Query { get { return "INSERT INTO TBL_KONSEI_SYUKEI (TAIKAINO, KYOGINO, KYOGISYANO, JYUNI, TOKUTEN, RCOMMENT,TOKUTENFLG)"
				+ " VALUES (@TAIKAINO,@KYOGINO,@KYOGISYANO,@JYUNI,@TOKUTEN,@RCOMMENT,@TOKUTENFLG)"; } }
		public SQL_INS1201Parameters Parameters { get { return parameters; } set { parameters = value; } }
		/// <summary>
		/// The object is read only at execution time, so its fields can be set after construction.
		/// A null object throws in ExecuteQuery on the first field read.
		/// </summary>
		public SQL_INS1201(SQL_INS1201Parameters parameters) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				// クエリ確定
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
				// パラメータの設定
				System.Data.SqlClient.SqlParameterCollection pc = cmd.Parameters;
				pc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				pc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				pc.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
				if (parameters.JYUNI != null) pc.Add("@JYUNI", System.Data.SqlDbType.Int).Value = parameters.JYUNI;
				else pc.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				// TOKUTEN is bound as Int here, so only whole points fit. For example, TOKUTEN =
				// 15 is sent as 15, and null is sent as NULL.
				if (parameters.TOKUTEN != null) pc.Add("@TOKUTEN", System.Data.SqlDbType.Int).Value = parameters.TOKUTEN;
				else pc.Add("@TOKUTEN", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				if (parameters.RCOMMENT != null) pc.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = parameters.RCOMMENT;
				else pc.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				// TOKUTENFLG follows the same null rule. A flag of 0 is a value, not NULL, so 0
				// and unset are stored differently.
				if (parameters.TOKUTENFLG != null) pc.Add("@TOKUTENFLG", System.Data.SqlDbType.Int).Value = parameters.TOKUTENFLG;
				else pc.Add("@TOKUTENFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				// 実行
				int intRowsAffected = cmd.ExecuteNonQuery();
				return intRowsAffected;
			}
			catch(Exception)	{ throw; }
		}
	}

	/// <summary>
	/// MASTER用更新文
	/// </summary>
	public class SQL_INS1201Parameters
	{
		private int TAIKAINO_;
		/// <summary>大会NO</summary>
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		private int KYOGINO_;
		/// <summary>競技NO</summary>
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
		private int KYOGISYANO_;
		/// <summary>競技者NO</summary>
		public int KYOGISYANO { get { return KYOGISYANO_; } set { KYOGISYANO_ = value; } }
		private int? JYUNI_;
		/// <summary>順位</summary>
		public int? JYUNI { get { return JYUNI_; } set { JYUNI_ = value; } }
		private int? TOKUTEN_;
		/// <summary>得点</summary>
		public int? TOKUTEN { get { return TOKUTEN_; } set { TOKUTEN_ = value; } }
		/// <summary>
		/// An empty RCOMMENT is not null, so it is stored as an empty string rather than as NULL.
		/// </summary>
		private string RCOMMENT_;
		/// <summary>備考</summary>
		public string RCOMMENT { get { return RCOMMENT_; } set { RCOMMENT_ = value; } }
		private int? TOKUTENFLG_;
		/// <summary>集計用得点フラグ</summary>
		public int? TOKUTENFLG { get { return TOKUTENFLG_; } set { TOKUTENFLG_ = value; } }
	}
}
