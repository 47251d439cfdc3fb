using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL1807 : QueryEvaluator , System.Collections.Generic.IEnumerable<SQL_SEL1807Unit>, System.Collections.IEnumerable {
		private SQL_SEL1807Parameters parameters;
		protected DataSet resultSet;
		private SQL_SEL1807Unit[] itemsField;
		
		public override string Id {
			get {
				return "SQL_SEL1807";
			}
		}
		
		public override string Query {
			get {
				return "SELECT 0 AS SOUGOUJYUNI, " +	
					"L.TAIKAINO, L.KYOGINO, L.SUBNO, L.ROUNDNO, L.KUMINO, L.LANE, " +
					"K.KYOGISYANO, K.SYOZOKUNO1, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA, K.SEIBETU, K.GAKUNEN, K.SEINEN, K.RIKUREN, K.KYOGISYAFLG, " + 
					"L.SYUKKETU, S.SYOZOKUMEI, S.SYOZOKUKANA, S.SYOZOKUSEISIKI, SK.OPENFLG, " +
					"CASE WHEN R.JYUNI IS NULL OR R.JYUNI = 0 THEN 2147483646 ELSE R.JYUNI END AS JYUNI, " +
					"CASE WHEN R.KIROKU IS NULL THEN CAST( 0 AS DECIMAL(9,3)) ELSE R.KIROKU END AS KIROKU, " +
					"R.EXTEND1, R.EXTEND2, R.EXTEND3, R.RCOMMENT " + 
					"FROM TBL_LANE L LEFT JOIN TBL_KYOGISYA K ON L.TAIKAINO = K.TAIKAINO AND L.KYOGISYANO = K.KYOGISYANO LEFT JOIN TBL_SYOZOKU S ON K.TAIKAINO = S.TAIKAINO AND K.SYOZOKUNO1 = S.SYOZOKUNO " +
					"LEFT JOIN TBL_SANKAKYOGI SK ON L.TAIKAINO = SK.TAIKAINO AND L.KYOGINO = SK.KYOGINO AND L.KYOGISYANO = SK.KYOGISYANO " + 
					"LEFT OUTER JOIN TBL_RESULT R ON L.TAIKAINO = R.TAIKAINO AND L.KYOGINO = R.KYOGINO AND L.SUBNO = R.SUBNO AND L.ROUNDNO = R.ROUNDNO AND L.KUMINO = R.KUMINO AND L.LANE = R.LANE " +
					"WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.LANE = @LANE " +
					"ORDER BY JYUNI, L.SYUKKETU, SK.OPENFLG DESC, R.KIROKU, L.LANE, K.NUMBER1, K.NUMBER2, KYOGISYANO";
			}
		}
		
		public SQL_SEL1807Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		public System.Data.DataSet ResultSet {
			get {
				return resultSet;
			}
		}

		public SQL_SEL1807Unit this[int index] {
			get {
				return Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL1807Unit> System.Collections.Generic.IEnumerable<SQL_SEL1807Unit>.GetEnumerator() {
			foreach (SQL_SEL1807Unit item in Items) {
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL1807Unit>)this).GetEnumerator();
		}

		public SQL_SEL1807(SQL_SEL1807Parameters parameters) {
			this.parameters = parameters;
		}
		
		public override System.Int32 ExecuteQuery() {
			resultSet = new DataSet();
			try {
				SqlDataAdapter adapter = new SqlDataAdapter(Query, this.Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = Transaction;
				SqlParameterCollection paramCollection = command.Parameters;
				paramCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				paramCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				paramCollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
				adapter.Fill(resultSet);
				List<SQL_SEL1807Unit> itemsList = new List<SQL_SEL1807Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach(DataRow dataRow in resultSet.Tables[0].Rows) {
						SQL_SEL1807Unit unit = new SQL_SEL1807Unit();
						itemsList.Add(unit);
						unit.SOUGOUJYUNI = ConvertToInt32(dataRow["SOUGOUJYUNI"]);
						unit.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);
						unit.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
						unit.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
						unit.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
						unit.KUMINO = ConvertToInt32(dataRow["KUMINO"]);
						unit.LANE = ConvertToInt32(dataRow["LANE"]);
						unit.KYOGISYANO = ConvertToInt32(dataRow["KYOGISYANO"]);
						unit.SYOZOKUNO1 = ConvertToInt32(dataRow["SYOZOKUNO1"]);
						unit.NUMBER1 = ConvertToString(dataRow["NUMBER1"]);
						unit.NUMBER2 = ConvertToInt32(dataRow["NUMBER2"]);
						unit.KYOGISYAMEI = ConvertToString(dataRow["KYOGISYAMEI"]);
						unit.KYOGISYAKANA = ConvertToString(dataRow["KYOGISYAKANA"]);
						unit.SEIBETU = ConvertToInt32(dataRow["SEIBETU"]);
						unit.GAKUNEN = ConvertToString(dataRow["GAKUNEN"]);
						unit.SEINEN = ConvertToString(dataRow["SEINEN"]);
						unit.RIKUREN = ConvertToString(dataRow["RIKUREN"]);
						unit.KYOGISYAFLG = ConvertToInt32(dataRow["KYOGISYAFLG"]);
						unit.SYUKKETU = ConvertToInt32(dataRow["SYUKKETU"]);
						unit.SYOZOKUMEI = ConvertToString(dataRow["SYOZOKUMEI"]);
						unit.SYOZOKUKANA = ConvertToString(dataRow["SYOZOKUKANA"]);
						unit.SYOZOKUSEISIKI = ConvertToString(dataRow["SYOZOKUSEISIKI"]);
						unit.OPENFLG = ConvertToInt32(dataRow["OPENFLG"]);
						unit.JYUNI = ConvertToInt32(dataRow["JYUNI"]);
						unit.KIROKU = ConvertToDecimal(dataRow["KIROKU"]);
						unit.EXTEND1 = ConvertToString(dataRow["EXTEND1"]);
						unit.EXTEND2 = ConvertToString(dataRow["EXTEND2"]);
						unit.EXTEND3 = ConvertToString(dataRow["EXTEND3"]);
						unit.RCOMMENT = ConvertToString(dataRow["RCOMMENT"]);
					}
					this.Items = itemsList.ToArray();
				}
				return 0;
			}
			catch(Exception) {
				throw;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1807Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

	public class SQL_SEL1807Parameters {
		private int TAIKAINO_;

		public int TAIKAINO {
			get {
				return TAIKAINO_;
			}
			set {
				TAIKAINO_ = value;
			}
		}

		private int KYOGINO_;

		public int KYOGINO {
			get {
				return KYOGINO_;
			}
			set {
				KYOGINO_ = value;
			}
		}

		private int LANE_;

		public int LANE {
			get {
				return LANE_;
			}
			set {
				LANE_ = value;
			}
		}
	}

}
