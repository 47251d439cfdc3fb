using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public partial class SQL_SELa743 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa743Unit> {
        
        private SQL_SELa743Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SELa743";
            }
        }
        
        public override string Query {
            get {
                return "SELECT * FROM TBL_ANY_TIMERACE_KYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND " +
                    "SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }
        
        public SQL_SELa743Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SELa743Unit this[int index] {
            get {
                return this.Items[index];
            }
        }        
        
        System.Collections.Generic.IEnumerator<SQL_SELa743Unit> System.Collections.Generic.IEnumerable<SQL_SELa743Unit>.GetEnumerator() {
            foreach (SQL_SELa743Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa743Unit>)this).GetEnumerator();
        }
        
        public SQL_SELa743(SQL_SELa743Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            // instantiate new DataSet
            this.resultSet = new DataSet();

            try {
                // prepare a new SqlCommand
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                
                // set parameters
                System.Data.SqlClient.SqlParameterCollection paramCollection = cmd.Parameters;
                paramCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                paramCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                paramCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                paramCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                
                // execute
                adapter.Fill(this.resultSet);
                
                // populate unit data
                List<SQL_SELa743Unit> unitSet = new List<SQL_SELa743Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {                        
                        SQL_SELa743Unit unit = new SQL_SELa743Unit();
                        unitSet.Add(unit);
                        
                        unit.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        unit.SYUKEINO = QueryEvaluator.ConvertToInt32(row["SYUKEINO"]);
                        unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                    }
                    // assign into memory
                    this.Items = unitSet.ToArray();
                }
                
                
            }
            catch(Exception e) {
                throw;
            }
            return 0;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELa743 {
        
        private SQL_SELa743Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa743Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
