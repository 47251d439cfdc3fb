namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;

    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb719 : QueryEvaluator, IEnumerable<SQL_SELb719Unit> {
        
        private SQL_SELb719Unit[] itemsField;
        
        private SQL_SELb719Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb719Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELb719";
            }
        }
        
        public override string Query {
            get {
                return "SELECT C.COMMENTNO, C.PRINTNO, C.COMMENTRYAKU, R.REKIDAINO, R.KIROKU, R.SENSYUMEI, R.HIDUKE, R.SOKUTEI FROM TBL_REKIDAI AS R, TBL_COMMENT AS C WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.COMMENTNO = C.COMMENTNO AND SABUNO = 0";
            }
        }
        
        public SQL_SELb719Parameters Parameters {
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
        
        public SQL_SELb719Unit this[int index] {
            get { return this.Items[index]; }
        }
        
		#region IEnumerable<SQL_SELb719Unit> メンバ
		
		IEnumerator<SQL_SELb719Unit> IEnumerable<SQL_SELb719Unit>.GetEnumerator() {
            foreach (SQL_SELb719Unit unit in this.Items) {
                yield return unit;
            }
		}
		
		#endregion
		
		#region IEnumerable メンバ
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELb719Unit>)this).GetEnumerator();
		}
		
		#endregion
		
		public SQL_SELb719(SQL_SELb719Parameters parameters) {
			this.parameters = parameters;
		}
		
		public override int ExecuteQuery() {
			
			resultSet = new System.Data.DataSet();
			
			try {
				SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
				
				SqlCommand cmd = da.SelectCommand;
				cmd.Transaction = Transaction;
				
				var cmdParams = cmd.Parameters;				cmdParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;				cmdParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				
				da.Fill(resultSet);
				
				var unitsList = new List<SQL_SELb719Unit>();
				
				if (resultSet.Tables.Count>0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						var unit = new SQL_SELb719Unit();
						unitsList.Add(unit);
						
						unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
						unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
						unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
						unit.REKIDAINO = ConvertToInt32(row["REKIDAINO"]);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						unit.SENSYUMEI = ConvertToString(row["SENSYUMEI"]);
						unit.HIDUKE = ConvertToString(row["HIDUKE"]);
						unit.SOKUTEI = ConvertToInt32(row["SOKUTEI"]);
					}
					
                    this.Items = unitsList.ToArray();
				}
				
				return 0;
				
			} catch (System.Exception) {
				throw;
			}
		} // ExecuteQuery()
		
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb719Unit {
        
        private int cOMMENTNOField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private string cOMMENTRYAKUField;
        
        private int rEKIDAINOField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string sENSYUMEIField;
        
        private string hIDUKEField;
        
        private int sOKUTEIField;
        
        private bool sOKUTEIFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COMMENTNO {
            get {
                return this.cOMMENTNOField;
            }
            set {
                this.cOMMENTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTRYAKU {
            get {
                return this.cOMMENTRYAKUField;
            }
            set {
                this.cOMMENTRYAKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int REKIDAINO {
            get {
                return this.rEKIDAINOField;
            }
            set {
                this.rEKIDAINOField = value;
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
        public string SENSYUMEI {
            get {
                return this.sENSYUMEIField;
            }
            set {
                this.sENSYUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOKUTEI {
            get {
                return this.sOKUTEIField;
            }
            set {
                this.sOKUTEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOKUTEISpecified {
            get {
                return this.sOKUTEIFieldSpecified;
            }
            set {
                this.sOKUTEIFieldSpecified = value;
            }
        }


    }
    
    public class SQL_SELb719Parameters {
        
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
