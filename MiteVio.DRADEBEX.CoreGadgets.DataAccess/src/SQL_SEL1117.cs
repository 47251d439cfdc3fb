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
	public class SQL_SEL1117: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1117Unit> {
		public override string Id {
			get {
				return "SQL_SEL1117";
			}
		}
		public override string Query {
			get {
				return "SELECT C.COMMENTRYAKU, R.REKIDAINO, R.KIROKU, R.SENSYUMEI, R.HIDUKE, R.SOKUTEI FROM TBL_REKIDAI AS R, TBL_COMMENT AS C WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND (R.SABUNO = @SABUNO OR (@SABUNO IS NULL AND R.SABUNO IS NULL)) AND R.COMMENTNO = C.COMMENTNO ORDER BY C.PRINTNO;";
			}
		}
		private SQL_SEL1117Parameters parameters;
		public SQL_SEL1117Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}
		protected System.Data.DataSet resultSet;
		public System.Data.DataSet ResultSet {
			get { return resultSet; }
		}

		private SQL_SEL1117Unit[] itemsField;

		public SQL_SEL1117Unit this[int index] { get { return Items[index]; } }
		System.Collections.Generic.IEnumerator<SQL_SEL1117Unit> System.Collections.Generic.IEnumerable<SQL_SEL1117Unit>.GetEnumerator() {
			foreach (SQL_SEL1117Unit unit in Items) yield return unit;
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL1117Unit>)this).GetEnumerator();
		}

		public SQL_SEL1117(SQL_SEL1117Parameters parameters) {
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
				if (parameters.SABUNO != null) p.Add("@SABUNO", System.Data.SqlDbType.Int).Value = parameters.SABUNO;
				else p.Add("@SABUNO", System.Data.SqlDbType.Int).Value = DBNull.Value;

				sqlDa.Fill(resultSet);
				var units = new List<SQL_SEL1117Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL1117Unit unit = new SQL_SEL1117Unit();
						units.Add(unit);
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
			} catch (Exception) {
				throw;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1117Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
	public class SQL_SEL1117Parameters {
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
		private int? SABUNO_;
		public int? SABUNO {
			get { return SABUNO_; }
			set { SABUNO_ = value; }
		}
	}
}
