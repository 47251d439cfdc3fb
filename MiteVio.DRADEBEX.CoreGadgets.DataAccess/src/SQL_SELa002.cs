namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELa002 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa002Unit>, System.Collections.IEnumerable {
        
        private SQL_SELa002Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa002Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa002";
            }
        }
        
        public override string Query {
            get {
                return "SELECT A.PRINTNO,A.SYUMOKUNO,COUNT(B.LAPNO)AS CNT FROM TBL_SYUMOKU_MASTER AS" +
                    " A LEFT JOIN TBL_LAP AS B ON A.SYUMOKUNO = B.SYUMOKUNO GROUP BY A.PRINTNO,A.SYUM" +
                    "OKUNO";
            }
        }
        
        protected System.Data.DataSet resultSet;
        
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        public SQL_SELa002Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELa002Unit> System.Collections.Generic.IEnumerable<SQL_SELa002Unit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                SQL_SELa002Unit inst = this.Items[i];
                yield return inst;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa002Unit>)(this)).GetEnumerator();
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SELa002Unit> lst = new System.Collections.Generic.List<SQL_SELa002Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow r in resultSet.Tables[0].Rows) {
                        SQL_SELa002Unit u = new SQL_SELa002Unit();
                        lst.Add(u);
                        u.PRINTNO = ConvertToInt32(r["PRINTNO"]);
                        u.SYUMOKUNO = ConvertToInt32(r["SYUMOKUNO"]);
                        u.CNT = ConvertToInt32(r["CNT"]);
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
    public partial class SQL_SELa002Unit {
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private int sYUMOKUNOField;
        
        private int cNTField;
        
        private bool cNTFieldSpecified;
        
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
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CNT {
            get {
                return this.cNTField;
            }
            set {
                this.cNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CNTSpecified {
            get {
                return this.cNTFieldSpecified;
            }
            set {
                this.cNTFieldSpecified = value;
            }
        }
    }
}
