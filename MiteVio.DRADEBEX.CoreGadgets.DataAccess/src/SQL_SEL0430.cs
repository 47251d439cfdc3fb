namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0430 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0430Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0430Unit[] itemsField;

        private SQL_SEL0430Parameters parameters;
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0430Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0430";
            }
        }

        public override string Query {
            get {
                return "SELECT ROUNDMEI, KUMISUU, TYAKUDORI, PLUS, TUKAKIROKU FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO;";
            }
        }

		public SQL_SEL0430Parameters Parameters {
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
        
		public SQL_SEL0430Unit this[int index] {
			get {
				return Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL0430Unit> System.Collections.Generic.IEnumerable<SQL_SEL0430Unit>.GetEnumerator() {
			foreach (var item in Items)
				yield return item;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			foreach (var item in this as System.Collections.Generic.IEnumerable<SQL_SEL0430Unit>)
				yield return item;
		}

		public SQL_SEL0430(SQL_SEL0430Parameters parameters) {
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
				var arr = new List<SQL_SEL0430Unit>();
				if (resultSet.Tables.Count > 0) {

					foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
						var item = new SQL_SEL0430Unit();
						arr.Add(item);
						item.ROUNDMEI = QueryEvaluator.ConvertToString(dr["ROUNDMEI"]);
						item.KUMISUU = QueryEvaluator.ConvertToInt32(dr["KUMISUU"]);
						item.TYAKUDORI = QueryEvaluator.ConvertToInt32(dr["TYAKUDORI"]);
						item.PLUS = QueryEvaluator.ConvertToInt32(dr["PLUS"]);
						item.TUKAKIROKU = QueryEvaluator.ConvertToDecimal(dr["TUKAKIROKU"]);
					}

					this.Items = arr.ToArray();
				}
				return 0;
			}
            catch (Exception) {
                throw;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0430Unit {
        
        private string rOUNDMEIField;
        
        private int kUMISUUField;

        private bool kUMISUUFieldSpecified;
        
        private int tYAKUDORIField;

        private bool tYAKUDORIFieldSpecified;
        
        private int pLUSField;

        private bool pLUSFieldSpecified;
        
        private decimal tUKAKIROKUField;

        private bool tUKAKIROKUFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMISUU {
            get {
                return this.kUMISUUField;
            }
            set {
                this.kUMISUUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISUUSpecified {
            get {
                return this.kUMISUUFieldSpecified;
            }
            set {
                this.kUMISUUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYAKUDORI {
            get {
                return this.tYAKUDORIField;
            }
            set {
                this.tYAKUDORIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYAKUDORISpecified {
            get {
                return this.tYAKUDORIFieldSpecified;
            }
            set {
                this.tYAKUDORIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PLUS {
            get {
                return this.pLUSField;
            }
            set {
                this.pLUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PLUSSpecified {
            get {
                return this.pLUSFieldSpecified;
            }
            set {
                this.pLUSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TUKAKIROKU {
            get {
                return this.tUKAKIROKUField;
            }
            set {
                this.tUKAKIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUKAKIROKUSpecified {
            get {
                return this.tUKAKIROKUFieldSpecified;
            }
            set {
                this.tUKAKIROKUFieldSpecified = value;
            }
        }
    }
}
