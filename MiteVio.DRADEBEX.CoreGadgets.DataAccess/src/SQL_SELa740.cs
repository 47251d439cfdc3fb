using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public partial class SQL_SELa740 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa740Unit> {
        
        private SQL_SELa740Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SELa740";
            }
        }
        
        public override string Query {
            get {
                return "SELECT MAX(LAP.LAPNO) AS LAPNO FROM TBL_SYUMOKU_MASTER SYUMOKU_M INNER JOIN TBL_LAP LAP ON SYUMOKU_M.SYUMOKUNO = LAP.SYUMOKUNO " +
                    "INNER JOIN TBL_KYOGI KYOGI ON KYOGI.SYUMOKUNO = SYUMOKU_M.SYUMOKUNO WHERE SYUMOKU_M.SYUMOKUKUBUN = @SYUMOKUKUBUN AND KYOGI.TAIKAINO = @TAIKAINO AND KYOGI.KYOGINO = @KYOGINO";
            }
        }

        
        public SQL_SELa740Parameters Parameters {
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
        
        public SQL_SELa740Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELa740Unit> System.Collections.Generic.IEnumerable<SQL_SELa740Unit>.GetEnumerator() {
            foreach (SQL_SELa740Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa740Unit>)this).GetEnumerator();
        }
        
        public SQL_SELa740(SQL_SELa740Parameters parameters)            
        {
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

                // Set Nullable parameters
                if (this.parameters.SYUMOKUKUBUN.HasValue) {
                    paramCollection.Add("@SYUMOKUKUBUN", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN;
                }
                else {
                    paramCollection.Add("@SYUMOKUKUBUN", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                paramCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                paramCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                
                // execute
                adapter.Fill(this.resultSet);
                
                // populate unit data
                List<SQL_SELa740Unit> unitSet = new List<SQL_SELa740Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {                        
                        SQL_SELa740Unit unit = new SQL_SELa740Unit();
                        unitSet.Add(unit);
                        
                        unit.LAPNO = QueryEvaluator.ConvertToInt32(row["LAPNO"]);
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
    public partial class SQL_SELa740 {
        
        private SQL_SELa740Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa740Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
