namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELa713 : QueryEvaluator,  System.Collections.Generic.IEnumerable<SQL_SELa713Unit> {
        
        private SQL_SELa713Unit[] itemsField;

        #region Automatic Implementation
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa713Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        #endregion

        #region Properties accessing parent defined abstract items
        public override string Id { get { return "SQL_SELa713"; } }

        public override string Query { get { return "SELECT COMMENTNO,COMMENTRYAKU,COMMENTMEI,PRINTNO FROM TBL_COMMENT"; } }

        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet { get { return resultSet; } }

        #endregion
        #region IEnumerable<SQL_SELa713Unit> members
        System.Collections.Generic.IEnumerator<SQL_SELa713Unit> System.Collections.Generic.IEnumerable<SQL_SELa713Unit>.GetEnumerator() {
            foreach (SQL_SELa713Unit item in Items)
                yield return item;
        }
        #endregion
        #region Numeric Indexer
        public SQL_SELa713Unit this[int index] {
            get { return this.Items[index]; }
        }
        #endregion
        #region IEnumerable members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SELa713Unit>).GetEnumerator();
        }
        #endregion
        #region Override Execute function
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();

            try {
                new System.Data.SqlClient.SqlDataAdapter(Query, Connection){
                    SelectCommand = {
                        Transaction = Transaction
                    }
                }.Fill(resultSet);

                System.Collections.Generic.List<SQL_SELa713Unit> list = new System.Collections.Generic.List<SQL_SELa713Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa713Unit unit = new SQL_SELa713Unit();
                        list.Add(unit);
                        unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
                        unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        unit.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        #endregion
    }
}
