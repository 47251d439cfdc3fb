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
	public class SQL_SEL0339 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0339Unit>, System.Collections.IEnumerable {

		private SQL_SEL0339Parameters parameters;

		protected System.Data.DataSet resultSet;

		private SQL_SEL0339Unit[] itemsField;

		public override string Id {
			get {
				return "SQL_SEL0339";
			}
		}

		public override string Query {
			get {
				return "SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, K" +
					"S.GAKUNEN, KS.SEINEN, KS.KOJINSYOZOKUTIMEI, KS.SYOZOKUNO1, S.SYOZOKUMEI, S.SYOZOK" +
					"UKANA, ST.SYOZOKUTINO, ST.SYOZOKUTIMEI, CASE WHEN KOS.TOKUTEN < 0 THEN 0.000 ELSE" +
					" CAST(KOS.TOKUTEN AS DECIMAL(32,3)) END AS KIROKU, SK.KIROKUFLG, SK.OPENFLG FROM" +
					" TBL_KYOGISYA KS LEFT JOIN TBL_SANKAKYOGI SK ON KS.TAIKAINO = SK.TAIKAINO AND KS." +
					"KYOGISYANO = SK.KYOGISYANO LEFT JOIN TBL_SYOZOKU S ON KS.TAIKAINO = S.TAIKAINO AN" +
					"D KS.SYOZOKUNO1 = S.SYOZOKUNO LEFT JOIN TBL_SYOZOKUTI ST ON S.SYOZOKUTINO = ST.SYO" +
					"ZOKUTINO LEFT JOIN TBL_KYOGI K ON SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYO" +
					"GINO LEFT JOIN TBL_KONSEI_SYUKEI KOS ON KS.TAIKAINO = KOS.TAIKAINO AND K.KYOGINO =" +
					" KOS.KYOGINO AND KS.KYOGISYANO = KOS.KYOGISYANO WHERE KS.TAIKAINO = @TAIKAINO AND" +
					" K.KYOGINO = @KYOGINO AND KS.KYOGISYAFLG = @KYOGISYAFLG ORDER BY KIROKU DESC";
			}
		}

		public SQL_SEL0339Parameters Parameters {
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

		public SQL_SEL0339Unit this[int index] {
			get {
				return this.Items[index];
			}
		}

		public SQL_SEL0339(SQL_SEL0339Parameters parameters) {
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
				if ((this.parameters.KYOGISYAFLG != null)) {
					parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYAFLG;
				}
				else {
					parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				dataAdapter.Fill(this.resultSet);
				System.Collections.Generic.List<SQL_SEL0339Unit> unitList = new System.Collections.Generic.List<SQL_SEL0339Unit>();
				if ((this.resultSet.Tables.Count > 0)) {
					foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL0339Unit unit = new SQL_SEL0339Unit();
						unitList.Add(unit);
						unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
						unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
						unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
						unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
						unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
						unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
						unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
						unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						unit.SYOZOKUNO1 = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO1"]);
						unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
						unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
						unit.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);
						unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
						unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
						unit.KIROKUFLG = QueryEvaluator.ConvertToInt32(row["KIROKUFLG"]);
						unit.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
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
		public SQL_SEL0339Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL0339Unit> System.Collections.Generic.IEnumerable<SQL_SEL0339Unit>.GetEnumerator() {
			SQL_SEL0339Unit[] items = this.Items;
			SQL_SEL0339Unit item;
			for (int i = 0; (i < items.Length); i = (i + 1)) {
				item = items[i];
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0339Unit>)(this)).GetEnumerator();
		}
	}

	/// <remarks/>
	public class SQL_SEL0339Parameters {

		private int TAIKAINO_;

		private int KYOGINO_;

		private System.Nullable<int> KYOGISYAFLG_;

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

		public System.Nullable<int> KYOGISYAFLG {
			get {
				return this.KYOGISYAFLG_;
			}
			set {
				this.KYOGISYAFLG_ = value;
			}
		}
	}
}
