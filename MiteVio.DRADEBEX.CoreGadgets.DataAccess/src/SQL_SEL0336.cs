namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0336 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0336Unit>, System.Collections.IEnumerable {

		private SQL_SEL0336Parameters parameters;

		protected System.Data.DataSet resultSet;

		private SQL_SEL0336Unit[] itemsField;

		public override string Id {
			get {
				return "SQL_SEL0336";
			}
		}

		public override string Query {
			get {
				return "SELECT COUNT(KIROKU) AS COUNT FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KY" +
					"OGINO = @KYOGINO AND SUBNO = @SUBNO;";
			}
		}

		public SQL_SEL0336Parameters Parameters {
			get {
				return this.parameters;
			}
			set {
				this.parameters = value;
			}
		}

		public System.Data.DataSet ResultSet {
			get {
				return this.resultSet;
			}
		}

		public SQL_SEL0336Unit this[int index] {
			get {
				return this.Items[index];
			}
		}

		public SQL_SEL0336(SQL_SEL0336Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			this.resultSet = new System.Data.DataSet();
			try {
				System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
				System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
				command.Transaction = this.Transaction;
				System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
				parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
				dataAdapter.Fill(this.resultSet);
				System.Collections.Generic.List<SQL_SEL0336Unit> unitList = new System.Collections.Generic.List<SQL_SEL0336Unit>();
				if ((this.resultSet.Tables.Count > 0)) {
					foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL0336Unit unit = new SQL_SEL0336Unit();
						unitList.Add(unit);
						unit.COUNT = QueryEvaluator.ConvertToInt32(row["COUNT"]);
					}
					this.Items = unitList.ToArray();
				}
				return 0;
			}
			catch (System.Exception) {
				throw;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0336Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL0336Unit> System.Collections.Generic.IEnumerable<SQL_SEL0336Unit>.GetEnumerator() {
			SQL_SEL0336Unit[] items = this.Items;
			SQL_SEL0336Unit item;
			for (int i = 0; (i < items.Length); i = (i + 1)) {
				item = items[i];
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0336Unit>)(this)).GetEnumerator();
		}
	}

	/// <remarks/>
	public class SQL_SEL0336Parameters {

		private int TAIKAINO_;

		private int KYOGINO_;

		private int SUBNO_;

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
	}
}
