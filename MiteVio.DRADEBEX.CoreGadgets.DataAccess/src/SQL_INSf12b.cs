/*
 * Appends one row to TBL_OPERATE with a server-generated timestamp and 21 caller values. A caller
 * fills SQL_INSf12bParameters, passes it to the SQL_INSf12b constructor and calls ExecuteQuery,
 * which binds each property to its @-named placeholder and runs the insert on the inherited
 * Connection and Transaction. Every numeric property is a non-nullable int or decimal, so any the
 * caller skips goes in as 0, and no value is turned into SQL NULL here.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	#region SQL_INSf12bParameters

	/// <summary>

	/// SQL_INSf12b parameters

	/// </summary>
	public class SQL_INSf12bParameters {
		/// <summary>
		/// The twelve fields from KINOU_CATEGORY_KB to CHYOUYOUNO mix ints and strings, and EXTEND1
		/// to EXTEND9 come as three ints, three decimals and three strings, in that order.
		/// </summary>
		private int KINOU_CATEGORY_KB_;
		private int SOUSA_KB_;
		private string MACHINE_NAME_;
		private string LOG_NAIYOU_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
		private int KYOGISYANO_;
		private int CHYOUYOUNO_;
		private int EXTEND1_;
		private int EXTEND2_;
		private int EXTEND3_;
		private decimal EXTEND4_;
		private decimal EXTEND5_;
		private decimal EXTEND6_;
		private string EXTEND7_;
		private string EXTEND8_;
		private string EXTEND9_;
		#region Properties
		public int KINOU_CATEGORY_KB {
			get { return KINOU_CATEGORY_KB_; }
			set { KINOU_CATEGORY_KB_ = value; }
		}
		public int SOUSA_KB {
			get { return SOUSA_KB_; }
			set { SOUSA_KB_ = value; }
		}
		public string MACHINE_NAME {
			get { return MACHINE_NAME_; }
			set { MACHINE_NAME_ = value; }
		}
		public string LOG_NAIYOU {
			get { return LOG_NAIYOU_; }
			set { LOG_NAIYOU_ = value; }
		}
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		public int KYOGINO {
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		public int SUBNO {
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		public int ROUNDNO {
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
		public int KUMINO {
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}
		public int LANE {
			get { return LANE_; }
			set { LANE_ = value; }
		}
		public int KYOGISYANO {
			get { return KYOGISYANO_; }
			set { KYOGISYANO_ = value; }
		}
		public int CHYOUYOUNO {
			get { return CHYOUYOUNO_; }
			set { CHYOUYOUNO_ = value; }
		}
		public int EXTEND1 {
			get { return EXTEND1_; }
			set { EXTEND1_ = value; }
		}
		public int EXTEND2 {
			get { return EXTEND2_; }
			set { EXTEND2_ = value; }
		}
		public int EXTEND3 {
			get { return EXTEND3_; }
			set { EXTEND3_ = value; }
		}
		public decimal EXTEND4 {
			get { return EXTEND4_; }
			set { EXTEND4_ = value; }
		}
		public decimal EXTEND5 {
			get { return EXTEND5_; }
			set { EXTEND5_ = value; }
		}
		public decimal EXTEND6 {
			get { return EXTEND6_; }
			set { EXTEND6_ = value; }
		}
		public string EXTEND7 {
			get { return EXTEND7_; }
			set { EXTEND7_ = value; }
		}
		public string EXTEND8 {
			get { return EXTEND8_; }
			set { EXTEND8_ = value; }
		}
		public string EXTEND9 {
			get { return EXTEND9_; }
			set { EXTEND9_ = value; }
		}
		#endregion
	}
	#endregion

	#region SQL_INSf12b Evaluator

	/// <summary>

	/// SQL_INSf12b evaluator

	/// </summary>
	public class SQL_INSf12b :QueryEvaluator {
		private SQL_INSf12bParameters parameters;
		#region Properties
		public override string Id {
			get { return "SQL_INSf12b"; }
		}
		public override string Query {
			// LOG_DATETIME gets no parameter: CONVERT style 120 yields 'yyyy-mm-dd hh:mi:ss' from
			// the server clock, and the three REPLACE calls strip '-', ':' and ' ', leaving a
			// 14-character 'yyyymmddhhmiss' string. Because values match columns by position, the
			// 21 placeholders after it must stay in the same order as the column names.
			get { return "INSERT INTO TBL_OPERATE (" +
"LOG_DATETIME " +
",KINOU_CATEGORY_KB " +
",SOUSA_KB " +
",MACHINE_NAME " +
",LOG_NAIYOU " +
",TAIKAINO " +
",KYOGINO " +
",SUBNO " +
",ROUNDNO " +
",KUMINO " +
",LANE " +
",KYOGISYANO " +
",CHYOUYOUNO " +
",EXTEND1 " +
",EXTEND2 " +
",EXTEND3 " +
",EXTEND4 " +
",EXTEND5 " +
",EXTEND6 " +
",EXTEND7 " +
",EXTEND8 " +
",EXTEND9" +
") VALUES (" +
"REPLACE(REPLACE(REPLACE(CONVERT(varchar, GetDate(), 120), '-', ''), ':', ''), ' ', '') " +
",@KINOU_CATEGORY_KB " +
",@SOUSA_KB " +
",@MACHINE_NAME " +
",@LOG_NAIYOU " +
",@TAIKAINO " +
",@KYOGINO " +
",@SUBNO " +
",@ROUNDNO " +
",@KUMINO " +
",@LANE " +
",@KYOGISYANO " +
",@CHYOUYOUNO " +
",@EXTEND1 " +
",@EXTEND2 " +
",@EXTEND3 " +
",@EXTEND4 " +
",@EXTEND5 " +
",@EXTEND6 " +
",@EXTEND7 " +
",@EXTEND8 " +
",@EXTEND9)";
			}
		}
		/// <summary>
		/// ExecuteQuery reads this object at call time, so assigning a new one before the next call
		/// inserts a different row.
		/// </summary>
		public SQL_INSf12bParameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}
		#endregion
		/// <summary>
		/// Only the reference is stored; a null argument surfaces later as a NullReferenceException
		/// inside ExecuteQuery.
		/// </summary>
		public SQL_INSf12b(SQL_INSf12bParameters parameters) {
			this.parameters = parameters;
		}
		/// <summary>

		/// Execute insert query.

		/// </summary>

		/// <returns>No of inserted records</returns>

		public override int ExecuteQuery() {
			try {
				// Binding to the inherited Connection and Transaction ties the insert to the
				// caller's transaction; the connection must be open by this point.
				SqlCommand cmd = new SqlCommand(this.Query, Connection, Transaction);
				SqlParameterCollection parameterCollection = cmd.Parameters;
				parameterCollection.Add("@KINOU_CATEGORY_KB", SqlDbType.Int).Value = parameters.KINOU_CATEGORY_KB;
				parameterCollection.Add("@SOUSA_KB", SqlDbType.Int).Value = parameters.SOUSA_KB;
				// MACHINE_NAME and LOG_NAIYOU, like EXTEND7 to EXTEND9, are assigned without a
				// DBNull check, so each must be non-null for its parameter to carry a value.
				parameterCollection.Add("@MACHINE_NAME", SqlDbType.VarChar).Value = parameters.MACHINE_NAME;
				parameterCollection.Add("@LOG_NAIYOU", SqlDbType.VarChar).Value = parameters.LOG_NAIYOU;
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				parameterCollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
				parameterCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
				parameterCollection.Add("@CHYOUYOUNO", SqlDbType.Int).Value = parameters.CHYOUYOUNO;
				parameterCollection.Add("@EXTEND1", SqlDbType.Int).Value = parameters.EXTEND1;
				parameterCollection.Add("@EXTEND2", SqlDbType.Int).Value = parameters.EXTEND2;
				parameterCollection.Add("@EXTEND3", SqlDbType.Int).Value = parameters.EXTEND3;
				// Decimal parameters with no precision or scale set take them from the value being
				// sent; for example, EXTEND4 = 1.50 is sent with scale 2.
				parameterCollection.Add("@EXTEND4", SqlDbType.Decimal).Value = parameters.EXTEND4;
				parameterCollection.Add("@EXTEND5", SqlDbType.Decimal).Value = parameters.EXTEND5;
				parameterCollection.Add("@EXTEND6", SqlDbType.Decimal).Value = parameters.EXTEND6;
				parameterCollection.Add("@EXTEND7", SqlDbType.VarChar).Value = parameters.EXTEND7;
				parameterCollection.Add("@EXTEND8", SqlDbType.VarChar).Value = parameters.EXTEND8;
				parameterCollection.Add("@EXTEND9", SqlDbType.VarChar).Value = parameters.EXTEND9;
				// Returns the affected-row count the server reports, normally 1 for this
				// single-row insert.
				return cmd.ExecuteNonQuery();
			}
			catch (Exception) {
				// Rethrows unchanged, so the caller sees the original exception and stack trace.
				throw;
			}
		}
	}
	#endregion
}
