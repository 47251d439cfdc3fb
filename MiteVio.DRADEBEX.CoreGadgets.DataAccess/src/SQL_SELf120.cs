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
    public class SQL_SELf120 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf120Unit> {
        
        private SQL_SELf120Unit[] itemsField;
        private SQL_SELf120Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf120Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELf120";
            }
        }
        
        public override string Query {
            get {
                return "SELECT KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT, PLU" +
                    "S, RANK, SANKOKIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5 FROM TBL_RESU" +
                    "LT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROU" +
                    "NDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }
        
        public SQL_SELf120Parameters Parameters {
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
        
        public SQL_SELf120Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELf120Unit> System.Collections.Generic.IEnumerable<SQL_SELf120Unit>.GetEnumerator() {
            for(int i = 0; i < this.Items.Length; i++) {
                yield return this.Items[i];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf120Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SELf120(SQL_SELf120Parameters parameters) {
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
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                adapter.Fill(resultSet);
                List<SQL_SELf120Unit> resultTable = new List<SQL_SELf120Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in (resultSet.Tables[0].Rows)) {
                        SQL_SELf120Unit unit = new SQL_SELf120Unit();
                        resultTable.Add(unit);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.PLUS = ConvertToInt32(row["PLUS"]);
                        unit.RANK = ConvertToInt32(row["RANK"]);
                        unit.SANKOKIROKU = ConvertToString(row["SANKOKIROKU"]);
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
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
