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
	public class SQL_SEL1104: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1104Unit> {
		public override string Id {
			get {
				return "SQL_SEL1104";
			}
		}
		public override string Query {
			get {
				return "SELECT B.SYUBETUNO, A.SENSYUMEI, A.KIROKU, A.HIDUKE FROM TBL_REKIDAI A, TBL_KYOGI B WHERE A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.TAIKAINO = @TAIKAINO AND (A.SABUNO = @SABUNO OR (@SABUNO IS NULL AND A.SABUNO IS NULL)) AND A.KYOGINO = @KYOGINO ORDER BY HIDUKE";
			}
		}
		private SQL_SEL1104Parameters parameters;
		public SQL_SEL1104Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}
		protected System.Data.DataSet resultSet;
		public System.Data.DataSet ResultSet {
			get { return resultSet; }
		}

		private SQL_SEL1104Unit[] itemsField;

		public SQL_SEL1104Unit this[int index] { get { return Items[index]; } }
		System.Collections.Generic.IEnumerator<SQL_SEL1104Unit> System.Collections.Generic.IEnumerable<SQL_SEL1104Unit>.GetEnumerator() {
			foreach (SQL_SEL1104Unit unit in Items) yield return unit;
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL1104Unit>)this).GetEnumerator();
		}

		public SQL_SEL1104(SQL_SEL1104Parameters parameters) {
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
				if (parameters.SABUNO != null) p.Add("@SABUNO", System.Data.SqlDbType.Int).Value = parameters.SABUNO;
				else p.Add("@SABUNO", System.Data.SqlDbType.Int).Value = DBNull.Value;
				p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

				sqlDa.Fill(resultSet);
				var units = new List<SQL_SEL1104Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL1104Unit unit = new SQL_SEL1104Unit();
						units.Add(unit);
						unit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
						unit.SENSYUMEI = ConvertToString(row["SENSYUMEI"]);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						unit.HIDUKE = ConvertToString(row["HIDUKE"]);
					}
					Items = units.ToArray();
				}
				return 0;
			} catch (Exception) {
				throw;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1104Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
	public class SQL_SEL1104Parameters {
		private int TAIKAINO_;
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		private int? SABUNO_;
		public int? SABUNO {
			get { return SABUNO_; }
			set { SABUNO_ = value; }
		}
		private int KYOGINO_;
		public int KYOGINO {
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
	}
}
