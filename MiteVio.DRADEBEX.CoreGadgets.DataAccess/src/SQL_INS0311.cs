/*
 * Inserts one row into TBL_RANKING, taking all seven values from an SQL_INS0311Parameters object
 * that is read when ExecuteQuery runs on the inherited Connection and Transaction. Every field is
 * a non-nullable int, so no value is ever sent as NULL, and unset fields go in as 0. The method
 * returns the row count from ExecuteNonQuery and lets any exception propagate.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// MASTER用更新文
	/// </summary>
	public class SQL_INS0311 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
	{
		private SQL_INS0311Parameters parameters;
		public override string Id { get { return "SQL_INS0311"; } }
		public override string Query { get { return "INSERT INTO TBL_RANKING (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, RANKING)"
				+ " VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @RANKING)"; } }
		public SQL_INS0311Parameters Parameters { get { return parameters; } set { parameters = value; } }
		/// <summary>
		/// Parameters can also be replaced through the property before ExecuteQuery. A null object
		/// fails at the first field read in ExecuteQuery.
		/// </summary>
		public SQL_INS0311(SQL_INS0311Parameters parameters) { this.parameters = parameters; }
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
				pc.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				pc.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				pc.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				pc.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
				// RANKING is bound directly with no DBNull check because the field cannot be null.
				// A RANKING that was never assigned is inserted as 0.
				pc.Add("@RANKING", System.Data.SqlDbType.Int).Value = parameters.RANKING;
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
	public class SQL_INS0311Parameters
	{
		/// <summary>
		/// These fields have no validation, so zero or negative numbers pass straight into the
		/// insert.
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
		private int RANKING_;
		/// <summary>ランキングNO</summary>
		public int RANKING { get { return RANKING_; } set { RANKING_ = value; } }
	}
}
