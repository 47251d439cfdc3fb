using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

	/// <summary>
	/// 競技の歴代記録とコメントの取得
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
	[XmlType(AnonymousType = true)]
	[XmlRoot(Namespace = "", IsNullable = false)]
	public class SQL_SEL0e0b : QueryEvaluator, IEnumerable<SQL_SEL0e0bUnit>, IEnumerable {

		private SQL_SEL0e0bUnit[] itemsField;
		private SQL_SEL0e0bParameters parameters;
		protected DataSet resultSet;

		[XmlElement("Unit", Form = XmlSchemaForm.Unqualified)]
		public SQL_SEL0e0bUnit[] Items {
			get { return itemsField; }
			set { itemsField = value; }
		}

		public override string Id {
			get { return "SQL_SEL0e0b"; }
		}

		public override string Query {
			get {
				return "SELECT C.COMMENTNO, C.PRINTNO, C.COMMENTRYAKU, R.REKIDAINO, R.KIROKU, R.SENSYUMEI, R.HIDUKE, R.SOKUTEI FROM TBL_REKIDAI AS R, TBL_COMMENT AS C WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.COMMENTNO = C.COMMENTNO";
			}
		}

		public SQL_SEL0e0bParameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		public DataSet ResultSet {
			get { return resultSet; }
		}

		public SQL_SEL0e0bUnit this[int index] {
			get { return Items[index]; }
		}

		IEnumerator<SQL_SEL0e0bUnit> IEnumerable<SQL_SEL0e0bUnit>.GetEnumerator() {
			foreach (SQL_SEL0e0bUnit unit in Items) {
				yield return unit;
			}
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SEL0e0bUnit>)this).GetEnumerator();
		}

		public SQL_SEL0e0b(SQL_SEL0e0bParameters parameters) {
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
			commandParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
			adapter.Fill(resultSet);

			List<SQL_SEL0e0bUnit> units = new List<SQL_SEL0e0bUnit>();
			if (resultSet.Tables.Count > 0) {
				foreach (DataRow row in resultSet.Tables[0].Rows) {
					SQL_SEL0e0bUnit unit = new SQL_SEL0e0bUnit();
					units.Add(unit);
					unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
					unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
					unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
					unit.REKIDAINO = ConvertToInt32(row["REKIDAINO"]);
					unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
					unit.SENSYUMEI = ConvertToString(row["SENSYUMEI"]);
					unit.HIDUKE = ConvertToString(row["HIDUKE"]);
					unit.SOKUTEI = ConvertToInt32(row["SOKUTEI"]);
				}
				Items = units.ToArray();
			}
			return 0;
		}
	}

	/// <summary>
	/// SQL_SEL0e0b の 1 行
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true)]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class SQL_SEL0e0bUnit {

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int COMMENTNO { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int PRINTNO { get; set; }

		[XmlIgnore]
		public bool PRINTNOSpecified { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string COMMENTRYAKU { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int REKIDAINO { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public decimal KIROKU { get; set; }

		[XmlIgnore]
		public bool KIROKUSpecified { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string SENSYUMEI { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string HIDUKE { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int SOKUTEI { get; set; }

		[XmlIgnore]
		public bool SOKUTEISpecified { get; set; }
	}
}
