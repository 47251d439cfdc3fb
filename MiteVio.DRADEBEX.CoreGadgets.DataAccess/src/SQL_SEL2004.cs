namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL2004 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL2004Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL2004Unit[] itemsField;
        
        private SQL_SEL2004Parameters parameters;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL2004Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL2004";
            }
        }
        
        public override string Query {
            get {
                return "SELECT (MAX(ID)) AS NEWNO FROM TBL_RSYUKEI_CONDITION WHERE TAIKAINO = @TAIKAIN" +
                    "O";
            }
        }
        
        public SQL_SEL2004Parameters Parameters {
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
        
        public SQL_SEL2004Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL2004Unit> System.Collections.Generic.IEnumerable<SQL_SEL2004Unit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                SQL_SEL2004Unit inst = this.Items[i];
                yield return inst;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL2004Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL2004(SQL_SEL2004Parameters parameters) {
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
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL2004Unit> lst = new System.Collections.Generic.List<SQL_SEL2004Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow r in resultSet.Tables[0].Rows) {
                        SQL_SEL2004Unit u = new SQL_SEL2004Unit();
                        lst.Add(u);
                        u.NEWNO = ConvertToInt32(r["NEWNO"]);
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL2004Unit {
        
        private int nEWNOField;
        
        private bool nEWNOFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NEWNO {
            get {
                return this.nEWNOField;
            }
            set {
                this.nEWNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NEWNOSpecified {
            get {
                return this.nEWNOFieldSpecified;
            }
            set {
                this.nEWNOFieldSpecified = value;
            }
        }
    }
}
