/*
 * Inserts one row into TBL_TAIKOU_KEKKA from an SQL_INS1004Parameters object, using the Connection
 * and Transaction inherited from QueryEvaluator. TAIKAINO, TAIKOSENNO and SYUKEINO are
 * non-nullable ints and are sent as they are. SYOZOKU, JYUNI, TOKUTEN, BONUS and SANKA each become
 * SQL NULL when they are null. ExecuteQuery returns the affected row count and rethrows any
 * failure unchanged.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// MASTER用更新文
	/// </summary>
	public class SQL_INS1004 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
	{
		private SQL_INS1004Parameters parameters;
		public override string Id { get { return "SQL_INS1004"; } }
		public override string Query { get { return "INSERT INTO TBL_TAIKOU_KEKKA (TAIKAINO, TAIKOSENNO, SYUKEINO, SYOZOKU, JYUNI, TOKUTEN, BONUS, SANKA)"
				+ " VALUES (@TAIKAINO,@TAIKOSENNO,@SYUKEINO,@SYOZOKU,@JYUNI,@TOKUTEN,@BONUS,@SANKA)"; } }
		public SQL_INS1004Parameters Parameters { get { return parameters; } set { parameters = value; } }
		/// <summary>
		/// Values are read only when ExecuteQuery runs, so the object can still be filled in, or
		/// swapped through Parameters, after construction.
		/// </summary>
		public SQL_INS1004(SQL_INS1004Parameters parameters) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				// クエリ確定
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
				// パラメータの設定
				System.Data.SqlClient.SqlParameterCollection pc = cmd.Parameters;
				pc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				pc.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = parameters.TAIKOSENNO;
				pc.Add("@SYUKEINO", System.Data.SqlDbType.Int).Value = parameters.SYUKEINO;
				// A null SYOZOKU becomes DBNull.Value because ADO.NET counts a null parameter
				// Value as missing. An empty string is still sent as an empty string.
				if (parameters.SYOZOKU != null) pc.Add("@SYOZOKU", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKU;
				else pc.Add("@SYOZOKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				if (parameters.JYUNI != null) pc.Add("@JYUNI", System.Data.SqlDbType.Int).Value = parameters.JYUNI;
				else pc.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				// TOKUTEN, BONUS and SANKA are decimals whose precision and scale are inferred
				// from each value, so 2.5 and 10 are both sent as given, and null stores NULL.
				if (parameters.TOKUTEN != null) pc.Add("@TOKUTEN", System.Data.SqlDbType.Decimal).Value = parameters.TOKUTEN;
				else pc.Add("@TOKUTEN", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				if (parameters.BONUS != null) pc.Add("@BONUS", System.Data.SqlDbType.Decimal).Value = parameters.BONUS;
				else pc.Add("@BONUS", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				if (parameters.SANKA != null) pc.Add("@SANKA", System.Data.SqlDbType.Decimal).Value = parameters.SANKA;
				else pc.Add("@SANKA", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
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
	public class SQL_INS1004Parameters
	{
		private int TAIKAINO_;
		/// <summary>大会NO</summary>
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		private int TAIKOSENNO_;
		/// <summary>対抗戦NO</summary>
		public int TAIKOSENNO { get { return TAIKOSENNO_; } set { TAIKOSENNO_ = value; } }
		private int SYUKEINO_;
		/// <summary>集計NO</summary>
		public int SYUKEINO { get { return SYUKEINO_; } set { SYUKEINO_ = value; } }
		private string SYOZOKU_;
		/// <summary>所属</summary>
		public string SYOZOKU { get { return SYOZOKU_; } set { SYOZOKU_ = value; } }
		private int? JYUNI_;
		/// <summary>順位</summary>
		public int? JYUNI { get { return JYUNI_; } set { JYUNI_ = value; } }
		/// <summary>
		/// The three decimal fields are nullable, so each one can be left unset and stored as NULL
		/// independently of the others.
		/// </summary>
		private decimal? TOKUTEN_;
		/// <summary>得点</summary>
		public decimal? TOKUTEN { get { return TOKUTEN_; } set { TOKUTEN_ = value; } }
		private decimal? BONUS_;
		/// <summary>ボーナス</summary>
		public decimal? BONUS { get { return BONUS_; } set { BONUS_ = value; } }
		private decimal? SANKA_;
		/// <summary>参加</summary>
		public decimal? SANKA { get { return SANKA_; } set { SANKA_ = value; } }
	}
}
