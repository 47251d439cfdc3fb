namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb722 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb722Unit>, IEnumerable {

        private SQL_SELb722Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SELb722Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SELb722";
            }
        }

        public override string Query {
            get {
                return "SELECT KEKKA.TAIKAINO , KEKKA.KYOGINO , KEKKA.KYOGISYANO , " +
                        "ISNULL(KEKKA.PERSONALBESTKIROKU, 0) AS PERSONALBESTKIROKU , " +
                        "ISNULL(KEKKA.KIROKUFLG_PB, 0) AS KIROKUFLG_PB , " +
                        "ISNULL(KEKKA.SEASONBESTKIROKU, 0) AS SEASONBESTKIROKU , " +
                        "ISNULL(KEKKA.KIROKUFLG_SB, 0) AS KIROKUFLG_SB , " +
                        "ISNULL(KEKKA.EXTEND1, 0) AS EXTEND1 , " +
                        "ISNULL(KEKKA.EXTEND2, 0) AS EXTEND2 , " +
                        "ISNULL(KEKKA.EXTEND3, 0) AS EXTEND3 , " +
                        "ISNULL(KEKKA.EXTEND4, 0) AS EXTEND4 , " +
                        "ISNULL(KEKKA.EXTEND5, 0) AS EXTEND5 , " +
                        "ISNULL(KEKKA.EXTEND6, 0) AS EXTEND6 , " +
                        "ISNULL(KEKKA.EXTEND7, '') AS EXTEND7 , " +
                        "ISNULL(KEKKA.EXTEND8, '') AS EXTEND8 , " +
                        "ISNULL(KEKKA.EXTEND9, '') AS EXTEND9 " +
                        "FROM ( SELECT SKE.TAIKAINO , SKE.KYOGINO , SKE.KYOGISYANO , " +
                        "SKE.PERSONALBESTKIROKU , SKE.KIROKUFLG_PB , SKE.SEASONBESTKIROKU , SKE.KIROKUFLG_SB , " +
                        "SKE.EXTEND1 , SKE.EXTEND2 , SKE.EXTEND3 , SKE.EXTEND4 , SKE.EXTEND5 , SKE.EXTEND6 , " +
                        "SKE.EXTEND7 , SKE.EXTEND8 , SKE.EXTEND9 " +
                        "FROM TBL_SANKAKYOGI SKK INNER JOIN TBL_SANKAKYOGI_EXTE SKE " +
                        "ON SKK.TAIKAINO = SKE.TAIKAINO AND SKK.KYOGINO = SKE.KYOGINO AND SKK.KYOGISYANO = SKE.KYOGISYANO " +
                        "WHERE SKK.TAIKAINO = @TAIKAINO AND SKK.KYOGINO = @KYOGINO " +
                        "UNION SELECT SKE.TAIKAINO , SKE.KYOGINO , SKE.KYOGISYANO , " +
                        "SKE.PERSONALBESTKIROKU , SKE.KIROKUFLG_PB , SKE.SEASONBESTKIROKU , SKE.KIROKUFLG_SB , " +
                        "SKE.EXTEND1 , SKE.EXTEND2 , SKE.EXTEND3 , SKE.EXTEND4 , SKE.EXTEND5 , SKE.EXTEND6 , " +
                        "SKE.EXTEND7 , SKE.EXTEND8 , SKE.EXTEND9 " +
                        "FROM TBL_GATTAI GTI INNER JOIN TBL_SANKAKYOGI SKK " +
                        "ON GTI.TAIKAINO = SKK.TAIKAINO AND GTI.KYOGINO = SKK.KYOGINO " +
                        "INNER JOIN TBL_SANKAKYOGI_EXTE SKE " +
                        "ON SKK.TAIKAINO = SKE.TAIKAINO AND SKK.KYOGINO = SKE.KYOGINO AND SKK.KYOGISYANO = SKE.KYOGISYANO " +
                        "WHERE GTI.TAIKAINO = @TAIKAINO AND GTI.GATTAINO = @KYOGINO ) KEKKA " +
                        "ORDER BY KEKKA.TAIKAINO , KEKKA.KYOGINO , KEKKA.KYOGISYANO";
            }
        }

        public SQL_SELb722Parameters Parameters {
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

        public SQL_SELb722Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb722Unit> System.Collections.Generic.IEnumerable<SQL_SELb722Unit>.GetEnumerator() {
            int index = 0;
            for (
            ; (index < this.Items.Length); 
                index = (index + 1)) {
                SQL_SELb722Unit item = this.Items[index];
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb722Unit>)(this)).GetEnumerator();
        }

        public SQL_SELb722(SQL_SELb722Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = sqlDataAdapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlDataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELb722Unit> m_Items = new System.Collections.Generic.List<SQL_SELb722Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    System.Data.DataRowCollection rows = this.resultSet.Tables[0].Rows;
                    foreach (System.Data.DataRow row in rows) {
                        SQL_SELb722Unit item = new SQL_SELb722Unit();
                        m_Items.Add(item);
                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        item.PERSONALBESTKIROKU = ConvertToDecimal(row["PERSONALBESTKIROKU"]);
                        item.KIROKUFLG_PB = ConvertToInt32(row["KIROKUFLG_PB"]);
                        item.SEASONBESTKIROKU = ConvertToDecimal(row["SEASONBESTKIROKU"]);
                        item.KIROKUFLG_SB = ConvertToInt32(row["KIROKUFLG_SB"]);
                        item.EXTEND1 = ConvertToInt32(row["EXTEND1"]);
                        item.EXTEND2 = ConvertToInt32(row["EXTEND2"]);
                        item.EXTEND3 = ConvertToInt32(row["EXTEND3"]);
                        item.EXTEND4 = ConvertToDecimal(row["EXTEND4"]);
                        item.EXTEND5 = ConvertToDecimal(row["EXTEND5"]);
                        item.EXTEND6 = ConvertToDecimal(row["EXTEND6"]);
                        item.EXTEND7 = ConvertToString(row["EXTEND7"]);
                        item.EXTEND8 = ConvertToString(row["EXTEND8"]);
                        item.EXTEND9 = ConvertToString(row["EXTEND9"]);
                    }
                    this.Items = m_Items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb722Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    public class SQL_SELb722Parameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
    }
}
