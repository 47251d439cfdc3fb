namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL020d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL020dUnit> {
        public override string Id {
            get {
                return "SQL_SEL020d";
            }
        }

        public override string Query {
            get {
                return "SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, " +
                    "KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, SK.KIROKUKUBUN, " +
                    "SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN " +
                    "FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, " +
                    "WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO1 AS SYOZOKUNO, " +
                    "WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , " +
                    "TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND " +
                    "WKS.TAIKAINO = WS.TAIKAINO " +
                    "UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, " +
                    "WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO2 AS SYOZOKUNO, " +
                    "WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , " +
                    "TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND " +
                    "WKS.TAIKAINO = WS.TAIKAINO " +
                    ") AS KS " +
                    "LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG, " +
                    "WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM " +
                    "WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO " +
                    "AND WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO" +
                    ") AS SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) " +
                    "AND (KS.SYOZOKUMEI LIKE @SYOZOKUMEI OR KS.SYOZOKUKANA LIKE @SYOZOKUKANA) " +
                    "ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO";
            }
        }

        private SQL_SEL020dUnit[] itemsField;
        private SQL_SEL020dParameters parameters;
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL020dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL020dParameters Parameters {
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

        public SQL_SEL020dUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL020dUnit> メンバ

        IEnumerator<SQL_SEL020dUnit> IEnumerable<SQL_SEL020dUnit>.GetEnumerator() {
            foreach( SQL_SEL020dUnit eachUnit in this.Items ) {
                yield return eachUnit;
            }
            yield break;
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL020dUnit>)this).GetEnumerator();
        }

        #endregion

        #region コンストラクタ

        public SQL_SEL020d(SQL_SEL020dParameters parameters) {
            this.parameters = parameters;
        }

        #endregion

        #region クエリ実行メソッド

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();

            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, this.Connection);
                SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;

                SqlParameterCollection paramCollection = selectCommand.Parameters;
                paramCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                if (parameters.SYOZOKUMEI != null)
                    paramCollection.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = parameters.SYOZOKUMEI;
                else
                    paramCollection.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = DBNull.Value;
                if (parameters.SYOZOKUKANA != null)
                    paramCollection.Add("@SYOZOKUKANA", SqlDbType.VarChar).Value = parameters.SYOZOKUKANA;
                else
                    paramCollection.Add("@SYOZOKUKANA", SqlDbType.VarChar).Value = DBNull.Value;

                adapter.Fill(this.resultSet);

                List<SQL_SEL020dUnit> tempList = new List<SQL_SEL020dUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow eachScalar in this.resultSet.Tables[0].Rows) {
                        SQL_SEL020dUnit eachUnit = new SQL_SEL020dUnit();
                        tempList.Add(eachUnit);
                        eachUnit.KYOGISYANO = QueryEvaluator.ConvertToInt32(eachScalar["KYOGISYANO"]);
                        eachUnit.NUMBER1 = QueryEvaluator.ConvertToString(eachScalar["NUMBER1"]);
                        eachUnit.NUMBER2 = QueryEvaluator.ConvertToInt32(eachScalar["NUMBER2"]);
                        eachUnit.KYOGISYAMEI = QueryEvaluator.ConvertToString(eachScalar["KYOGISYAMEI"]);
                        eachUnit.KYOGISYAKANA = QueryEvaluator.ConvertToString(eachScalar["KYOGISYAKANA"]);
                        eachUnit.SYOZOKUMEI = QueryEvaluator.ConvertToString(eachScalar["SYOZOKUMEI"]);
                        eachUnit.SEIBETU = QueryEvaluator.ConvertToInt32(eachScalar["SEIBETU"]);
                        eachUnit.GAKUNEN = QueryEvaluator.ConvertToString(eachScalar["GAKUNEN"]);
                        eachUnit.SEINEN = QueryEvaluator.ConvertToString(eachScalar["SEINEN"]);
                        eachUnit.KYOGINO = QueryEvaluator.ConvertToInt32(eachScalar["KYOGINO"]);
                        eachUnit.KYOGIMEI = QueryEvaluator.ConvertToString(eachScalar["KYOGIMEI"]);
                        eachUnit.KIROKU = QueryEvaluator.ConvertToDecimal(eachScalar["KIROKU"]);
                        eachUnit.SYOZOKUNO = QueryEvaluator.ConvertToInt32(eachScalar["SYOZOKUNO"]);
                        eachUnit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(eachScalar["KIROKUKUBUN"]);
                        eachUnit.KIROKUFLG = QueryEvaluator.ConvertToInt32(eachScalar["KIROKUFLG"]);
                        eachUnit.OPENFLG = QueryEvaluator.ConvertToInt32(eachScalar["OPENFLG"]);
                        eachUnit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(eachScalar["KOJINSYOZOKUTIMEI"]);
                        eachUnit.RIKUREN = QueryEvaluator.ConvertToString(eachScalar["RIKUREN"]);
                        eachUnit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(eachScalar["SYUMOKUKUBUN"]);
                    }
                    this.Items = tempList.ToArray();
                }
                return 0;
            } catch( Exception ) {
                throw;
            }
        }

        #endregion
    }
}
