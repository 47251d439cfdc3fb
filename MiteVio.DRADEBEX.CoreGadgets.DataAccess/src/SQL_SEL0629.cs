namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Data;
	using System.Data.SqlClient;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0629 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0629Unit> {
		private SQL_SEL0629Unit[] itemsField;

		private SQL_SEL0629Parameters parameters;

		protected DataSet resultSet;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0629Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		public override string Id {
			get {
				return "SQL_SEL0629";
			}
		}

		public override string Query {
			get {
				return "SELECT COUNT(*) AS CNT FROM TBL_ROUND AS R WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO;";
			}
		}

		public SQL_SEL0629Parameters Parameters {
			get {
				return this.parameters;
			}
			set {
				this.parameters = value;
			}
		}

		public DataSet ResultSet {
			get {
				return this.resultSet;
			}
		}

		public SQL_SEL0629Unit this[int index] {
			get {
				return this.Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL0629Unit> System.Collections.Generic.IEnumerable<SQL_SEL0629Unit>.GetEnumerator() {
			foreach (var item in this.Items) {
				yield return item;
			}
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0629Unit>)(this)).GetEnumerator();
		}

		public SQL_SEL0629(SQL_SEL0629Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			this.resultSet = new DataSet();
			try {
				SqlDataAdapter da = new SqlDataAdapter(Query, this.Connection);
				SqlCommand cmd = da.SelectCommand;
				cmd.Transaction = this.Transaction;
				SqlParameterCollection parameters = cmd.Parameters;
				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
				da.Fill(this.resultSet);
				List<SQL_SEL0629Unit> rowUnits = new List<SQL_SEL0629Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL0629Unit rowUnit = new SQL_SEL0629Unit();
						rowUnits.Add(rowUnit);
						rowUnit.CNT = ConvertToInt32(row["CNT"]);
					}
					this.Items = rowUnits.ToArray();
				}
				return 0;
			}
			catch(Exception e) {
				throw;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL0629Unit {
		private int cNTField;

		private bool cNTFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int CNT {
			get {
				return this.cNTField;
			}
			set {
				this.cNTField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CNTSpecified {
			get {
				return this.cNTFieldSpecified;
			}
			set {
				this.cNTFieldSpecified = value;
			}
		}
	}
}
