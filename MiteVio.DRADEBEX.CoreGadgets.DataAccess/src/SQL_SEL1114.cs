using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL1114 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1114Unit> {
		public override string Id {
			get {
				return "SQL_SEL1114";
			}
		}
		public override string Query {
			get {
				return "SELECT G.TAIKAINO, KYOGINO, SENSYUNO, JYUNI, KIROKU, KAZE, KUMI, LANE, PREJYUNI, RCOMMENT, SYUKKETU, OPENFLG, SYOZOKUNO1 , SYOZOKUNO2, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, GAKUNEN, SEINEN, KOJINSYOZOKUTIMEI, SYOZOKUMEI FROM (SELECT E.TAIKAINO, KYOGINO, SENSYUNO, JYUNI, KIROKU, KAZE, KUMI, LANE, PREJYUNI, RCOMMENT, SYUKKETU, OPENFLG, SYOZOKUNO1, SYOZOKUNO2, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, GAKUNEN, SEINEN, KOJINSYOZOKUTIMEI FROM (SELECT C.TAIKAINO, C.KYOGINO, SENSYUNO, JYUNI, C.KIROKU, KAZE, KUMI, LANE, PREJYUNI, RCOMMENT, SYUKKETU, OPENFLG FROM (SELECT A.TAIKAINO, A.KYOGINO, SENSYUNO, JYUNI, KIROKU, KAZE, KUMI, A.LANE, PREJYUNI, RCOMMENT, SYUKKETU FROM TBL_TIMERACE AS A LEFT OUTER JOIN TBL_LANE AS B ON SENSYUNO = KYOGISYANO AND KUMI = KUMINO AND A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.LANE = B.LANE WHERE A.TAIKAINO=@TAIKAINO AND A.KYOGINO=@KYOGINO AND SUBNO=@SUBNO AND ROUNDNO=@ROUNDNO) AS C LEFT OUTER JOIN TBL_SANKAKYOGI AS D ON C.TAIKAINO = D.TAIKAINO AND C.KYOGINO = D.KYOGINO AND SENSYUNO = KYOGISYANO) AS E LEFT OUTER JOIN TBL_KYOGISYA AS F ON E.TAIKAINO = F.TAIKAINO AND SENSYUNO = KYOGISYANO) AS G LEFT OUTER JOIN TBL_SYOZOKU AS H ON G.TAIKAINO = H.TAIKAINO AND G.SYOZOKUNO1 = H.SYOZOKUNO WHERE SYUKKETU=@SYUKKETU AND OPENFLG=@OPENFLG ORDER BY JYUNI";
			}
		}
		private SQL_SEL1114Parameters parameters;
		public SQL_SEL1114Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}
		protected System.Data.DataSet resultSet;
		public System.Data.DataSet ResultSet {
			get { return resultSet; }
		}

		private SQL_SEL1114Unit[] itemsField;

		public SQL_SEL1114Unit this[int index] { get { return Items[index]; } }
		System.Collections.Generic.IEnumerator<SQL_SEL1114Unit> System.Collections.Generic.IEnumerable<SQL_SEL1114Unit>.GetEnumerator() {
			foreach (SQL_SEL1114Unit unit in Items) yield return unit;
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL1114Unit>)this).GetEnumerator();
		}

		public SQL_SEL1114(SQL_SEL1114Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			resultSet = new DataSet();
			try {
				SqlDataAdapter sqlDa = new SqlDataAdapter(Query, Connection);
				var cmd = sqlDa.SelectCommand;
				cmd.Transaction = Transaction;
				var p = cmd.Parameters;
				p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				p.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				p.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				if (parameters.SYUKKETU != null) p.Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = parameters.SYUKKETU;
				else p.Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = DBNull.Value;
				if (parameters.OPENFLG != null) p.Add("@OPENFLG", System.Data.SqlDbType.Int).Value = parameters.OPENFLG;
				else p.Add("@OPENFLG", System.Data.SqlDbType.Int).Value = DBNull.Value;

				sqlDa.Fill(resultSet);
				var units = new List<SQL_SEL1114Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL1114Unit unit = new SQL_SEL1114Unit();
						units.Add(unit);
						unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.SENSYUNO = ConvertToInt32(row["SENSYUNO"]);
						unit.JYUNI = ConvertToInt32(row["JYUNI"]);
						unit.KIROKU = ConvertToString(row["KIROKU"]);
						unit.KAZE = ConvertToString(row["KAZE"]);
						unit.KUMI = ConvertToInt32(row["KUMI"]);
						unit.LANE = ConvertToInt32(row["LANE"]);
						unit.PREJYUNI = ConvertToInt32(row["PREJYUNI"]);
						unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
						unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
						unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
						unit.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
						unit.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);
						unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
						unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						unit.SEINEN = ConvertToString(row["SEINEN"]);
						unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
					}
					Items = units.ToArray();
				}
				return 0;
			} catch (Exception) {
				throw;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1114Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
	public class SQL_SEL1114Parameters {
		private int TAIKAINO_;
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		private int KYOGINO_;
		public int KYOGINO {
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		private int SUBNO_;
		public int SUBNO {
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		private int ROUNDNO_;
		public int ROUNDNO {
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
		private int? SYUKKETU_;
		public int? SYUKKETU {
			get { return SYUKKETU_; }
			set { SYUKKETU_ = value; }
		}
		private int? OPENFLG_;
		public int? OPENFLG {
			get { return OPENFLG_; }
			set { OPENFLG_ = value; }
		}
	}
}
