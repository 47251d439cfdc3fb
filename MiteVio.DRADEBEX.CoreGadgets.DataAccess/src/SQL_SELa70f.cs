namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa70f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa70fUnit> {
        
        private SQL_SELa70fUnit[] itemsField;
        
        private SQL_SELa70fParameters parameters;
        
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa70fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa70f";
            }
        }

        public override string Query {
            get {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO, ROUNDMEI,LANE,KYOGISYANO, NUMBER1,NUMBER2,KYOGISYAMEI,GAKUNEN,SEINEN, KYOGISYAKANA,KOJINSYOZOKUTIMEI,SYOZOKUMEI, JYUNI,KIROKU,RCOMMENT,OPENFLG,SYUKKETU FROM VW_PROGRAMLIST_ROAD_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }
        
        public SQL_SELa70fParameters Parameters {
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
        
        public SQL_SELa70fUnit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELa70fUnit> System.Collections.Generic.IEnumerable<SQL_SELa70fUnit>.GetEnumerator() {
            foreach (SQL_SELa70fUnit current in Items) {
                yield return current;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa70fUnit>)(this)).GetEnumerator();
        }

        public SQL_SELa70f(SQL_SELa70fParameters parameters) {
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

                System.Collections.Generic.List<SQL_SELa70fUnit> items = new System.Collections.Generic.List<SQL_SELa70fUnit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELa70fUnit unit = new SQL_SELa70fUnit();
                        items.Add(unit);

                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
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
