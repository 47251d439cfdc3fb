namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0709 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0709Unit> {
        
        #region Extended
        protected System.Data.DataSet resultSet;
        #endregion Extended
        
        private SQL_SEL0709Unit[] itemsField;
        #region Extended
        public override string Id {
            get {
                return "SQL_SEL0709";
            }
        }
        #endregion Extended

        #region Extended
        public override string Query {
            get {
                return "SELECT COUNT(*) FROM SYS.OBJECTS WHERE OBJECT_ID = OBJECT_ID('TBL_RSYUKEI')";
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
        public SQL_SEL0709Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #endregion Extended
    
        #region IEnumerable<SQL_SEL0709Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL0709Unit> System.Collections.Generic.IEnumerable<SQL_SEL0709Unit>.GetEnumerator() {
            foreach (SQL_SEL0709Unit unit in Items) {
                yield return unit;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0709Unit>)this).GetEnumerator();
        }
        #endregion IEnumerable<SQL_SEL0709Unit> Members
        
        #region Extended
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL0709Unit> items = new System.Collections.Generic.List<SQL_SEL0709Unit>();
                if (0<this.resultSet.Tables.Count) {
                    foreach(System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0709Unit unit = new SQL_SEL0709Unit();
                        items.Add(unit);
                        unit.Column1 = ConvertToInt32(row["Column1"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            } catch(System.Exception) {
                throw;
            }
        }
        #endregion Extended
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0709Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
