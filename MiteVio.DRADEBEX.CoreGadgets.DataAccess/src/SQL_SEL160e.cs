namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.Design.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL160e : QueryEvaluator, IEnumerable<SQL_SEL160eUnit> {
        
        private SQL_SEL160eUnit[] itemsField;
        
        protected System.Data.DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL160e";
            }
        }
        
        public override string Query {
            get {
                return "SELECT LAPNO, LAPMEI, LAPKANA, KUBUNFLG, BIKOU " +
                    "FROM TBL_LAP_MASTER " +
                    "ORDER BY KUBUNFLG, LAPNO";
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL160eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL160eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL160eUnit> IEnumerable<SQL_SEL160eUnit>.GetEnumerator() {
            foreach (SQL_SEL160eUnit unit in this.Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL160eUnit>)this).GetEnumerator();
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();

            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                adapter.Fill(this.resultSet);

                List<SQL_SEL160eUnit> tempSitai = new List<SQL_SEL160eUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL160eUnit unit = new SQL_SEL160eUnit();
                        tempSitai.Add(unit);
                        
                        unit.LAPNO = QueryEvaluator.ConvertToInt32(row["LAPNO"]);
                        unit.LAPMEI = QueryEvaluator.ConvertToString(row["LAPMEI"]);
                        unit.LAPKANA = QueryEvaluator.ConvertToString(row["LAPKANA"]);
                        unit.KUBUNFLG = QueryEvaluator.ConvertToInt32(row["KUBUNFLG"]);
                        unit.BIKOU = QueryEvaluator.ConvertToString(row["BIKOU"]);
                    }
                    this.Items = tempSitai.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }
    }    
}
