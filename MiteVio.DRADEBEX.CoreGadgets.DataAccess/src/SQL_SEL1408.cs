namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System;
    
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1408 : QueryEvaluator, IEnumerable<SQL_SEL1408Unit> {
        
        private SQL_SEL1408Unit[] itemsField;

        [XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1408Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
		
		private SQL_SEL1408Parameters parameters;
		protected DataSet resultSet; 
		
		public override string Id {
			get {return "SQL_SEL1408";}
		}
		
		public override string Query {
			get {
				return 
@"SELECT
    KM.ID,
	R.TAIKAINO,
	R.KYOGINO,
	R.SUBNO,
	R.ROUNDNO,
	SM.SYUMOKUKUBUN,
	SM.KIROKUKUBUN
FROM TBL_ROUND AS R, TBL_KONSEI_MASTER AS KM, TBL_SYUMOKU_MASTER AS SM, TBL_KYOGI AS K
WHERE R.TAIKAINO = @TAIKAINO
	AND R.KYOGINO = @KYOGINO
	AND R.TAIKAINO = K.TAIKAINO
	AND R.KYOGINO = K.KYOGINO
	AND K.SYUMOKUNO = KM.SYUMOKUNO
    AND KM.KONSEINO = R.SUBNO
    AND R.SUBNO = SM.SYUMOKUNO
ORDER BY KM.ID 
";
			}
		}
		
		public SQL_SEL1408Parameters Parameters {
			get {return this.parameters;}
			set {this.parameters = value;}
		}
		
		public DataSet ResultSet {
			get {return this.resultSet;}
		}
		
		public SQL_SEL1408Unit this[int index]{
			get{return this.Items[index];}
		}
		System.Collections.Generic.IEnumerator<SQL_SEL1408Unit> System.Collections.Generic.IEnumerable<SQL_SEL1408Unit>.GetEnumerator() {
			foreach(SQL_SEL1408Unit item in this.Items) {
				yield return item;
			}
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL1408Unit>)this).GetEnumerator();
		}
		public SQL_SEL1408(
					SQL_SEL1408Parameters parameters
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
				adapter.Fill(this.resultSet);
				List<SQL_SEL1408Unit> newItems = new List<SQL_SEL1408Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) 
					{
				        SQL_SEL1408Unit item = new SQL_SEL1408Unit();
						newItems.Add(item);

						item.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
						item.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
						item.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
						item.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
						item.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
						item.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
						item.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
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
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class SQL_SEL1408Unit {
        
        private int idField;
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }
    }
}
