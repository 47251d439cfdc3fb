using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_SELb786

	/// <remarks />
	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	[XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class SQL_SELb786 : QueryEvaluator, IEnumerable<SQL_SELb786Unit> {
		private SQL_SELb786Unit[] itemsField;

		private SQL_SELb786Parameters parameters;
		protected DataSet resultSet;

		#region プロパティ

		/// <remarks/>
		[XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb786Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		public override string Id {
			get { return "SQL_SELb786"; }
		}

		public override string Query {
			get { return "SELECT OP.LOG_DATETIME "
				 		+ ",OP.KINOU_CATEGORY_KB "
				 		+ ",OP.SOUSA_KB "
				 		+ ",OP.MACHINE_NAME "
            			+ ",OP.LOG_NAIYOU "
				 		+ ",OP.TAIKAINO "
				 		+ ",CASE WHEN T.TAIKAINO IS NULL THEN '' ELSE T.TAIKAIMEI END AS TAIKAIMEI "
				 		+ ",OP.KYOGINO "
				 		+ ",CASE WHEN K.KYOGIMEI IS NULL THEN '' ELSE CASE WHEN K.SYUMOKUNO = 8 THEN K.KYOGIMEI + CASE WHEN SMM.SYUMOKUMEI IS NULL THEN '' ELSE SMM.SYUMOKUMEI END ELSE K.KYOGIMEI END END AS KYOGIMEI "
				 		+ ",OP.SUBNO "
				 		+ ",OP.ROUNDNO "
				 		+ ",CASE WHEN R.ROUNDMEI IS NULL THEN '' ELSE R.ROUNDMEI END ROUNDMEI "
				 		+ ",CASE WHEN OP.KUMINO = 0 THEN '' ELSE CONVERT(VARCHAR, OP.KUMINO) END AS KUMINO "
				 		+ ",CASE WHEN REX.EXTEND1 = 1 THEN (SELECT KEX.KUMIMEI FROM TBL_KUMI_EXTE AS KEX WHERE KEX.TAIKAINO = OP.TAIKAINO AND KEX.KYOGINO = OP.KYOGINO AND KEX.SUBNO = OP.SUBNO AND KEX.ROUNDNO = OP.ROUNDNO AND KEX.KUMINO = OP.KUMINO) ELSE '' END AS KUMIMEI "
				 		+ ",OP.LANE "
				 		+ ",OP.KYOGISYANO "
				 		+ ",CASE WHEN KS.KYOGISYAMEI IS NULL THEN '' ELSE KS.KYOGISYAMEI END AS KYOGISYAMEI "
				 		+ ",OP.CHYOUYOUNO "
				 		+ ",OP.EXTEND1 "
				 		+ ",OP.EXTEND2 "
				 		+ ",OP.EXTEND3 "
				 		+ ",OP.EXTEND4 "
				 		+ ",OP.EXTEND5 "
				 		+ ",OP.EXTEND6 "
				 		+ ",OP.EXTEND7 "
				 		+ ",OP.EXTEND8 "
				 		+ ",OP.EXTEND9 "
       			//// ---結合部分---------
						+ "FROM TBL_OPERATE OP "
						+ "LEFT OUTER JOIN TBL_TAIKAI T "
						+ "ON OP.TAIKAINO = T.TAIKAINO "
						+ "LEFT OUTER JOIN TBL_KYOGI K "
						+ "ON OP.TAIKAINO = K.TAIKAINO "
						+ "AND OP.KYOGINO = K.KYOGINO "
						+ "LEFT OUTER JOIN TBL_SYUMOKU_MASTER SMM "
						+ "ON OP.SUBNO = SMM.SYUMOKUNO "
						+ "LEFT OUTER JOIN TBL_KYOGISYA KS "
						+ "ON OP.KYOGISYANO = KS.KYOGISYANO "
						+ "LEFT OUTER JOIN TBL_ROUND R "
						+ "ON OP.TAIKAINO = R.TAIKAINO "
						+ "AND OP.KYOGINO = R.KYOGINO "
						+ "AND OP.SUBNO = R.SUBNO "
						+ "AND OP.ROUNDNO = R.ROUNDNO "
						+ "LEFT OUTER JOIN TBL_ROUND_EXTE REX "
						+ "ON OP.TAIKAINO = REX.TAIKAINO "
						+ "AND OP.KYOGINO = REX.KYOGINO "
						+ "AND OP.SUBNO = REX.SUBNO "
						+ "AND OP.ROUNDNO = REX.ROUNDNO "
		//// ---WHERE部分---------
						+ "WHERE "
						+ "("
						+   "(OP.LOG_DATETIME BETWEEN @LOG_DATETIME_FROM AND @LOG_DATETIME_TO) "
							+ "OR "
						+   "(OP.LOG_DATETIME BETWEEN "
						+     "CASE WHEN (@LOG_DATETIME_FROM > 0) AND (@LOG_DATETIME_TO > 0) THEN @LOG_DATETIME_FROM ELSE OP.LOG_DATETIME END "
						+     "AND "
						+     "CASE WHEN (@LOG_DATETIME_FROM > 0) AND (@LOG_DATETIME_TO > 0) THEN @LOG_DATETIME_TO ELSE OP.LOG_DATETIME END "
						+     ") "
						+ ") "
						+ "AND (OP.TAIKAINO = 0 OR OP.TAIKAINO = CASE WHEN @TAIKAINO >= 0 THEN @TAIKAINO ELSE OP.TAIKAINO END) "
						+ "AND (OP.KINOU_CATEGORY_KB = (CASE WHEN @KINOU_CATEGORY_KB >= 0 THEN @KINOU_CATEGORY_KB ELSE OP.KINOU_CATEGORY_KB END)) "
						+ "AND (OP.SOUSA_KB = (CASE WHEN @SOUSA_KB > 0 THEN @SOUSA_KB ELSE OP.SOUSA_KB END)) "
						+ "AND (OP.KYOGINO = (CASE WHEN @KYOGINO > 0 THEN @KYOGINO ELSE OP.KYOGINO END)) "
						+ "AND (OP.LOG_NAIYOU LIKE (CASE WHEN @LOG_NAIYOU <> '' THEN @LOG_NAIYOU ELSE OP.LOG_NAIYOU END)) "
						+ "ORDER BY OP.LOG_DATETIME ASC";
		 		}
		}

		#endregion

		public SQL_SELb786Parameters Parameters {
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public DataSet ResultSet {
			get { return this.resultSet; }
		}
		#region インデクサ

		/// <summary>
		/// SQL_SELb786[i]で、クエリ結果データを1行参照する
		/// </summary>
		public SQL_SELb786Unit this[int index] {
			get { return this.Items[index]; }
		}
		
		#endregion

		#region IEnumerable<SQL_SELb786Unit> メンバ

		IEnumerator<SQL_SELb786Unit> IEnumerable<SQL_SELb786Unit>.GetEnumerator() {
			foreach (var x in this.Items) {
				yield return x;
			}
		}

		#endregion

		#region IEnumerable メンバ

		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELb786Unit>)this).GetEnumerator();
		}

		#endregion

		public SQL_SELb786(SQL_SELb786Parameters parameters) {
			this.parameters = parameters;
		}

		#region 実行

		public override int ExecuteQuery() {
			this.resultSet = new DataSet();
			try {
				var adapter = new SqlDataAdapter(this.Query, this.Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				SqlParameterCollection parameters = command.Parameters;
					parameters.Add("@LOG_DATETIME_FROM", SqlDbType.BigInt).Value = this.parameters.LOG_DATETIME_FROM;
					parameters.Add("@LOG_DATETIME_TO", SqlDbType.BigInt).Value = this.parameters.LOG_DATETIME_TO;
					parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
					parameters.Add("@KINOU_CATEGORY_KB", SqlDbType.Int).Value = this.parameters.KINOU_CATEGORY_KB;
					parameters.Add("@SOUSA_KB", SqlDbType.Int).Value = this.parameters.SOUSA_KB;
					parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
					parameters.Add("@LOG_NAIYOU", SqlDbType.VarChar).Value = this.parameters.LOG_NAIYOU ?? string.Empty;
				adapter.Fill(this.resultSet);
				var arr = new List<SQL_SELb786Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow dr in this.resultSet.Tables[0].Rows) {
						var x = new SQL_SELb786Unit();
						arr.Add(x);
						x.LOG_DATETIME = ConvertToInt64(dr["LOG_DATETIME"]);
						x.KINOU_CATEGORY_KB = ConvertToInt32(dr["KINOU_CATEGORY_KB"]);
						x.SOUSA_KB = ConvertToInt32(dr["SOUSA_KB"]);
						x.MACHINE_NAME = ConvertToString(dr["MACHINE_NAME"]);
						x.LOG_NAIYOU = ConvertToString(dr["LOG_NAIYOU"]);
						x.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
						x.TAIKAIMEI = ConvertToString(dr["TAIKAIMEI"]);
						x.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
						x.KYOGIMEI = ConvertToString(dr["KYOGIMEI"]);
						x.SUBNO = ConvertToInt32(dr["SUBNO"]);
						x.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
						x.ROUNDMEI = ConvertToString(dr["ROUNDMEI"]);
						x.KUMINO = ConvertToString(dr["KUMINO"]);
						x.KUMIMEI = ConvertToString(dr["KUMIMEI"]);
						x.LANE = ConvertToInt32(dr["LANE"]);
						x.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
						x.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);
						x.CHYOUYOUNO = ConvertToInt32(dr["CHYOUYOUNO"]);
						x.EXTEND1 = ConvertToInt32(dr["EXTEND1"]);
						x.EXTEND2 = ConvertToInt32(dr["EXTEND2"]);
						x.EXTEND3 = ConvertToInt32(dr["EXTEND3"]);
						x.EXTEND4 = ConvertToDecimal(dr["EXTEND4"]);
						x.EXTEND5 = ConvertToDecimal(dr["EXTEND5"]);
						x.EXTEND6 = ConvertToDecimal(dr["EXTEND6"]);
						x.EXTEND7 = ConvertToString(dr["EXTEND7"]);
						x.EXTEND8 = ConvertToString(dr["EXTEND8"]);
						x.EXTEND9 = ConvertToString(dr["EXTEND9"]);

					}
					this.Items = arr.ToArray();
				}
			} catch(Exception) {
				throw;
			}
			return 0;
		}

		#endregion
	}

	#endregion

	#region クエリパラメータ

	/// <summary>
	/// SQL_SELb786クエリパラメータ格納クラス
	/// </summary>
	public class SQL_SELb786Parameters {
		private long LOG_DATETIME_FROM_;
		private long LOG_DATETIME_TO_;
		private int TAIKAINO_;
		private int KINOU_CATEGORY_KB_;
		private int SOUSA_KB_;
		private int KYOGINO_;
		private string LOG_NAIYOU_;

		public long LOG_DATETIME_FROM {
			get { return this.LOG_DATETIME_FROM_; }
			set { this.LOG_DATETIME_FROM_ = value; }
		}

		public long LOG_DATETIME_TO {
			get { return this.LOG_DATETIME_TO_; }
			set { this.LOG_DATETIME_TO_ = value; }
		}

		public int TAIKAINO {
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}

		public int KINOU_CATEGORY_KB {
			get { return this.KINOU_CATEGORY_KB_; }
			set { this.KINOU_CATEGORY_KB_ = value; }
		}

		public int SOUSA_KB {
			get { return this.SOUSA_KB_; }
			set { this.SOUSA_KB_ = value; }
		}

		public int KYOGINO {
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}

		public string LOG_NAIYOU {
			get { return this.LOG_NAIYOU_; }
			set { this.LOG_NAIYOU_ = value; }
		}
	}

	#endregion
}
