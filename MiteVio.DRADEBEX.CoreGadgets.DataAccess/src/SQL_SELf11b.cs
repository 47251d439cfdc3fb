namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf11b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf11bUnit> {
        
        private SQL_SELf11bUnit[] itemsField;
        private SQL_SELf11bParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf11bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELf11b";
            }
        }
        
        public override string Query {
            get {
                return "SELECT A.KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SOUJUN, KYOGISYANO FROM TBL" +
                    "_ORDER AS A, TBL_KYOGI AS B WHERE A.TAIKAINO = @TAIKAINO AND A.TAIKAINO = B.TAI" +
                    "KAINO AND A.KYOGINO = B.KYOGINO AND B.GATTAIFLG <> 2";
            }
        }
        
        public SQL_SELf11bParameters Parameters {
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
        
        public SQL_SELf11bUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELf11bUnit> System.Collections.Generic.IEnumerable<SQL_SELf11bUnit>.GetEnumerator() {
            for(int i = 0; i < this.Items.Length; i++) {
                yield return this.Items[i];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf11bUnit>)(this)).GetEnumerator();
        }
        
        public SQL_SELf11b(SQL_SELf11bParameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand   cmd    = adapter.SelectCommand;
                cmd.Transaction                           = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection param = cmd.Parameters;
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                adapter.Fill(resultSet);
                List<SQL_SELf11bUnit> resultTable = new List<SQL_SELf11bUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in (resultSet.Tables[0].Rows)) {
                        SQL_SELf11bUnit unit = new SQL_SELf11bUnit();
                        resultTable.Add(unit);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.SOUJUN = ConvertToInt32(row["SOUJUN"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                    }
                    this.Items = resultTable.ToArray();
                }
            }
            catch (System.Exception) {
                throw;
            }
            return 0;
        }
    }
}
