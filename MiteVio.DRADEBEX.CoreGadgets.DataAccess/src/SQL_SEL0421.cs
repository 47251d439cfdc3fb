namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0421 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0421Unit>, System.Collections.IEnumerable {
		
		private SQL_SEL0421Parameters parameters;
		protected System.Data.DataSet resultSet;

		private SQL_SEL0421Unit[] itemsField;

		public override string Id {
			get {
				return "SQL_SEL0421";
			}
		}

		public override string Query {
			get {
				return "SELECT KUMINO, LANE, SYUKKETU, KYOGISYANO FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}
		public SQL_SEL0421Parameters Parameters {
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

		public SQL_SEL0421Unit this[int index] {
			get {
				return Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL0421Unit> System.Collections.Generic.IEnumerable<SQL_SEL0421Unit>.GetEnumerator() {
			foreach (var item in Items)
				yield return item;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			foreach (var item in this as System.Collections.Generic.IEnumerable<SQL_SEL0421Unit>)
				yield return item;
		}

		public SQL_SEL0421(SQL_SEL0421Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {


			resultSet = new System.Data.DataSet();

			try {

				var da = new SqlDataAdapter(this.Query, this.Connection);

				var cmd = da.SelectCommand;
				cmd.Transaction = this.Transaction;

				var spc = cmd.Parameters;
				spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				spc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
				spc.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
				spc.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;

				da.Fill(resultSet);
				var arr = new List<SQL_SEL0421Unit>();
				if (resultSet.Tables.Count > 0) {

					foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
						var item = new SQL_SEL0421Unit();
						arr.Add(item);
						item.KUMINO = QueryEvaluator.ConvertToInt32(dr["KUMINO"]);
						item.LANE = QueryEvaluator.ConvertToInt32(dr["LANE"]);
						item.SYUKKETU = QueryEvaluator.ConvertToInt32(dr["SYUKKETU"]);
						item.KYOGISYANO = QueryEvaluator.ConvertToInt32(dr["KYOGISYANO"]);
					}

					this.Items = arr.ToArray();
				}
				return 0;
			}
            catch (Exception) {
                throw;
            }
        }

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0421Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

	public class SQL_SEL0421Parameters { 
		
		private int TAIKAINO_;

		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
			}
		}

		private int KYOGINO_;

		public int KYOGINO {
			get {
				return this.KYOGINO_;
			}
			set {
				this.KYOGINO_ = value;
			}
		}

		private int SUBNO_;

		public int SUBNO {
			get {
				return this.SUBNO_;
			}
			set {
				this.SUBNO_ = value;
			}
		}

		private int ROUNDNO_;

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
