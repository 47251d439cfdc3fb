#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0239 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0239Unit> {
        
        private SQL_SEL0239Unit[] itemsField;
        
        private SQL_SEL0239Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0239Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0239";
            }
        }

        public override string Query {
            get {
                return "" +
                    "SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN FROM" +
                    " " +
                    "(SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.R" +
                    "IKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGIS" +
                    "YA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAIN" +
                    "O UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIME" +
                    "I, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM T" +
                    "BL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO =" +
                    " WS.TAIKAINO ) AS KS LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUB" +
                    "UN, WSK.KIROKUFLG, WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM WHERE WSK.TAIKAINO = W" +
                    "K.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO) AS" +
                    " SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND KS.NUMBER1 = @NUMBER1 ORDER BY" +
                    " KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO" +
                    "";
            }
        }

        public SQL_SEL0239Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL0239Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0239Unit> System.Collections.Generic.IEnumerable<SQL_SEL0239Unit>.GetEnumerator() {
            foreach (SQL_SEL0239Unit item in Items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0239Unit>)this).GetEnumerator();
        }

        public SQL_SEL0239(SQL_SEL0239Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            #region Preprocess
            resultSet = new System.Data.DataSet();
            #endregion

            try {
                var adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                #region Parameters
                    adapter.SelectCommand.Parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    if ((this.parameters.NUMBER1 != null)) {
                        adapter.SelectCommand.Parameters.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = this.parameters.NUMBER1;
                    }
                    else {
                        adapter.SelectCommand.Parameters.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                    }
                #endregion
                adapter.Fill(resultSet);
                #region Postprocess
                var units = new List<SQL_SEL0239Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL0239Unit();
                        units.Add(unit);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.RIKUREN = ConvertToString(row["RIKUREN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                    }
                    this.Items = units.ToArray();
                }
                #endregion
                return 0;
            }
            catch {
                throw;
            }
        }
    }
    
#pragma warning restore 1591
}
