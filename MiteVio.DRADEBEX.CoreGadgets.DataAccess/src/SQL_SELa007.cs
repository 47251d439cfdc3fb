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
    public class SQL_SELa007 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa007Unit> {
        
        private SQL_SELa007Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa007Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa007";
            }
        }

        public override string Query {
            get {
                return "SELECT PRINTNO,COMMENTNO,BUNRUI,COMMENTRYAKU,UTIWAKE,COMMENTMEI FROM TBL_COMMENT ORDER BY PRINTNO";
            }
        }

        // The result set of the query
        protected DataSet resultSet;
        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SELa007Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELa007Unit> System.Collections.Generic.IEnumerable<SQL_SELa007Unit>.GetEnumerator() {
            for (int index = 0; (index < this.Items.Length); index = (index + 1)) {
                SQL_SELa007Unit unit = this.Items[index];
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa007Unit>)(this)).GetEnumerator();
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(resultSet);

                List<SQL_SELa007Unit> units = new List<SQL_SELa007Unit>();

                // Convert the DataSet to a strongly-typed result set
                if(resultSet.Tables.Count > 0) {
                    DataTable currentTable = resultSet.Tables[0];

                    // Iterate over the each row
                    foreach(DataRow eachRow in currentTable.Rows) {
                        SQL_SELa007Unit unit = new SQL_SELa007Unit();
                        units.Add(unit);


                        // Convert the column PRINTNO
                        unit.PRINTNO = ConvertToInt32(eachRow["PRINTNO"]);


                        // Convert the column COMMENTNO
                        unit.COMMENTNO = ConvertToInt32(eachRow["COMMENTNO"]);


                        // Convert the column BUNRUI
                        unit.BUNRUI = ConvertToString(eachRow["BUNRUI"]);


                        // Convert the column COMMENTRYAKU
                        unit.COMMENTRYAKU = ConvertToString(eachRow["COMMENTRYAKU"]);


                        // Convert the column UTIWAKE
                        unit.UTIWAKE = ConvertToInt32(eachRow["UTIWAKE"]);


                        // Convert the column COMMENTMEI
                        unit.COMMENTMEI = ConvertToString(eachRow["COMMENTMEI"]);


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
