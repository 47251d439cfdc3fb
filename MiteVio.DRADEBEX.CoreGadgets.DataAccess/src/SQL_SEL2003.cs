namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL2003 
        : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL2003Unit>, System.Collections.IEnumerable {

        protected System.Data.DataSet resultSet;
        SQL_SEL2003Unit[] itemsField;

        SQL_SEL2003Parameters parameters;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL2003Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL2003";
            }
        }

        public override string Query {
            get {
                return "SELECT * FROM (SELECT *, ROW_NUMBER() OVER( ORDER BY CREATE_DATE ) AS RN FROM TB" +
                    "L_RSYUKEI_OBSERVER) AS T WHERE T.RN = @ROWNO";
            }
        }

        public SQL_SEL2003Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL2003Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL2003Unit> System.Collections.Generic.IEnumerable<SQL_SEL2003Unit>.GetEnumerator() {
            SQL_SEL2003Unit[] items = this.Items;
            for (int i = 0; (i < items.Length); i = (i + 1)) {
                SQL_SEL2003Unit item = items[i];
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL2003Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL2003(SQL_SEL2003Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;

                System.Data.SqlClient.SqlParameterCollection parametersCollection = command.Parameters;
                if ((parameters.ROWNO != null)) {
                    parametersCollection.Add("@ROWNO", System.Data.SqlDbType.VarChar).Value = parameters.ROWNO;
                }else {
                    parametersCollection.Add("@ROWNO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL2003Unit> units = new System.Collections.Generic.List<SQL_SEL2003Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL2003Unit unit = new SQL_SEL2003Unit();
                        units.Add(unit);
                        unit.TYPENO = ConvertToInt32(row["TYPENO"]);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.KANMONNO = ConvertToInt32(row["KANMONNO"]);
                        unit.TEAMNO = ConvertToInt32(row["TEAMNO"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.JYUSHINJIKOKU = ConvertToDecimal(row["JYUSHINJIKOKU"]);
                        unit.COMMENT_FLG = ConvertToInt32(row["COMMENT_FLG"]);
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
                        unit.CREATE_DATE = ConvertToDateTime(row["CREATE_DATE"]);
                        unit.UPDATE_DATE = ConvertToDateTime(row["UPDATE_DATE"]);
                        unit.RN = ConvertToInt64(row["RN"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }catch (System.Exception) {
                throw;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL2003Unit {
        
        private int tYPENOField;
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private int kANMONNOField;
        
        private int tEAMNOField;
        
        private int kYOGISYANOField;
        
        private int lANEField;
        
        private decimal jYUSHINJIKOKUField;
        
        private int cOMMENT_FLGField;
        
        private string eXTEND1Field;
        
        private string eXTEND2Field;
        
        private string eXTEND3Field;
        
        private string eXTEND4Field;
        
        private string eXTEND5Field;
        
        private System.DateTime cREATE_DATEField;
        
        private System.DateTime uPDATE_DATEField;
        
        private long rnField;

        private bool rnFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYPENO {
            get {
                return this.tYPENOField;
            }
            set {
                this.tYPENOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KANMONNO {
            get {
                return this.kANMONNOField;
            }
            set {
                this.kANMONNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAMNO {
            get {
                return this.tEAMNOField;
            }
            set {
                this.tEAMNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal JYUSHINJIKOKU {
            get {
                return this.jYUSHINJIKOKUField;
            }
            set {
                this.jYUSHINJIKOKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COMMENT_FLG {
            get {
                return this.cOMMENT_FLGField;
            }
            set {
                this.cOMMENT_FLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime CREATE_DATE {
            get {
                return this.cREATE_DATEField;
            }
            set {
                this.cREATE_DATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime UPDATE_DATE {
            get {
                return this.uPDATE_DATEField;
            }
            set {
                this.uPDATE_DATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long RN {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RNSpecified {
            get {
                return this.rnFieldSpecified;
            }
            set {
                this.rnFieldSpecified = value;
            }
        }
    }
}
