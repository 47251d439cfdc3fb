namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa102 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa102Unit>, System.Collections.IEnumerable {
        
        SQL_SELa102Unit[] itemsField;

        SQL_SELa102Parameters parameters;

        protected System.Data.DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SELa102";
            }
        }

        public override string Query {
            get {
                return @"SELECT KYO.KYOGIMEI, K.KYOGISYANO, K.NUMBER1,K.NUMBER2,K.RIKUREN,K.KYOGISYAMEI,K.KYOGISYAKANA, K.SEIBETU,K.GAKUNEN,K.SEINEN,K.KOJINSYOZOKUTIMEI, S1.SYOZOKUMEI AS SYOZOKU1,S2.SYOZOKUMEI AS SYOZOKU2,SK.KIROKU,SYU.KIROKUKUBUN,SK.OPENFLG, SYU.SYUMOKUKUBUN,SK.KIROKUFLG FROM TBL_SANKAKYOGI AS SK LEFT JOIN TBL_KYOGI AS KYO ON (SK.KYOGINO = KYO.KYOGINO AND SK.TAIKAINO = KYO.TAIKAINO) LEFT JOIN TBL_KYOGISYA AS K ON (SK.KYOGISYANO = K.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO) LEFT JOIN TBL_SYOZOKU AS S1 ON (K.SYOZOKUNO1 = S1.SYOZOKUNO AND K.TAIKAINO = S1.TAIKAINO) LEFT JOIN TBL_SYOZOKU AS S2 ON (K.SYOZOKUNO2 = S2.SYOZOKUNO AND K.TAIKAINO = S2.TAIKAINO) LEFT JOIN TBL_SYUMOKU_MASTER AS SYU ON (KYO.SYUMOKUNO = SYU.SYUMOKUNO) WHERE SK.TAIKAINO = @TAIKAINO AND SK.KYOGINO = @KYOGINO AND (K.KYOGISYAFLG = '0' OR K.KYOGISYAFLG IS NULL) AND KYO.GATTAIFLG <> 2";
            }
        }

        public SQL_SELa102Parameters Parameters {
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

        public SQL_SELa102Unit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable Members

        System.Collections.Generic.IEnumerator<SQL_SELa102Unit> System.Collections.Generic.IEnumerable<SQL_SELa102Unit>.GetEnumerator() {
            foreach (var item in Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa102Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa102(SQL_SELa102Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = sqlAdapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection cParameters = command.Parameters;
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO; // 大会
                cParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO; // 競技番号
                sqlAdapter.Fill(resultSet);
                var items = new System.Collections.Generic.List<SQL_SELa102Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SELa102Unit();
                        items.Add(unit);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]); // 競技名称
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]); // 競技者番号
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]); // 登録番号１
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]); // 登録番号２
                        unit.RIKUREN = QueryEvaluator.ConvertToString(row["RIKUREN"]); // 陸連番号
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]); // 競技者名
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]); // 競技者名カナ
                        unit.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]); // 性別
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]); // 学年
                        unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]); // 生年月日
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKU1 = QueryEvaluator.ConvertToString(row["SYOZOKU1"]);
                        unit.SYOZOKU2 = QueryEvaluator.ConvertToString(row["SYOZOKU2"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUFLG = QueryEvaluator.ConvertToInt32(row["KIROKUFLG"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa102Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
