namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL023b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL023bUnit> {
        
        private SQL_SEL023bUnit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL023bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        private SQL_SEL023bParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        public override string Id {
            get { return "SQL_SEL023b"; }
        }
        
        public override string Query {
            get { return @"SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG, WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND KS.NUMBER1 = @NUMBER1 AND KS.NUMBER2 BETWEEN @NUMBER2_1 AND @NUMBER2_2 ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO"; }
        }
        
        public SQL_SEL023bParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        
        public SQL_SEL023bUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL023bUnit> System.Collections.Generic.IEnumerable<SQL_SEL023bUnit>.GetEnumerator() {
            SQL_SEL023bUnit[] items = Items;
            for (int i = 0; i < items.Length; i++) {
                SQL_SEL023bUnit unit = items[i];
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL023bUnit>)this).GetEnumerator();
        }

        public SQL_SEL023b(SQL_SEL023bParameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                resultSet = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParams = selectCommand.Parameters;
                
                sqlParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                
                if (parameters.NUMBER1 != null) {
                    sqlParams.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = parameters.NUMBER1;
                }
                else {
                    sqlParams.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                
                if (parameters.NUMBER2_1 != null) {
                    sqlParams.Add("@NUMBER2_1", System.Data.SqlDbType.Int).Value = parameters.NUMBER2_1;
                }
                else {
                    sqlParams.Add("@NUMBER2_1", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                
                if (parameters.NUMBER2_2 != null) {
                    sqlParams.Add("@NUMBER2_2", System.Data.SqlDbType.Int).Value = parameters.NUMBER2_2;
                }
                else {
                    sqlParams.Add("@NUMBER2_2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                
                
                adapter.Fill(resultSet);
                
                System.Collections.Generic.List<SQL_SEL023bUnit> itemList = new System.Collections.Generic.List<SQL_SEL023bUnit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        
                        SQL_SEL023bUnit item = new SQL_SEL023bUnit();
                        itemList.Add(item);
                        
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
                    
                    Items = itemList.ToArray();
                }
                
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
