/*
 * Inserts one row into TBL_LAP from an SQL_INSf106Parameters object when ExecuteQuery runs on the
 * inherited Connection and Transaction, and returns the row count from ExecuteNonQuery. SYUMOKUNO
 * and LAPNO are always sent as ints, and ID is stored as NULL when it has no value.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// MASTER用更新文
	/// </summary>
	public class SQL_INSf106 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
	{
		private SQL_INSf106Parameters parameters;
		public override string Id { get { return "SQL_INSf106"; } }
		public override string Query { get { return "INSERT INTO TBL_LAP (SYUMOKUNO, LAPNO, ID)"
				+ " VALUES (@SYUMOKUNO, @LAPNO, @ID)"; } }
		public SQL_INSf106Parameters Parameters { get { return parameters; } set { parameters = value; } }
		public SQL_INSf106(SQL_INSf106Parameters parameters) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				// クエリ確定
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
				// パラメータの設定
				System.Data.SqlClient.SqlParameterCollection pc = cmd.Parameters;
				pc.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
				pc.Add("@LAPNO", System.Data.SqlDbType.Int).Value = parameters.LAPNO;
				// A null ID is sent as DBNull.Value because a null parameter Value is treated as
				// not supplied. For example, LAPNO 3 with no ID inserts a lap row with a NULL ID.
				if (parameters.ID != null) pc.Add("@ID", System.Data.SqlDbType.Int).Value = parameters.ID;
				else pc.Add("@ID", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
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
	public class SQL_INSf106Parameters
	{
		private int SYUMOKUNO_;
		/// <summary>出力種目No</summary>
		public int SYUMOKUNO { get { return SYUMOKUNO_; } set { SYUMOKUNO_ = value; } }
		private int LAPNO_;
		/// <summary>ラップNO　１スタート</summary>
		public int LAPNO { get { return LAPNO_; } set { LAPNO_ = value; } }
		/// <summary>
		/// ID is the only nullable field here. If it is left unset it stays null and maps to NULL.
		/// </summary>
		private int? ID_;
		/// <summary>競技者ＩＤ</summary>
		public int? ID { get { return ID_; } set { ID_ = value; } }
	}
}
