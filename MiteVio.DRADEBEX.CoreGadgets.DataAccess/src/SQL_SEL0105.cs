namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0105 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0105Unit> {
        
        private SQL_SEL0105Unit[] itemsField;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0105Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0105";
            }
        }
        
        public override string Query {
            get {
                return "SELECT ISNULL(MAX(SYUMOKUNO), 0) AS SYUMOKUNO FROM TBL_SYUMOKU_MASTER";
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0105Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0105Unit> System.Collections.Generic.IEnumerable<SQL_SEL0105Unit>.GetEnumerator() {
            int index = 0;
            SQL_SEL0105Unit[] tempItems = this.Items;
            while (true) {
                if ((index == tempItems.Length)) {
                    yield break;
                }
                else {
                    SQL_SEL0105Unit item = tempItems[index];
                    index = (index + 1);
                    yield return item;
                }
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0105Unit>)(this)).GetEnumerator();
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0105Unit> results = new System.Collections.Generic.List<SQL_SEL0105Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0105Unit result = new SQL_SEL0105Unit();
                        results.Add(result);
                        result.SYUMOKUNO = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                    }
                    this.Items = results.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
