using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class SQL_SEL023e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL023eUnit> {

        private SQL_SEL023eUnit[] itemsField;

        private SQL_SEL023eParameters parameters;

        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL023eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL023e";
            }
        }

        public override string Query {
            get {
                return "SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG, WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND KS.NUMBER1 = @NUMBER1 AND (KS.KYOGISYAMEI LIKE @KYOGISYAMEI OR KS.KYOGISYAKANA LIKE @KYOGISYAKANA) AND (KS.SYOZOKUMEI LIKE @SYOZOKUMEI OR KS.SYOZOKUKANA LIKE @SYOZOKUKANA) ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO";
            }
        }

        /// <remarks/>
        public SQL_SEL023eParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL023eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL023eUnit> System.Collections.Generic.IEnumerable<SQL_SEL023eUnit>.GetEnumerator() {
            foreach(SQL_SEL023eUnit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL023eUnit>)this).GetEnumerator();
        }

        public SQL_SEL023e(SQL_SEL023eParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection sqlParams = command.Parameters;
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                if (parameters.NUMBER1 != null) {
                    sqlParams.Add("@NUMBER1", SqlDbType.VarChar).Value = parameters.NUMBER1;
                }
                else {
                    sqlParams.Add("@NUMBER1", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.KYOGISYAMEI != null) {
                    sqlParams.Add("@KYOGISYAMEI", SqlDbType.VarChar).Value = parameters.KYOGISYAMEI;
                }
                else {
                    sqlParams.Add("@KYOGISYAMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.KYOGISYAKANA != null) {
                    sqlParams.Add("@KYOGISYAKANA", SqlDbType.VarChar).Value = parameters.KYOGISYAKANA;
                }
                else {
                    sqlParams.Add("@KYOGISYAKANA", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SYOZOKUMEI != null) {
                    sqlParams.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = parameters.SYOZOKUMEI;
                }
                else {
                    sqlParams.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SYOZOKUKANA != null) {
                    sqlParams.Add("@SYOZOKUKANA", SqlDbType.VarChar).Value = parameters.SYOZOKUKANA;
                }
                else {
                    sqlParams.Add("@SYOZOKUKANA", SqlDbType.VarChar).Value = DBNull.Value;
                }
                adapter.Fill(resultSet);
                List<SQL_SEL023eUnit> tempList = new List<SQL_SEL023eUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL023eUnit item = new SQL_SEL023eUnit();
                        tempList.Add(item);
                        item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        item.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        item.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = ConvertToString(row["SEINEN"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        item.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                        item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.RIKUREN = ConvertToString(row["RIKUREN"]);
                        item.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                    }
                    Items = tempList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
