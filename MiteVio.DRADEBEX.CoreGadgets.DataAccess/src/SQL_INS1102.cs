/*
 * Inserts one row into TBL_FREELAYOUT from an SQL_INS1102Parameters object when ExecuteQuery runs
 * on the inherited Connection and Transaction. DENKONO and LAYOUTNO are always sent as ints, while
 * LAYOUTMEI, BGCOLOR and BODY_ are each stored as NULL when they are null. The return value is the
 * row count from ExecuteNonQuery.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// MASTER用更新文
	/// </summary>
	public class SQL_INS1102 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
	{
		private SQL_INS1102Parameters parameters;
		public override string Id { get { return "SQL_INS1102"; } }
		public override string Query { get { return "INSERT INTO TBL_FREELAYOUT (DENKONO, LAYOUTNO, LAYOUTMEI, BGCOLOR, BODY_)"
				+ " VALUES (@DENKONO, @LAYOUTNO, @LAYOUTMEI, @BGCOLOR, @BODY_)"; } }
		public SQL_INS1102Parameters Parameters { get { return parameters; } set { parameters = value; } }
		public SQL_INS1102(SQL_INS1102Parameters parameters) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				// クエリ確定
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
				// パラメータの設定
				System.Data.SqlClient.SqlParameterCollection pc = cmd.Parameters;
				pc.Add("@DENKONO", System.Data.SqlDbType.Int).Value = parameters.DENKONO;
				pc.Add("@LAYOUTNO", System.Data.SqlDbType.Int).Value = parameters.LAYOUTNO;
				if (parameters.LAYOUTMEI != null) pc.Add("@LAYOUTMEI", System.Data.SqlDbType.VarChar).Value = parameters.LAYOUTMEI;
				else pc.Add("@LAYOUTMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				// BGCOLOR is a nullable int, so a value such as 0 is still sent as 0. Only a color
				// that was never set becomes NULL.
				if (parameters.BGCOLOR != null) pc.Add("@BGCOLOR", System.Data.SqlDbType.Int).Value = parameters.BGCOLOR;
				else pc.Add("@BGCOLOR", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				// BODY_ is bound as VarChar with no size set, so SqlClient sizes the parameter
				// from the string length. The trailing underscore in the parameter name must match
				// the Query text.
				if (parameters.BODY_ != null) pc.Add("@BODY_", System.Data.SqlDbType.VarChar).Value = parameters.BODY_;
				else pc.Add("@BODY_", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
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
	public class SQL_INS1102Parameters
	{
		private int DENKONO_;
		/// <summary>伝光NO</summary>
		public int DENKONO { get { return DENKONO_; } set { DENKONO_ = value; } }
		private int LAYOUTNO_;
		/// <summary>レイアウトNO</summary>
		public int LAYOUTNO { get { return LAYOUTNO_; } set { LAYOUTNO_ = value; } }
		private string LAYOUTMEI_;
		/// <summary>レイアウト名称</summary>
		public string LAYOUTMEI { get { return LAYOUTMEI_; } set { LAYOUTMEI_ = value; } }
		private int? BGCOLOR_;
		/// <summary>背景色</summary>
		public int? BGCOLOR { get { return BGCOLOR_; } set { BGCOLOR_ = value; } }
		/// <summary>
		/// The backing field has a second underscore because the property name already ends in one.
		/// </summary>
		private string BODY__;
		/// <summary>表示体</summary>
		public string BODY_ { get { return BODY__; } set { BODY__ = value; } }
	}
}
