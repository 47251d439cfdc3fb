/*
 * Inserts one row into TBL_RESULT from the values held by an SQL_INS030cParameters object. The
 * caller fills that object, passes it to the constructor or assigns Parameters, and then calls
 * ExecuteQuery. ExecuteQuery runs Query on the Connection and Transaction inherited from
 * QueryEvaluator. The six int keys are always sent as given, while each nullable or string field
 * is sent as SQL NULL when it is null. The result is the row count reported by ExecuteNonQuery.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// MASTER用更新文
	/// </summary>
	public class SQL_INS030c : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
	{
		/// <summary>
		/// Only ExecuteQuery reads this object, so the insert uses whatever the object holds when
		/// that call runs, not what it held at construction.
		/// </summary>
		private SQL_INS030cParameters parameters;
		public override string Id { get { return "SQL_INS030c"; } }
		public override string Query { get { return "INSERT INTO TBL_RESULT ( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT,"
				+ " PLUS, RANK, SANKOKIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5 ) VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @KIROKU,"
				+ " @JYUNI, @RCOMMENT, @PLUS, @RANK, @SANKOKIROKU, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5 )"; } }
		public SQL_INS030cParameters Parameters { get { return parameters; } set { parameters = value; } }
		/// <summary>
		/// A null argument is accepted here and only fails later in ExecuteQuery, at the first
		/// field read.
		/// </summary>
		public SQL_INS030c(SQL_INS030cParameters parameters) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				// クエリ確定
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
				// パラメータの設定
				System.Data.SqlClient.SqlParameterCollection pc = cmd.Parameters;
				// The key columns are non-nullable ints, so a key that was never set is inserted
				// as 0, never as NULL.
				pc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				pc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				pc.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				pc.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				pc.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				pc.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
				// Nullable fields take DBNull.Value when they are empty, because ADO.NET treats a
				// parameter whose Value is null as not supplied rather than as SQL NULL. KIROKU =
				// 12.34 is sent as that decimal, with precision and scale taken from the value,
				// and KIROKU = null stores NULL.
				if (parameters.KIROKU != null) pc.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
				else pc.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				if (parameters.JYUNI != null) pc.Add("@JYUNI", System.Data.SqlDbType.Int).Value = parameters.JYUNI;
				else pc.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				// Only null becomes NULL, so RCOMMENT = "" stores an empty string. No VarChar size
				// is set, so the parameter length follows the value.
				if (parameters.RCOMMENT != null) pc.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = parameters.RCOMMENT;
				else pc.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				if (parameters.PLUS != null) pc.Add("@PLUS", System.Data.SqlDbType.Int).Value = parameters.PLUS;
				else pc.Add("@PLUS", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				if (parameters.RANK != null) pc.Add("@RANK", System.Data.SqlDbType.Int).Value = parameters.RANK;
				else pc.Add("@RANK", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				if (parameters.SANKOKIROKU != null) pc.Add("@SANKOKIROKU", System.Data.SqlDbType.VarChar).Value = parameters.SANKOKIROKU;
				else pc.Add("@SANKOKIROKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				if (parameters.EXTEND1 != null) pc.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND1;
				else pc.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				if (parameters.EXTEND2 != null) pc.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND2;
				else pc.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				if (parameters.EXTEND3 != null) pc.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND3;
				else pc.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				if (parameters.EXTEND4 != null) pc.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND4;
				else pc.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				if (parameters.EXTEND5 != null) pc.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND5;
				else pc.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				// 実行
				int intRowsAffected = cmd.ExecuteNonQuery();
				// This is normally 1 for this single-row VALUES insert. An insert that the
				// database rejects surfaces as an exception rather than as a return of 0.
				return intRowsAffected;
			}
			catch(Exception)	{ throw; }
		}
	}

	/// <summary>
	/// MASTER用更新文
	/// </summary>
	public class SQL_INS030cParameters
	{
		/// <summary>
		/// These are plain backing fields with no validation, so zero or negative numbers pass
		/// straight into the insert.
		/// </summary>
		private int TAIKAINO_;
		/// <summary>大会NO</summary>
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		private int KYOGINO_;
		/// <summary>競技NO</summary>
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
		private int SUBNO_;
		/// <summary>サブNO（共通は０）</summary>
		public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
		private int ROUNDNO_;
		/// <summary>ラウンドNO（共通は０）</summary>
		public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
		private int KUMINO_;
		/// <summary>組NO　１スタート</summary>
		public int KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
		private int LANE_;
		/// <summary>コースNO　１スタート</summary>
		public int LANE { get { return LANE_; } set { LANE_ = value; } }
		/// <summary>
		/// KIROKU is nullable, so a result row can be inserted with no KIROKU value.
		/// </summary>
		private decimal? KIROKU_;
		/// <summary>記録</summary>
		public decimal? KIROKU { get { return KIROKU_; } set { KIROKU_ = value; } }
		private int? JYUNI_;
		/// <summary>順位</summary>
		public int? JYUNI { get { return JYUNI_; } set { JYUNI_ = value; } }
		private string RCOMMENT_;
		/// <summary>備考</summary>
		public string RCOMMENT { get { return RCOMMENT_; } set { RCOMMENT_ = value; } }
		private int? PLUS_;
		/// <summary>規定にプラスする競技者情報</summary>
		public int? PLUS { get { return PLUS_; } set { PLUS_ = value; } }
		private int? RANK_;
		/// <summary>ランク</summary>
		public int? RANK { get { return RANK_; } set { RANK_ = value; } }
		private string SANKOKIROKU_;
		/// <summary>参考記録</summary>
		public string SANKOKIROKU { get { return SANKOKIROKU_; } set { SANKOKIROKU_ = value; } }
		/// <summary>
		/// Each EXTEND string is handled on its own, and any one left null is stored as NULL.
		/// </summary>
		private string EXTEND1_;
		/// <summary>拡張用ＭＥＭＯ</summary>
		public string EXTEND1 { get { return EXTEND1_; } set { EXTEND1_ = value; } }
		private string EXTEND2_;
		/// <summary>拡張用ＭＥＭＯ</summary>
		public string EXTEND2 { get { return EXTEND2_; } set { EXTEND2_ = value; } }
		private string EXTEND3_;
		/// <summary>拡張用ＭＥＭＯ</summary>
		public string EXTEND3 { get { return EXTEND3_; } set { EXTEND3_ = value; } }
		private string EXTEND4_;
		/// <summary>拡張用ＭＥＭＯ</summary>
		public string EXTEND4 { get { return EXTEND4_; } set { EXTEND4_ = value; } }
		private string EXTEND5_;
		/// <summary>拡張用ＭＥＭＯ</summary>
		public string EXTEND5 { get { return EXTEND5_; } set { EXTEND5_ = value; } }
	}
}
