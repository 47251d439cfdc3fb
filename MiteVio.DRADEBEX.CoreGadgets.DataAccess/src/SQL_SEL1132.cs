namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SQL_SEL1132", Namespace="", IsNullable=false)]
    public class SQL_SEL1132 : QueryEvaluator ,
        System.Collections.Generic.IEnumerable<SQL_SEL1132Unit> {
        
        private SQL_SEL1132Unit[] itemsField;
        
        private SQL_SEL1132Parameters parameters;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1132Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL1132";
            }
        }
        
        public override string Query {
            get {
                return "SELECT KYOGINO, SUBNO, ROUNDNO, KUMINO, LAPNO, KYOGIFLG, HOST, " +
                    "KYOGIFLG2, HOST2 " +
                    "FROM TBL_RESULT_LAP " +
                    "WHERE TAIKAINO = @TAIKAINO " +
                    "AND KYOGINO = @KYOGINO " +
                    "AND SUBNO = @SUBNO " +
                    "AND ROUNDNO = @ROUNDNO";
            }
        }
        
        public SQL_SEL1132Parameters Parameters {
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
        
        public SQL_SEL1132Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL1132Unit> System.Collections.Generic.IEnumerable<SQL_SEL1132Unit>.GetEnumerator() {
            foreach (SQL_SEL1132Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1132Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL1132(SQL_SEL1132Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = sqlAdapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                sqlAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL1132Unit> retValue = new System.Collections.Generic.List<SQL_SEL1132Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1132Unit unit = new SQL_SEL1132Unit();
                        retValue.Add(unit);
                        unit.KYOGINO= QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
						unit.SUBNO= QueryEvaluator.ConvertToInt32(row["SUBNO"]);
						unit.ROUNDNO= QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
						unit.KUMINO= QueryEvaluator.ConvertToInt32(row["KUMINO"]);
						unit.LAPNO= QueryEvaluator.ConvertToInt32(row["LAPNO"]);
						unit.KYOGIFLG= QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
						unit.HOST= QueryEvaluator.ConvertToString(row["HOST"]);
						unit.KYOGIFLG2= QueryEvaluator.ConvertToInt32(row["KYOGIFLG2"]);
						unit.HOST2= QueryEvaluator.ConvertToString(row["HOST2"]);
                    }
                    this.Items = retValue.ToArray();
                }
                return 0;
            } catch (System.Exception ex) {
                throw;
            }
        }
    }
}
