namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa710 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa710Unit> {
        
        private SQL_SELa710Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa710Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELa710";
            }
        }

        public override string Query {
            get {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO, KYOGISYANO,LAPNO,LAPID,LAPMEI,KIROKU FROM VW_PROGRAMLIST_ROAD_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }
        
        public SQL_SELa710Parameters Parameters {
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
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa710Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SELa710Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELa710Unit> System.Collections.Generic.IEnumerable<SQL_SELa710Unit>.GetEnumerator() {
            foreach (SQL_SELa710Unit current in Items) {
                yield return current;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa710Unit>)(this)).GetEnumerator();
        }

        public SQL_SELa710(SQL_SELa710Parameters  parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);

                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;

                dataAdapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SELa710Unit> items = new System.Collections.Generic.List<SQL_SELa710Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELa710Unit unit = new SQL_SELa710Unit();
                        items.Add(unit);

                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.LAPNO = ConvertToInt32(row["LAPNO"]);
                        unit.LAPID = ConvertToInt32(row["LAPID"]);
                        unit.LAPMEI = ConvertToString(row["LAPMEI"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                    }

                    this.Items = items.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
