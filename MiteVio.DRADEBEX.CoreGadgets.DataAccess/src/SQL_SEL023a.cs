namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL023a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL023aUnit>, System.Collections.IEnumerable {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL023aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        private SQL_SEL023aParameters parameters;

        protected System.Data.DataSet resultSet;
        
        private SQL_SEL023aUnit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL023a";
            }
        }
        
        public override string Query {
            get {
                return "SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, " +
                    "KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, " +
                    "KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, " +
                    "SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, " +
                    "KS.RIKUREN, SK.SYUMOKUKUBUN FROM (SELECT WKS.KYOGISYANO, " +
                    "WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, " +
                    "WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, " +
                    "WKS.SEIBETU, WKS.GAKUNEN" +
                    " ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, " +
                    "WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU " +
                    "AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = " +
                    "@TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT " +
                    "WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, " +
                    "WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, " +
                    "WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN" +
                    " ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM" +
                    " TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2" +
                    " AND WKS.TAIKAINO = @TAIKAINO" +
                    " AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS" +
                    " LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG," +
                    " WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO " +
                    "= @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND " +
                    "WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO) AS " +
                    "SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL)" +
                    " AND KS.NUMBER1 = @NUMBER1 " +
                    "AND KS.NUMBER2 = @NUMBER2 ORDER BY KS.NUMBER1, KS.NUMBER2, " +
                    "KS.KYOGISYANO";
            }
        }

        public SQL_SEL023aParameters Parameters {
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

        public SQL_SEL023aUnit this[int index] {
            get {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL023aUnit> IEnumerable<SQL_SEL023aUnit>.GetEnumerator() {
              foreach (SQL_SEL023aUnit unit in Items) {
                  yield return unit;
              }
        }

        IEnumerator IEnumerable.GetEnumerator() {
               return (IEnumerator)((IEnumerable<SQL_SEL023aUnit>)this).GetEnumerator();
        }

        public SQL_SEL023a(SQL_SEL023aParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = dataAdapter.SelectCommand;
                sqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameterCollection = sqlCommand.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if ((this.parameters.NUMBER1 != null)) {
                    parameterCollection.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = this.parameters.NUMBER1;
                }
                else {
                    parameterCollection.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if ((this.parameters.NUMBER2 != null)) {
                    parameterCollection.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = this.parameters.NUMBER2;
                }
                else {
                    parameterCollection.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                dataAdapter.Fill(resultSet);
                List<SQL_SEL023aUnit> list = new List<SQL_SEL023aUnit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL023aUnit unitRow = new SQL_SEL023aUnit();
                        list.Add(unitRow);
                        unitRow.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unitRow.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unitRow.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unitRow.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unitRow.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unitRow.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unitRow.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unitRow.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unitRow.SEINEN = ConvertToString(row["SEINEN"]);
                        unitRow.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unitRow.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unitRow.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unitRow.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        unitRow.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unitRow.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                        unitRow.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unitRow.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unitRow.RIKUREN = ConvertToString(row["RIKUREN"]);
                        unitRow.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
