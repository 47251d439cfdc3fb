namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1134 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1134Unit>, System.Collections.IEnumerable {

        private SQL_SEL1134Unit[] itemsField;

        private SQL_SEL1134Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1134Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1134";
            }
        }

        public override string Query {
            get {
                return "SELECT KIROKU FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO" +
                    " = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }

        public SQL_SEL1134Parameters Parameters {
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

        public SQL_SEL1134Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1134Unit>
        System.Collections.Generic.IEnumerable<SQL_SEL1134Unit>.GetEnumerator() {
            SQL_SEL1134Unit[] items = this.Items;

            foreach(SQL_SEL1134Unit item in items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1134Unit>) this).GetEnumerator();
        }

        public SQL_SEL1134(SQL_SEL1134Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = sqlAdapter.SelectCommand;
                sqlCommand.Transaction = base.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = sqlCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                sqlAdapter.Fill(resultSet);
                List<SQL_SEL1134Unit> units = new System.Collections.Generic.List<SQL_SEL1134Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1134Unit unit = new SQL_SEL1134Unit();
                        units.Add(unit);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch ( System.Exception ) {
                throw;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1134Unit {

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
    }
}
