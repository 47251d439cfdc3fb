namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections;
    public class SQL_SELaa01Parameters {
        private int TAIKAINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }
    public class SQL_SELa903Parameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        private System.Nullable<int> SABUNO_;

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

        public System.Nullable<int> SABUNO {
            get {
                return this.SABUNO_;
            }
            set {
                this.SABUNO_ = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa901 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa901Unit>, IEnumerable {
        
        private SQL_SELa901Unit[] itemsField;

        private SQL_SELa901Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa901Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa901";
            }
        }

        public override string Query {
            get {
                return "SELECT (A.KYOGIMEI + CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN ' ' + C.SYUMOKUMEI ELSE '' END) AS KYOGIMEI, (CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN C.SYUMOKUKUBUN ELSE B.SYUMOKUKUBUN END" +
                        ") AS SYUMOKUKUBUN , (CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN C.KIROKUK" +
                        "UBUN ELSE B.KIROKUKUBUN END) AS KIROKUKUBUN FROM TBL_KYOGI AS A LEFT JOIN TBL_S" +
                        "YUMOKU_MASTER AS B ON A.SYUMOKUNO = B.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS" +
                        " C ON @SYUMOKUNO_SUB = C.SYUMOKUNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO =" +
                        " @KYOGINO";
            }
        }

        public SQL_SELa901Parameters Parameters {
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

        public SQL_SELa901Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELa901Unit> System.Collections.Generic.IEnumerable<SQL_SELa901Unit>.GetEnumerator() {
            int index = 0;
            for (
            ; (index < this.Items.Length); 
                index = (index + 1)) {
                SQL_SELa901Unit item = this.Items[index];
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa901Unit>)(this)).GetEnumerator();
        }

        public SQL_SELa901(SQL_SELa901Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = sqlDataAdapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
                if (this.parameters.SYUMOKUKUBUN_KON.HasValue) {
                    prms.Add("@SYUMOKUKUBUN_KON", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUKUBUN_KON;
                }
                else {
                    prms.Add("@SYUMOKUKUBUN_KON", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                prms.Add("@SYUMOKUNO_SUB", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO_SUB;
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlDataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELa901Unit> m_Items = new System.Collections.Generic.List<SQL_SELa901Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    System.Data.DataRowCollection rows = this.resultSet.Tables[0].Rows;
                    foreach (System.Data.DataRow row in rows) {
                        SQL_SELa901Unit item = new SQL_SELa901Unit();
                        m_Items.Add(item);
                        item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        item.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                    }
                    this.Items = m_Items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
