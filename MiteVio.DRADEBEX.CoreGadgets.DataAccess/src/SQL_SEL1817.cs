#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1817 : QueryEvaluator,System.Collections.Generic.IEnumerable<SQL_SEL1817Unit> {
        protected System.Data.DataSet resultSet;
        private SQL_SEL1817Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL1817";
            }
        }

        public override string Query {
            get {
                return "SELECT MAX(PRINTNO) AS MAXNO FROM TBL_PRINT_OBSERVER";
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL1817Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SEL1817Unit> System.Collections.Generic.IEnumerable<SQL_SEL1817Unit>.GetEnumerator()
        {
            foreach(SQL_SEL1817Unit item in this.Items)
            {
                yield return item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1817Unit>)this).GetEnumerator();
        }

        public SQL_SEL1817() {
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL1817Unit> items = new System.Collections.Generic.List<SQL_SEL1817Unit>();
                if(resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1817Unit item = new SQL_SEL1817Unit();
                        items.Add(item);
                        item.MAXNO = QueryEvaluator.ConvertToInt32(row["MAXNO"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1817Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}

#pragma warning restore 1591
