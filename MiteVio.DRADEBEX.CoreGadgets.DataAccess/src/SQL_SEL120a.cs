namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SQL_SEL120a", Namespace="", IsNullable=false)]
    public class SQL_SEL120a : QueryEvaluator ,
        System.Collections.Generic.IEnumerable<SQL_SEL120aUnit> {
        
        private SQL_SEL120aUnit[] itemsField;
        
        private SQL_SEL120aParameters parameters;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL120aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL120a";
            }
        }
        
        public override string Query {
            get {
                return "SELECT C.COMMENTNO, C.PRINTNO, C.COMMENTRYAKU, R.REKIDAINO, R.KIROKU, R.SENSYUME" +
                    "I, R.HIDUKE, R.SOKUTEI " +
                    "FROM TBL_REKIDAI AS R, TBL_COMMENT AS C " +
                    "WHERE R.TAIKAINO = @TAIKAINO " +
                    "AND R.KYOGINO = @KYOGINO " +
                    "AND R.SABUNO = @SABUNO " +
                    "AND R.COMMENTNO = C.COMMENTNO";
            }
        }
        
        public SQL_SEL120aParameters Parameters {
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
        
        public SQL_SEL120aUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL120aUnit> System.Collections.Generic.IEnumerable<SQL_SEL120aUnit>.GetEnumerator() {
            foreach (SQL_SEL120aUnit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL120aUnit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL120a(SQL_SEL120aParameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = sqlAdapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                if (this.parameters.SABUNO.HasValue) {
                    parameters.Add("@SABUNO", System.Data.SqlDbType.Int).Value = this.parameters.SABUNO;
                }
                else {
                    parameters.Add("@SABUNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                sqlAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL120aUnit> retValue = new System.Collections.Generic.List<SQL_SEL120aUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL120aUnit unit = new SQL_SEL120aUnit();
                        retValue.Add(unit);
                        unit.COMMENTNO= QueryEvaluator.ConvertToInt32(row["COMMENTNO"]);
						unit.PRINTNO= QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
						unit.COMMENTRYAKU= QueryEvaluator.ConvertToString(row["COMMENTRYAKU"]);
						unit.REKIDAINO= QueryEvaluator.ConvertToInt32(row["REKIDAINO"]);
						unit.KIROKU= QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
						unit.SENSYUMEI= QueryEvaluator.ConvertToString(row["SENSYUMEI"]);
						unit.HIDUKE= QueryEvaluator.ConvertToString(row["HIDUKE"]);
						unit.SOKUTEI= QueryEvaluator.ConvertToInt32(row["SOKUTEI"]);
                    }
                    this.Items = retValue.ToArray();
                }
                return 0;
            } catch (System.Exception ex) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL120aUnit {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COMMENTNO {
            get {
                return this.cOMMENTNOField;
            }
            set {
                this.cOMMENTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTRYAKU {
            get {
                return this.cOMMENTRYAKUField;
            }
            set {
                this.cOMMENTRYAKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int REKIDAINO {
            get {
                return this.rEKIDAINOField;
            }
            set {
                this.rEKIDAINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SENSYUMEI {
            get {
                return this.sENSYUMEIField;
            }
            set {
                this.sENSYUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOKUTEI {
            get {
                return this.sOKUTEIField;
            }
            set {
                this.sOKUTEIField = value;
            }
        }
        
        /// <remarks/>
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
    
}
