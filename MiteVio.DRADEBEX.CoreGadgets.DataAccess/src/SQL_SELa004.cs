namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa004 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa004Unit> {
        
        private SQL_SELa004Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa004Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa004";
            }
        }

        public override string Query {
            get {
                return "SELECT PRINTNO,LAPNO,LAPMEI,LAPKANA,BIKOU FROM TBL_LAP_MASTER WHERE KUBUNFLG = 2 ORDER BY PRINTNO";
            }
        }

        // The result set of the query
        protected DataSet resultSet;
        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SELa004Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELa004Unit> System.Collections.Generic.IEnumerable<SQL_SELa004Unit>.GetEnumerator() {
            for (int index = 0; (index < this.Items.Length); index = (index + 1)) {
                SQL_SELa004Unit unit = this.Items[index];
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa004Unit>)(this)).GetEnumerator();
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(resultSet);

                List<SQL_SELa004Unit> units = new List<SQL_SELa004Unit>();

                // Convert the DataSet to a strongly-typed result set
                if(resultSet.Tables.Count > 0) {
                    DataTable currentTable = resultSet.Tables[0];

                    // Iterate over the each row
                    foreach(DataRow eachRow in currentTable.Rows) {
                        SQL_SELa004Unit unit = new SQL_SELa004Unit();
                        units.Add(unit);


                        // Convert the column PRINTNO
                        unit.PRINTNO = ConvertToInt32(eachRow["PRINTNO"]);


                        // Convert the column LAPNO
                        unit.LAPNO = ConvertToInt32(eachRow["LAPNO"]);


                        // Convert the column LAPMEI
                        unit.LAPMEI = ConvertToString(eachRow["LAPMEI"]);


                        // Convert the column LAPKANA
                        unit.LAPKANA = ConvertToString(eachRow["LAPKANA"]);


                        // Convert the column BIKOU
                        unit.BIKOU = ConvertToString(eachRow["BIKOU"]);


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
