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
	public class SQL_SEL0333 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0333Unit>, System.Collections.IEnumerable {

		private SQL_SEL0333Parameters parameters;

		protected System.Data.DataSet resultSet;

		private SQL_SEL0333Unit[] itemsField;

		public override string Id {
			get {
				return "SQL_SEL0333";
			}
		}

		public override string Query {
			get {
				return "SELECT TK.KYOGISYANO, TK.KYOGISYAMEI, TK.KYOGISYAKANA, TK.GAKUNEN, TK.SEINEN, TK.K" +
					"OJINSYOZOKUTIMEI, TK.NUMBER1, TK.NUMBER2, TRET.KIROKU, TRET.RANK, TRET.EXTEND2 FR" +
					"OM TBL_KYOGISYA TK, TBL_RESULT AS TRET, TBL_SANKAKYOGI AS SK, TBL_LANE AS TLANE W" +
					"HERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKAINO = TRET.TAIKAINO AND SK.TAIKAINO = T" +
					"RET.TAIKAINO AND TLANE.TAIKAINO = TRET.TAIKAINO AND TRET.KYOGINO = @KYOGINO AND T" +
					"LANE.KYOGINO = TRET.KYOGINO AND SK.KYOGINO = TRET.KYOGINO AND TK.KYOGISYANO = @KY" +
					"OGISYANO AND TK.KYOGISYANO = TLANE.KYOGISYANO AND TLANE.KYOGISYANO = SK.KYOGISYAN" +
					"O AND TRET.SUBNO = @SUBNO AND TLANE.SUBNO = TRET.SUBNO AND TRET.ROUNDNO = @ROUNDN" +
					"O AND TLANE.ROUNDNO = TRET.ROUNDNO AND TRET.KUMINO = TLANE.KUMINO AND TRET.LANE =" +
					" TLANE.LANE;";
			}
		}

		public SQL_SEL0333Parameters Parameters {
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

		public SQL_SEL0333Unit this[int index] {
			get {
				return this.Items[index];
			}
		}

		public SQL_SEL0333(SQL_SEL0333Parameters parameters) {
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
				parameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;
				parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
				parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
				dataAdapter.Fill(this.resultSet);
				System.Collections.Generic.List<SQL_SEL0333Unit> unitList = new System.Collections.Generic.List<SQL_SEL0333Unit>();
				if ((this.resultSet.Tables.Count > 0)) {
					foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL0333Unit unit = new SQL_SEL0333Unit();
						unitList.Add(unit);
						unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
						unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
						unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
						unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
						unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
						unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
						unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
						unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
						unit.RANK = QueryEvaluator.ConvertToInt32(row["RANK"]);
						unit.EXTEND2 = QueryEvaluator.ConvertToString(row["EXTEND2"]);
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
		public SQL_SEL0333Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL0333Unit> System.Collections.Generic.IEnumerable<SQL_SEL0333Unit>.GetEnumerator() {
			SQL_SEL0333Unit[] items = this.Items;
			SQL_SEL0333Unit item;
			for (int i = 0; (i < items.Length); i = (i + 1)) {
				item = items[i];
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0333Unit>)(this)).GetEnumerator();
		}
	}

	/// <remarks/>
	public class SQL_SEL0333Parameters {

		private int TAIKAINO_;

		private int KYOGINO_;

		private int KYOGISYANO_;

		private int SUBNO_;

		private int ROUNDNO_;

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

		public int KYOGISYANO {
			get {
				return this.KYOGISYANO_;
			}
			set {
				this.KYOGISYANO_ = value;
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
	}
}
