namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa305 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa305Unit> {
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa305Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELa305";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COMMENTNO,COMMENTRYAKU,COMMENTMEI,PRINTNO FROM TBL_COMMENT";
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa305Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SELa305Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELa305Unit> System.Collections.Generic.IEnumerable<SQL_SELa305Unit>.GetEnumerator() {
            foreach (SQL_SELa305Unit unit in this.Items) yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa305Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            System.Collections.Generic.List<SQL_SELa305Unit> resultList;
            SQL_SELa305Unit unit;
            int result;
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                dataAdapter.SelectCommand.Transaction = this.Transaction;
                dataAdapter.Fill(this.resultSet);

                resultList = new System.Collections.Generic.List<SQL_SELa305Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        unit = new SQL_SELa305Unit();
                        resultList.Add(unit);

                        // COMMENTNO
                        unit.COMMENTNO = QueryEvaluator.ConvertToInt32(dataRow["COMMENTNO"]);
                        // COMMENTRYAKU
                        unit.COMMENTRYAKU = QueryEvaluator.ConvertToString(dataRow["COMMENTRYAKU"]);
                        // COMMENTMEI
                        unit.COMMENTMEI = QueryEvaluator.ConvertToString(dataRow["COMMENTMEI"]);
                        // PRINTNO
                        unit.PRINTNO = QueryEvaluator.ConvertToInt32(dataRow["PRINTNO"]);
                    }
                    this.Items = resultList.ToArray();
                }
                result = 0;
            }
            catch (System.Exception) {
                throw;
            }
            return result;
        }
    }
}
