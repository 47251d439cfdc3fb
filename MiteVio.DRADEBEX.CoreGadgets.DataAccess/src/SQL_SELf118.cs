namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELf118 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf118Unit> {
        
        private SQL_SELf118Unit[] itemsField;

        protected DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SELf118";
            }
        }
        
        public override string Query {
            get {
                return "SELECT (CASE WHEN COUNT(TAIKAINO) = 0 THEN 1 ELSE MAX(TAIKAINO) + 1 END) A" +
                    "S TAIKAINO FROM TBL_TAIKAI";
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf118Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELf118Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SELf118Unit> IEnumerable<SQL_SELf118Unit>.GetEnumerator() {
            foreach (SQL_SELf118Unit unit in Items) {
                yield return unit;
            }
        }

        // Sure, we can return generic IEnumerator, but .NET FW requires us to 
        // also include this non-generic method in the interface.
        System.Collections.IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELf118Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                adapter.Fill(resultSet);
                List<SQL_SELf118Unit> list = new List<SQL_SELf118Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELf118Unit item = new SQL_SELf118Unit();
                        list.Add(item);
                        item.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }
    }
}
