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
	public class SQL_SEL0b0i : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b0iUnit> {
		private SQL_SEL0b0iUnit[] itemsField;

		private SQL_SEL0b0iParameters parameters;

		protected DataSet resultSet;

		public override string Id {
			get {
				return "SQL_SEL0b0i";
			}
		}

		public override string Query {
			get {
				return "SELECT DISTINCT(A.HIDUKE) FROM TBL_ROUND AS A WHERE A.TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO ORDER BY A.HIDUKE";
			}
		}

		public SQL_SEL0b0iParameters Parameters {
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

		public SQL_SEL0b0iUnit this[int index] {
			get {
				return this.Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL0b0iUnit> System.Collections.Generic.IEnumerable<SQL_SEL0b0iUnit>.GetEnumerator() {
			foreach (var item in this.Items) {
				yield return item;
			}
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0b0iUnit>)(this)).GetEnumerator();
		}

		public SQL_SEL0b0i(SQL_SEL0b0iParameters parameters) {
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
				da.Fill(this.resultSet);
				List<SQL_SEL0b0iUnit> rowUnits = new List<SQL_SEL0b0iUnit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL0b0iUnit rowUnit = new SQL_SEL0b0iUnit();
						rowUnits.Add(rowUnit);
						rowUnit.HIDUKE = ConvertToString(row["HIDUKE"]);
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
		public SQL_SEL0b0iUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

	public class SQL_SEL0b0iParameters {
		private int TAIKAINO_;
		private int KYOGINO_;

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
	}
}
