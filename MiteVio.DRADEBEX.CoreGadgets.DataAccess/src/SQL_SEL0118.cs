namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0118 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0118Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0118Unit[] itemsField;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0118Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0118";
            }
        }
        
        public override string Query {
            get {
                return "SELECT ISNULL(MAX(COMMENTNO),0) AS COMMENTNO FROM TBL_COMMENT";
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0118Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0118Unit> System.Collections.Generic.IEnumerable<SQL_SEL0118Unit>.GetEnumerator() {
            int index = 0;
            SQL_SEL0118Unit[] localItems = this.Items;
            for (; (index < localItems.Length); index = (index + 1)) {
                SQL_SEL0118Unit inst = localItems[index];
                yield return inst;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0118Unit>)(this)).GetEnumerator();
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter a = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = a.SelectCommand;
                cmd.Transaction = this.Transaction;
                a.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0118Unit> items = new System.Collections.Generic.List<SQL_SEL0118Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    System.Data.DataTable dt = this.resultSet.Tables[0];
                    foreach (System.Data.DataRow r in dt.Rows) {
                        SQL_SEL0118Unit rowData = new SQL_SEL0118Unit();
                        items.Add(rowData);
                        rowData.COMMENTNO = QueryEvaluator.ConvertToInt32(r["COMMENTNO"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception ex) {
                throw;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0118Unit {
        
        private int cOMMENTNOField;
        
        private bool cOMMENTNOFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COMMENTNO {
            get {
                return this.cOMMENTNOField;
            }
            set {
                this.cOMMENTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COMMENTNOSpecified {
            get {
                return this.cOMMENTNOFieldSpecified;
            }
            set {
                this.cOMMENTNOFieldSpecified = value;
            }
        }
    }
}
