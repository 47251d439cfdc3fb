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
    public partial class SQL_SEL1406 : QueryEvaluator, IEnumerable<SQL_SEL1406Unit> {
        
        private SQL_SEL1406Unit[] itemsField;
        
        private SQL_SEL1406Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1406Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1406";
            }
        }
        
        public override string Query {
            get {
                return "SELECT RS.SIGINO, L.ID, RS.KIROKU, RS.EXTEND1, RS.EXTEND2 " +
                    "FROM TBL_RESULT_SIGI AS RS, TBL_LAP AS L, TBL_KYOGI AS K " +
                    "WHERE RS.TAIKAINO = @TAIKAINO AND RS.KYOGINO = @KYOGINO AND RS.SUBNO = @SUBNO AND RS.ROUNDNO = @ROUNDNO AND RS.KUMINO = @KUMINO " +
                    "AND RS.LANE = @LANE AND RS.TAIKAINO = K.TAIKAINO AND RS.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = L.SYUMOKUNO AND RS.SIGINO = L.LAPNO " +
                    "ORDER BY L.ID";
            }
        }

        public SQL_SEL1406Parameters Parameters {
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
        

        public SQL_SEL1406Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL1406Unit> IEnumerable<SQL_SEL1406Unit>.GetEnumerator() {
            foreach (SQL_SEL1406Unit unit in this.Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1406Unit>)this).GetEnumerator();
        }

        public SQL_SEL1406(SQL_SEL1406Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();

            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                adapter.Fill(this.resultSet);

                List<SQL_SEL1406Unit> tempSitai = new List<SQL_SEL1406Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1406Unit unit = new SQL_SEL1406Unit();
                        tempSitai.Add(unit);
                        
                        unit.SIGINO = QueryEvaluator.ConvertToInt32(row["SIGINO"]);
                        unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        unit.EXTEND1 = QueryEvaluator.ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = QueryEvaluator.ConvertToString(row["EXTEND2"]);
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
