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
	public class SQL_SEL0618 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0618Unit> {
		private SQL_SEL0618Unit[] itemsField;

		private SQL_SEL0618Parameters parameters;

		protected DataSet resultSet;

		public override string Id {
			get {
				return "SQL_SEL0618";
			}
		}

		public override string Query {
			get {
				return "SELECT COUNT(*) AS COUNT FROM TBL_LANE AS LA, TBL_RESULT AS RE WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO AND LA.KUMINO = @KUMINO AND LA.TAIKAINO = RE.TAIKAINO AND LA.KYOGINO = RE.KYOGINO AND LA.SUBNO = RE.SUBNO AND LA.ROUNDNO = RE.ROUNDNO AND LA.KUMINO = RE.KUMINO AND LA.LANE = RE.LANE";
			}
		}

		public SQL_SEL0618Parameters Parameters {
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

		public SQL_SEL0618Unit this[int index] {
			get {
				return this.Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL0618Unit> System.Collections.Generic.IEnumerable<SQL_SEL0618Unit>.GetEnumerator() {
			foreach (var item in this.Items) {
				yield return item;
			}
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0618Unit>)(this)).GetEnumerator();
		}

		public SQL_SEL0618(SQL_SEL0618Parameters parameters) {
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
				parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
				parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
				da.Fill(this.resultSet);
				List<SQL_SEL0618Unit> rowUnits = new List<SQL_SEL0618Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL0618Unit rowUnit = new SQL_SEL0618Unit();
						rowUnits.Add(rowUnit);
						rowUnit.COUNT = ConvertToInt32(row["COUNT"]);
					}
					this.Items = rowUnits.ToArray();
				}
				return 0;
			}
			catch(Exception e) {
				throw;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0618Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

	public class SQL_SEL0618Parameters {
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;

		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
			}
		}

		public int KYOGINO {
			get {
				return this.KYOGINO_;
			}
			set {
				this.KYOGINO_ = value;
			}
		}

		public int SUBNO {
			get {
				return this.SUBNO_;
			}
			set {
				this.SUBNO_ = value;
			}
		}

		public int ROUNDNO {
			get {
				return this.ROUNDNO_;
			}
			set {
				this.ROUNDNO_ = value;
			}
		}

		public int KUMINO {
			get {
				return this.KUMINO_;
			}
			set {
				this.KUMINO_ = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL0618Unit {
		private int cOUNTField;

		private bool cOUNTFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int COUNT {
			get {
				return this.cOUNTField;
			}
			set {
				this.cOUNTField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool COUNTSpecified {
			get {
				return this.cOUNTFieldSpecified;
			}
			set {
				this.cOUNTFieldSpecified = value;
			}
		}
	}
}
