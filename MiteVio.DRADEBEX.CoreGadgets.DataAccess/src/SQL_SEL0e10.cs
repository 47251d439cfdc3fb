using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

	/// <summary>
	/// AnyTimeRace 競技一覧の取得
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[XmlRoot(Namespace = "", IsNullable = false)]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType = true)]
	public class SQL_SEL0e10 : QueryEvaluator, IEnumerable<SQL_SEL0e10Unit>, IEnumerable {

		private SQL_SEL0e10Unit[] itemsField;
		private SQL_SEL0e10Parameters parameters;
		protected DataSet resultSet;

		[XmlElement("Unit", Form = XmlSchemaForm.Unqualified)]
		public SQL_SEL0e10Unit[] Items {
			get { return itemsField; }
			set { itemsField = value; }
		}

		public override string Id {
			get { return "SQL_SEL0e10"; }
		}

		public override string Query {
			get {
				return "SELECT ATK.SYUKEINO, ATK.ID, SB.SYUBETUNO, SB.SYUBETUMEI, ATK.KYOGINO, ATK.SUBNO, ATK.ROUNDNO, RD.ROUNDMEI, RD.HIDUKE, KG.KYOGIMEI, KGEX.KYOGIMEI_E, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN, SM.SYUMOKUMEI AS SUBMEI, '' AS SUBMEI_E, 0 AS SUBSYUMOKUKUBUN, 0 AS SUBKIROKUKUBUN FROM TBL_ANY_TIMERACE_KYOGI AS ATK LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = ATK.TAIKAINO AND KG.KYOGINO = ATK.KYOGINO LEFT JOIN TBL_KYOGI_EXTE AS KGEX ON KGEX.TAIKAINO = KG.TAIKAINO AND KGEX.KYOGINO = KG.KYOGINO LEFT JOIN TBL_ROUND AS RD ON RD.TAIKAINO = ATK.TAIKAINO AND RD.KYOGINO = ATK.KYOGINO AND RD.SUBNO = ATK.SUBNO AND RD.ROUNDNO = ATK.ROUNDNO LEFT JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO = KG.SYUBETUNO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KG.SYUMOKUNO WHERE ATK.TAIKAINO = @TAIKAINO AND ATK.SYUKEINO = @SYUKEINO AND ATK.SUBNO = 0 UNION SELECT ATK.SYUKEINO, ATK.ID, SB.SYUBETUNO, SB.SYUBETUMEI, ATK.KYOGINO, ATK.SUBNO, ATK.ROUNDNO, RD.ROUNDMEI, RD.HIDUKE, KG.KYOGIMEI, KGEX.KYOGIMEI_E, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN, SM2.SYUMOKUMEI AS SUBMEI, SMEX.SYUMOKUMEI_E AS SUBMEI_E, SM2.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, SM2.KIROKUKUBUN AS SUBKIROKUKUBUN FROM TBL_ANY_TIMERACE_KYOGI AS ATK LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = ATK.TAIKAINO AND KG.KYOGINO = ATK.KYOGINO LEFT JOIN TBL_KYOGI_EXTE AS KGEX ON KGEX.TAIKAINO = KG.TAIKAINO AND KGEX.KYOGINO = KG.KYOGINO LEFT JOIN TBL_ROUND AS RD ON RD.TAIKAINO = ATK.TAIKAINO AND RD.KYOGINO = ATK.KYOGINO AND RD.SUBNO = ATK.SUBNO AND RD.ROUNDNO = ATK.ROUNDNO LEFT JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO = KG.SYUBETUNO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KG.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS SM2 ON SM2.SYUMOKUNO = ATK.SUBNO LEFT JOIN TBL_SYUMOKU_MASTER_EXTE AS SMEX ON SMEX.SYUMOKUNO = ATK.SUBNO WHERE ATK.TAIKAINO = @TAIKAINO AND ATK.SYUKEINO = @SYUKEINO AND ATK.SUBNO <> 0 ORDER BY ATK.ID";
			}
		}

		public SQL_SEL0e10Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		public DataSet ResultSet {
			get { return resultSet; }
		}

		public SQL_SEL0e10Unit this[int index] {
			get { return Items[index]; }
		}

		IEnumerator<SQL_SEL0e10Unit> IEnumerable<SQL_SEL0e10Unit>.GetEnumerator() {
			foreach (SQL_SEL0e10Unit unit in Items) {
				yield return unit;
			}
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SEL0e10Unit>)this).GetEnumerator();
		}

		public SQL_SEL0e10(SQL_SEL0e10Parameters parameters) {
			this.parameters = parameters;
		}

		/// <summary>
		/// クエリを実行し、結果を Items に格納する
		/// </summary>
		/// <returns>常に 0</returns>
		public override int ExecuteQuery() {
			resultSet = new DataSet();

			SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
			SqlCommand command = adapter.SelectCommand;
			command.Transaction = Transaction;
			SqlParameterCollection commandParameters = command.Parameters;
			commandParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
			commandParameters.Add("@SYUKEINO", SqlDbType.Int).Value = parameters.SYUKEINO;
			adapter.Fill(resultSet);

			List<SQL_SEL0e10Unit> units = new List<SQL_SEL0e10Unit>();
			if (resultSet.Tables.Count > 0) {
				foreach (DataRow row in resultSet.Tables[0].Rows) {
					SQL_SEL0e10Unit unit = new SQL_SEL0e10Unit();
					units.Add(unit);
					unit.SYUKEINO = ConvertToInt32(row["SYUKEINO"]);
					unit.SYUKEINOSpecified = true;
					unit.ID = ConvertToInt32(row["ID"]);
					unit.IDSpecified = true;
					unit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
					unit.SYUBETUNOSpecified = true;
					unit.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
					unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
					unit.KYOGINOSpecified = true;
					unit.SUBNO = ConvertToInt32(row["SUBNO"]);
					unit.SUBNOSpecified = true;
					unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
					unit.ROUNDNOSpecified = true;
					unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
					unit.HIDUKE = ConvertToString(row["HIDUKE"]);
					unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
					unit.KYOGIMEI_E = ConvertToString(row["KYOGIMEI_E"]);
					unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
					unit.SYUMOKUKUBUNSpecified = true;
					unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
					unit.KIROKUKUBUNSpecified = true;
					unit.SUBMEI = ConvertToString(row["SUBMEI"]);
					unit.SUBMEI_E = ConvertToString(row["SUBMEI_E"]);
					unit.SUBSYUMOKUKUBUN = ConvertToInt32(row["SUBSYUMOKUKUBUN"]);
					unit.SUBSYUMOKUKUBUNSpecified = true;
					unit.SUBKIROKUKUBUN = ConvertToInt32(row["SUBKIROKUKUBUN"]);
					unit.SUBKIROKUKUBUNSpecified = true;
				}
				Items = units.ToArray();
			}
			return 0;
		}
	}

	/// <summary>
	/// SQL_SEL0e10 の 1 行
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true)]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class SQL_SEL0e10Unit {

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int SYUKEINO { get; set; }

		[XmlIgnore]
		public bool SYUKEINOSpecified { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int ID { get; set; }

		[XmlIgnore]
		public bool IDSpecified { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int SYUBETUNO { get; set; }

		[XmlIgnore]
		public bool SYUBETUNOSpecified { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string SYUBETUMEI { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int KYOGINO { get; set; }

		[XmlIgnore]
		public bool KYOGINOSpecified { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int SUBNO { get; set; }

		[XmlIgnore]
		public bool SUBNOSpecified { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int ROUNDNO { get; set; }

		[XmlIgnore]
		public bool ROUNDNOSpecified { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string ROUNDMEI { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string HIDUKE { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string KYOGIMEI { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string KYOGIMEI_E { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int SYUMOKUKUBUN { get; set; }

		[XmlIgnore]
		public bool SYUMOKUKUBUNSpecified { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int KIROKUKUBUN { get; set; }

		[XmlIgnore]
		public bool KIROKUKUBUNSpecified { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string SUBMEI { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string SUBMEI_E { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int SUBSYUMOKUKUBUN { get; set; }

		[XmlIgnore]
		public bool SUBSYUMOKUKUBUNSpecified { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int SUBKIROKUKUBUN { get; set; }

		[XmlIgnore]
		public bool SUBKIROKUKUBUNSpecified { get; set; }
	}
}
