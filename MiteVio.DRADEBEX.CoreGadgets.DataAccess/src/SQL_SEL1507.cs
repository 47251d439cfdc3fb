namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1507 : QueryEvaluator,  IEnumerable<SQL_SEL1507Unit>{
        
        private SQL_SEL1507Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1507Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
		
		private SQL_SEL1507Parameters parameters;
		protected DataSet resultSet; 
		
		public override string Id {
			get {return "SQL_SEL1507";}
		}
		
		public override string Query {
			get {
				return 
@"SELECT
	TAIKAINO,
	KYOGINO,
	SUBNO,
	ROUNDNO,
	KUMINO,
	LANE,
	KIROKU,
	JYUNI,
	RCOMMENT,
	PLUS,
	RANK,
	SANKOKIROKU
	,EXTEND1
	,EXTEND2
	,EXTEND3
	,EXTEND4
	,EXTEND5
FROM TBL_RESULT 
WHERE TAIKAINO = @TAIKAINO
    AND KYOGINO = @KYOGINO
    AND SUBNO = @SUBNO
    AND ROUNDNO = @ROUNDNO
    AND KUMINO = @KUMINO
    AND LANE = @LANE
";
			}
		}
		
		public SQL_SEL1507Parameters Parameters {
			get {return this.parameters;}
			set {this.parameters = value;}
		}
		
		public DataSet ResultSet {
			get {return this.resultSet;}
		}
		
		public SQL_SEL1507Unit this[int index]{
			get{return this.Items[index];}
		}
		System.Collections.Generic.IEnumerator<SQL_SEL1507Unit> System.Collections.Generic.IEnumerable<SQL_SEL1507Unit>.GetEnumerator() {
			foreach(SQL_SEL1507Unit item in this.Items) {
				yield return item;
			}
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL1507Unit>)this).GetEnumerator();
		}
		public SQL_SEL1507(
					SQL_SEL1507Parameters parameters
				) {
			this.parameters = parameters;
		}
		
		
		public override int ExecuteQuery() {
			this.resultSet = new DataSet();
			try {
			SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
			SqlCommand command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				SqlParameterCollection parameterSet = command.Parameters;
				parameterSet.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameterSet.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameterSet.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
				parameterSet.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
				parameterSet.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
				parameterSet.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
				adapter.Fill(this.resultSet);
				List<SQL_SEL1507Unit> newItems = new List<SQL_SEL1507Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) 
					{
				        SQL_SEL1507Unit item = new SQL_SEL1507Unit();
						newItems.Add(item);

						item.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
						item.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
						item.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
						item.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
						item.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
						item.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
						item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
						item.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
						item.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
						item.PLUS = QueryEvaluator.ConvertToInt32(row["PLUS"]);
						item.RANK = QueryEvaluator.ConvertToInt32(row["RANK"]);
						item.SANKOKIROKU = QueryEvaluator.ConvertToString(row["SANKOKIROKU"]);
						item.EXTEND1 = QueryEvaluator.ConvertToString(row["EXTEND1"]);
						item.EXTEND2 = QueryEvaluator.ConvertToString(row["EXTEND2"]);
						item.EXTEND3 = QueryEvaluator.ConvertToString(row["EXTEND3"]);
						item.EXTEND4 = QueryEvaluator.ConvertToString(row["EXTEND4"]);
						item.EXTEND5 = QueryEvaluator.ConvertToString(row["EXTEND5"]);
					}
					this.Items = newItems.ToArray();
				}
			}
			catch (Exception) {
				throw;
			}
			return 0;
		}
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1507Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private int lANEField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private string rCOMMENTField;
        
        private int pLUSField;
        
        private bool pLUSFieldSpecified;
        
        private int rANKField;
        
        private bool rANKFieldSpecified;
        
        private string sANKOKIROKUField;
		private string eXTEND1Field;
        private string eXTEND2Field;
        private string eXTEND3Field;
        private string eXTEND4Field;
        private string eXTEND5Field;
        

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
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
        public int RANK {
            get {
                return this.rANKField;
            }
            set {
                this.rANKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RANKSpecified {
            get {
                return this.rANKFieldSpecified;
            }
            set {
                this.rANKFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SANKOKIROKU {
            get {
                return this.sANKOKIROKUField;
            }
            set {
                this.sANKOKIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }

    }
}
