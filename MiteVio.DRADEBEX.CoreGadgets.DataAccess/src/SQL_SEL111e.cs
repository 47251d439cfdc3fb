namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL111e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL111eUnit>, System.Collections.IEnumerable {

        private SQL_SEL111eUnit[] itemsField;

        private SQL_SEL111eParameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL111eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL111e";
            }
        }

        public override string Query {
            get {
                return "SELECT TSM.SYUMOKUNO, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TL.LAPNO, TL.ID, TLM.LAPMEI, TLM.BIKOU, TRL.KYOGIFLG, TRL.HOST, TRL.KYOGIFLG2, TRL.HOST2 FROM TBL_LAP AS TL LEFT OUTER JOIN TBL_RESULT_LAP AS TRL ON TRL.TAIKAINO = @TAIKAINO AND TRL.KYOGINO = @KYOGINO AND TRL.SUBNO = @SUBNO AND TRL.ROUNDNO = @ROUNDNO AND TRL.KUMINO = @KUMINO AND TRL.LAPNO = TL.LAPNO, TBL_LAP_MASTER AS TLM, TBL_SYUMOKU_MASTER AS TSM WHERE TSM.SYUMOKUNO = @SYUMOKUNO AND TSM.SYUMOKUNO = TL.SYUMOKUNO AND TL.LAPNO = TLM.LAPNO ORDER BY TL.ID";
            }
        }

        public SQL_SEL111eParameters Parameters {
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

        public SQL_SEL111eUnit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL111eUnit>
        System.Collections.Generic.IEnumerable<SQL_SEL111eUnit>.GetEnumerator() {
            SQL_SEL111eUnit[] items = this.Items;

            foreach(SQL_SEL111eUnit item in items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL111eUnit>) this).GetEnumerator();
        }

        public SQL_SEL111e(SQL_SEL111eParameters parameters) {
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
                parameters.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                sqlAdapter.Fill(resultSet);
                List<SQL_SEL111eUnit> units = new System.Collections.Generic.List<SQL_SEL111eUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL111eUnit unit = new SQL_SEL111eUnit();
                        units.Add(unit);
                        unit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.LAPNO = QueryEvaluator.ConvertToInt32(row["LAPNO"]);
                        unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        unit.LAPMEI = QueryEvaluator.ConvertToString(row["LAPMEI"]);
                        unit.BIKOU = QueryEvaluator.ConvertToString(row["BIKOU"]);
                        unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
                        unit.HOST = QueryEvaluator.ConvertToString(row["HOST"]);
                        unit.KYOGIFLG2 = QueryEvaluator.ConvertToInt32(row["KYOGIFLG2"]);
                        unit.HOST2 = QueryEvaluator.ConvertToString(row["HOST2"]);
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
}
