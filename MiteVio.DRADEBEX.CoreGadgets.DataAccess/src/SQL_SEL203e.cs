namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL203e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL203eUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL203eParameters parameters;
        
        private SQL_SEL203eUnit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL203e";
            }
        }
        
        public override string Query {
            get {
                return "SELECT ROUNDNO, KUMINO, KYOGIFLG FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYO" +
                    "GINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO > @ROUNDNO ORDER BY ROUNDNO, KUMIN" +
                    "O";
            }
        }
        
        public SQL_SEL203eParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        protected System.Data.DataSet resultSet;
        
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL203eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SEL203eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL203eUnit> System.Collections.Generic.IEnumerable<SQL_SEL203eUnit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                SQL_SEL203eUnit inst = this.Items[i];
                yield return inst;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL203eUnit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL203e(SQL_SEL203eParameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parametersCollection = cmd.Parameters;
                parametersCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parametersCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parametersCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                parametersCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL203eUnit> lst = new System.Collections.Generic.List<SQL_SEL203eUnit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow r in resultSet.Tables[0].Rows) {
                        SQL_SEL203eUnit u = new SQL_SEL203eUnit();
                        lst.Add(u);
                        u.ROUNDNO = ConvertToInt32(r["ROUNDNO"]);
                        u.KUMINO = ConvertToInt32(r["KUMINO"]);
                        u.KYOGIFLG = ConvertToInt32(r["KYOGIFLG"]);
                    }
                    this.Items = lst.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL203eUnit {
        
        private int rOUNDNOField;
        
        private bool rOUNDNOFieldSpecified;
        
        private int kUMINOField;
        
        private int kYOGIFLGField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROUNDNOSpecified {
            get {
                return this.rOUNDNOFieldSpecified;
            }
            set {
                this.rOUNDNOFieldSpecified = value;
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
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }
    }
}
