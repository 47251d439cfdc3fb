#pragma warning disable 1591
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1811 : QueryEvaluator,System.Collections.Generic.IEnumerable<SQL_SEL1811Unit> {
        private SQL_SEL1811Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        private SQL_SEL1811Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL1811";
            }
        }

        public override string Query {
            get {
                return "SELECT 0 AS SOUGOUJYUNI, L.TAIKAINO, L.KYOGINO, L.SUBNO, L.ROUNDNO, L.KUMINO, L.L" +
                    "ANE, K.KYOGISYANO, K.SYOZOKUNO1, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKA" +
                    "NA, K.SEIBETU, K.GAKUNEN, K.SEINEN, K.RIKUREN, K.KYOGISYAFLG, L.SYUKKETU, S.SYOZOK" +
                    "UMEI, S.SYOZOKUKANA, S.SYOZOKUSEISIKI, SK.OPENFLG, CASE WHEN R.JYUNI IS NULL OR R.J" +
                    "YUNI = 0 THEN 2147483646 ELSE R.JYUNI END AS JYUNI, CASE WHEN R.KIROKU IS NULL THE" +
                    "N CAST( 0 AS DECIMAL(9,3)) ELSE R.KIROKU END AS KIROKU, R.EXTEND1, R.EXTEND2, R.EX" +
                    "TEND3, R.RCOMMENT FROM TBL_LANE L LEFT JOIN TBL_KYOGISYA K ON L.TAIKAINO = K.TAIKA" +
                    "INO AND L.KYOGISYANO = K.KYOGISYANO LEFT JOIN TBL_SYOZOKU S ON K.TAIKAINO = S.TAIKA" +
                    "INO AND K.SYOZOKUNO1 = S.SYOZOKUNO LEFT JOIN TBL_SANKAKYOGI SK ON L.TAIKAINO = SK.TA" +
                    "IKAINO AND L.KYOGINO = SK.KYOGINO AND L.KYOGISYANO = SK.KYOGISYANO LEFT OUTER JOIN" +
                    " TBL_RESULT R ON L.TAIKAINO = R.TAIKAINO AND L.KYOGINO = R.KYOGINO AND L.SUBNO = R." +
                    "SUBNO AND L.ROUNDNO = R.ROUNDNO AND L.KUMINO = R.KUMINO AND L.LANE = R.LANE WHERE L" +
                    ".TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO ORDER BY JYUNI, L.SYUKKETU, SK.OPENFLG" +
                    " DESC, R.KIROKU, L.LANE, K.NUMBER1, K.NUMBER2, KYOGISYANO";
            }
        }

        public SQL_SEL1811Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        public SQL_SEL1811Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SEL1811Unit> System.Collections.Generic.IEnumerable<SQL_SEL1811Unit>.GetEnumerator()
        {
            foreach(SQL_SEL1811Unit item in this.Items)
            {
                yield return item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1811Unit>)this).GetEnumerator();
        }

        public SQL_SEL1811(SQL_SEL1811Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = cmd.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL1811Unit> items = new System.Collections.Generic.List<SQL_SEL1811Unit>();
                if(resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1811Unit item = new SQL_SEL1811Unit();
                        items.Add(item);
                        item.SOUGOUJYUNI = QueryEvaluator.ConvertToInt32(row["SOUGOUJYUNI"]);
                        item.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        item.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        item.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        item.SYOZOKUNO1 = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO1"]);
                        item.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        item.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
                        item.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        item.RIKUREN = QueryEvaluator.ConvertToString(row["RIKUREN"]);
                        item.KYOGISYAFLG = QueryEvaluator.ConvertToInt32(row["KYOGISYAFLG"]);
                        item.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        item.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
                        item.SYOZOKUSEISIKI = QueryEvaluator.ConvertToString(row["SYOZOKUSEISIKI"]);
                        item.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                        item.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        item.EXTEND1 = QueryEvaluator.ConvertToString(row["EXTEND1"]);
                        item.EXTEND2 = QueryEvaluator.ConvertToString(row["EXTEND2"]);
                        item.EXTEND3 = QueryEvaluator.ConvertToString(row["EXTEND3"]);
                        item.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1811Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1811Parameters {
        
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
#pragma warning restore 1591
