namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1135 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1135Unit> {
        
        private SQL_SEL1135Unit[] itemsField;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1135Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1135";
            }
        }

        public override string Query {
            get {
                return "SELECT COMMENTNO, COMMENTRYAKU FROM TBL_COMMENT WHERE BUNRUI IN (2, 3, 4)";
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL1135Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable Members
        /// <remarks/>
        System.Collections.Generic.IEnumerator<SQL_SEL1135Unit> System.Collections.Generic.IEnumerable<SQL_SEL1135Unit>.GetEnumerator() {
            foreach(SQL_SEL1135Unit item in this.Items) {
                yield return item;
            }
        }
        
        /// <remarks/>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1135Unit>).GetEnumerator();
        }
        #endregion

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = da.SelectCommand;
                command.Transaction = this.Transaction;
                da.Fill(resultSet);
                List<SQL_SEL1135Unit> units = new List<SQL_SEL1135Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1135Unit unit = new SQL_SEL1135Unit();
                        units.Add(unit);
                        unit.COMMENTNO = QueryEvaluator.ConvertToInt32(row["COMMENTNO"]);
                        unit.COMMENTRYAKU = QueryEvaluator.ConvertToString(row["COMMENTRYAKU"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }   
            catch(System.Exception) {
                throw;
            }
        }

    }
}
