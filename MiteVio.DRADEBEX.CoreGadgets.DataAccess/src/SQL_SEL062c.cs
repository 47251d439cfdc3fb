namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    // xsd, Version=2.0.50727.1432 が自動生成

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL062c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL062cUnit> {

        private SQL_SEL062cParameters parameters = null;
        protected System.Data.DataSet resultSet = null;

        private SQL_SEL062cUnit[] itemsField;
        public override string Id {
            get {
                return "SQL_SEL062c";
            }
        }

        public override string Query {
            get {
                return @"SELECT TRL.LAPNO, TRL.KYOGIFLG, TRL.HOST, TRL.KYOGIFLG2, TRL.HOST2 FROM TBL_RESULT_LAP AS TRL WHERE TRL.TAIKAINO = @TAIKAINO AND TRL.KYOGINO = @KYOGINO AND TRL.SUBNO = @SUBNO AND TRL.ROUNDNO = @ROUNDNO AND TRL.KUMINO = @KUMINO";
            }
        }
        public SQL_SEL062cParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL062cUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL062cUnit> 実装
        System.Collections.Generic.IEnumerator<SQL_SEL062cUnit> System.Collections.Generic.IEnumerable<SQL_SEL062cUnit>.GetEnumerator() {
            foreach(SQL_SEL062cUnit unit in this.Items) {
                yield return unit;
            }
        }
        #endregion

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL062cUnit>)this).GetEnumerator();
        }

        public SQL_SEL062c(SQL_SEL062cParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {

            resultSet = new System.Data.DataSet();
            int ret = 0;

            try {

                System.Data.SqlClient.SqlDataAdapter adap = new System.Data.SqlClient.SqlDataAdapter(this.Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = adap.SelectCommand;
                cmd.Transaction = Transaction;

                System.Data.SqlClient.SqlParameterCollection param = cmd.Parameters;

                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;

                param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;

                param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;

                adap.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL062cUnit> _list = new System.Collections.Generic.List<SQL_SEL062cUnit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {

                        SQL_SEL062cUnit item = new SQL_SEL062cUnit();

                        _list.Add(item);

                        item.LAPNO = ConvertToInt32(row["LAPNO"]);

                        item.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);

                        item.HOST = ConvertToString(row["HOST"]);

                        item.KYOGIFLG2 = ConvertToInt32(row["KYOGIFLG2"]);

                        item.HOST2 = ConvertToString(row["HOST2"]);
                    }
                    Items = _list.ToArray();
                }

                ret = 0;

            } catch (System.Exception) {

                throw;
            }

            return ret;
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL062cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
