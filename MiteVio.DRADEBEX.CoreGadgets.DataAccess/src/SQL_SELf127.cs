namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class SQL_SELf127 : QueryEvaluator, IEnumerable<SQL_SELf127Unit> {
        
        private SQL_SELf127Unit[] itemsField;
        
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf127Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get {
                return "SQL_SELf127";
            }
        }
        public override string Query {
            get {
                return "SELECT (CASE WHEN COUNT(NO) = 0 THEN 0 ELSE MAX(NO) + 1 END) AS NO FROM " +
                    "TBL_PROPERTIES";
            }
        }
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        public SQL_SELf127Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SELf127Unit> IEnumerable<SQL_SELf127Unit>.GetEnumerator() {
            foreach (SQL_SELf127Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            IEnumerable<SQL_SELf127Unit> i = (IEnumerable<SQL_SELf127Unit>) this;
            return i.GetEnumerator();
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                adapter.Fill(this.resultSet);
                List<SQL_SELf127Unit> units = new List<SQL_SELf127Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELf127Unit unit = new SQL_SELf127Unit();
                        units.Add(unit);
                        unit.NO = ConvertToInt32(row["NO"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
