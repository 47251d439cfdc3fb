namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0a02 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0a02Unit> {
        
        private SQL_SEL0a02Unit[] itemsField;

        private SQL_SEL0a02Parameters parameters;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0a02Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        #region Extended
        protected System.Data.DataSet resultSet;
        #endregion Extended

        #region Extended
        public override string Id {
            get {
                return "SQL_SEL0a02";
            }
        }
        #endregion Extended
    
        #region Extended
        public override string Query {
            get {
                return "SELECT KAISI, SYURYO FROM TBL_TAIKAI WHERE TAIKAINO=@TAIKAINO;";
            }
        }
        #endregion Extended
    
        #region Extended
        public SQL_SEL0a02Parameters Parameters {
            get {
                return parameters;
            }
            set {
                this.parameters = value;
            }
        }
        #endregion Extended
        
        #region Extended
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        #endregion Extended
        
        #region Extended
        public SQL_SEL0a02Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #endregion Extended

        #region IEnumerable<SQL_SEL0a02Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL0a02Unit> System.Collections.Generic.IEnumerable<SQL_SEL0a02Unit>.GetEnumerator() {
            foreach (SQL_SEL0a02Unit unit in Items) {
                yield return unit;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0a02Unit>)this).GetEnumerator();
        }
        #endregion IEnumerable<SQL_SEL0a02Unit> Members

        public SQL_SEL0a02(SQL_SEL0a02Parameters parameters) {
            this.parameters = parameters;
        }
        
        #region Extended
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL0a02Unit> items = new System.Collections.Generic.List<SQL_SEL0a02Unit>();
                if (0<this.resultSet.Tables.Count) {
                    foreach(System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0a02Unit unit = new SQL_SEL0a02Unit();
                        items.Add(unit);
                        unit.KAISI = ConvertToString(row["KAISI"]);
                        unit.SYURYO = ConvertToString(row["SYURYO"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            } catch(System.Exception) {
                throw;
            }
        }
        #endregion Extended
    }
}
