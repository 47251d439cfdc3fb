namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    // xsd, Version=2.0.50727.1432 が自動生成

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL061c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL061cUnit> {

        private SQL_SEL061cParameters parameters = null;
        protected System.Data.DataSet resultSet = null;

        private SQL_SEL061cUnit[] itemsField;
        public override string Id {
            get {
                return "SQL_SEL061c";
            }
        }

        public override string Query {
            get {
                return @"SELECT KYOGIFLG FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LAPNO = @LAPNO";
            }
        }
        public SQL_SEL061cParameters Parameters {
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

        public SQL_SEL061cUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL061cUnit> 実装
        System.Collections.Generic.IEnumerator<SQL_SEL061cUnit> System.Collections.Generic.IEnumerable<SQL_SEL061cUnit>.GetEnumerator() {
            foreach(SQL_SEL061cUnit unit in this.Items) {
                yield return unit;
            }
        }
        #endregion

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL061cUnit>)this).GetEnumerator();
        }

        public SQL_SEL061c(SQL_SEL061cParameters parameters) {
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

                param.Add("@LAPNO", System.Data.SqlDbType.Int).Value = parameters.LAPNO;

                adap.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL061cUnit> _list = new System.Collections.Generic.List<SQL_SEL061cUnit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {

                        SQL_SEL061cUnit item = new SQL_SEL061cUnit();

                        _list.Add(item);

                        item.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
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
        public SQL_SEL061cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
