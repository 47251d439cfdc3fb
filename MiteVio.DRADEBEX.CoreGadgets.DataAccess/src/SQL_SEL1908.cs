namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL1908 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1908Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL1908Parameters parameters;
        
        private SQL_SEL1908Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL1908";
            }
        }
        
        public override string Query {
            get {
                return "SELECT L.ID FROM TBL_KYOGI K" +
                    " LEFT JOIN TBL_LAP L ON K.SYUMOKUNO = L.SYUMOKUNO AND L.LAPNO = @LAPNO " +
                    "WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO;";

            }
        }
        
        public SQL_SEL1908Parameters Parameters {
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
        public SQL_SEL1908Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SEL1908Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL1908Unit> System.Collections.Generic.IEnumerable<SQL_SEL1908Unit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                SQL_SEL1908Unit inst = this.Items[i];
                yield return inst;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1908Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL1908(SQL_SEL1908Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parametersCollection = cmd.Parameters;
                parametersCollection.Add("@LAPNO", System.Data.SqlDbType.Int).Value = parameters.LAPNO;
                parametersCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parametersCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL1908Unit> lst = new System.Collections.Generic.List<SQL_SEL1908Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow r in resultSet.Tables[0].Rows) {
                        SQL_SEL1908Unit u = new SQL_SEL1908Unit();
                        lst.Add(u);
                        u.ID = ConvertToInt32(r["ID"]);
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
    
    public partial class SQL_SEL1908Parameters {
        
        private int LAPNO_;
        
        private int TAIKAINO_;
        
        private int KYOGINO_;

        public int LAPNO {
            get {
                return LAPNO_;
            }
            set {
                LAPNO_ = value;
            }
        }

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
    }
}
