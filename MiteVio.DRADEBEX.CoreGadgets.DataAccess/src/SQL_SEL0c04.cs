namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0c04 : global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, global::System.Collections.Generic.IEnumerable<SQL_SEL0c04Unit>, global::System.Collections.IEnumerable {
        #region - パーツ定義 -
        private SQL_SEL0c04Parameters parameters;

        /// <summary>取得結果です。</summary>
        protected System.Data.DataSet resultSet;

        private SQL_SEL0c04Unit[] itemsField;
        #endregion

        /// <summary>クエリ識別子。FDBのクエリファイル名から拡張子を抜いたものを指定してください。</summary>
        public override string Id { get { return "SQL_SEL0c04"; } }

        /// <summary>実行するクエリ。</summary>
        public override string Query {
            get {
                return
"SELECT R.TAIKAINO, R.KYOGINO,R.SUBNO, R.ROUNDNO, R.ROUNDMEI, K.KYOGIMEI, K.KYOGIKANA, '' AS SUBMEI, '' AS SUBKANA, SM.PRINTNO, SB.PRINTNO, 0 AS ID, K.SEIBETUNO, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN, 0 AS SUBSYUMOKUKUBUN, 0 AS SUBKIROKUKUBUN, R.KUMIWAKEFLG, KU.KUMINO, KU.KYOGIFLG FROM TBL_ROUND AS R LEFT OUTER JOIN TBL_KYOGI AS K ON R.KYOGINO = K.KYOGINO, TBL_SYUMOKU_MASTER AS SM, TBL_SYUBETU AS SB, TBL_KUMI AS KU WHERE K.TAIKAINO = @TAIKAINO AND K.TAIKAINO = R.TAIKAINO AND K.KYOGINO = R.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO AND R.SUBNO = 0 AND R.TAIKAINO = KU.TAIKAINO AND R.KYOGINO = KU.KYOGINO AND R.SUBNO = KU.SUBNO AND R.ROUNDNO = KU.ROUNDNO AND K.GATTAIFLG <> 1 UNION SELECT R.TAIKAINO, R.KYOGINO,R.SUBNO, R.ROUNDNO, R.ROUNDMEI, K.KYOGIMEI, K.KYOGIKANA, SM.SYUMOKUMEI AS SUBMEI, SM.SYUMOKUKANA AS SUBKANA, SM2.PRINTNO, SB.PRINTNO, KM.ID, K.SEIBETUNO, SM2.SYUMOKUKUBUN, SM2.KIROKUKUBUN, SM.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, SM.KIROKUKUBUN AS SUBKIROKUKUBUN, R.KUMIWAKEFLG, KU.KUMINO, KU.KYOGIFLG FROM TBL_ROUND AS R LEFT OUTER JOIN TBL_KYOGI AS K ON R.KYOGINO = K.KYOGINO, TBL_SYUMOKU_MASTER AS SM, TBL_SYUBETU AS SB, TBL_KONSEI_MASTER AS KM, TBL_SYUMOKU_MASTER AS SM2, TBL_KUMI AS KU WHERE K.TAIKAINO = @TAIKAINO AND K.TAIKAINO = R.TAIKAINO AND K.KYOGINO = R.KYOGINO AND K.SYUMOKUNO = SM2.SYUMOKUNO AND K.SYUMOKUNO = KM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO AND KM.KONSEINO = SM.SYUMOKUNO AND R.SUBNO = KM.KONSEINO AND R.SUBNO <> 0 AND R.TAIKAINO = KU.TAIKAINO AND R.KYOGINO = KU.KYOGINO AND R.SUBNO = KU.SUBNO AND R.ROUNDNO = KU.ROUNDNO AND K.GATTAIFLG <> 1 ORDER BY K.SEIBETUNO, SB.PRINTNO, SM.PRINTNO, ID , R.ROUNDNO, KU.KUMINO";
            }
        }
        #region - パーツ定義 -
        /// <summary>パラメータです。</summary>
        public SQL_SEL0c04Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        #endregion
        /// <summary>結果セットです。</summary>
        public System.Data.DataSet ResultSet { get { return this.resultSet; } }
        /// <remarks/>
        public SQL_SEL0c04Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        global::System.Collections.Generic.IEnumerator<SQL_SEL0c04Unit> global::System.Collections.Generic.IEnumerable<SQL_SEL0c04Unit>.GetEnumerator() {
            int i = 0;
            var arr = Items;
            while (i < arr.Length) {
                yield return arr[i];
                i++;
            }
        }

        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return (this as global::System.Collections.Generic.IEnumerable<SQL_SEL0c04Unit>).GetEnumerator();
        }

        /// <summary>クエリクラスのインスタンスをパラメータを指定して初期化します。</summary>
        public SQL_SEL0c04(SQL_SEL0c04Parameters parameters) : base() {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリを発行します。
        /// </summary>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {
                var ds = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                var command = ds.SelectCommand;
                command.Transaction = this.Transaction;
                var param = command.Parameters;
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = (object)parameters.TAIKAINO;
                ds.Fill(resultSet);


                var resultItems = new System.Collections.Generic.List<SQL_SEL0c04Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach(System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        var resultItem = new SQL_SEL0c04Unit();
                        resultItems.Add(resultItem);
                        resultItem.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        resultItem.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        resultItem.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        resultItem.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        resultItem.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
                        resultItem.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        resultItem.KYOGIKANA = QueryEvaluator.ConvertToString(row["KYOGIKANA"]);
                        resultItem.SUBMEI = QueryEvaluator.ConvertToString(row["SUBMEI"]);
                        resultItem.SUBKANA = QueryEvaluator.ConvertToString(row["SUBKANA"]);
                        resultItem.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        resultItem.PRINTNO1 = QueryEvaluator.ConvertToInt32(row["PRINTNO1"]);
                        resultItem.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        resultItem.SEIBETUNO = QueryEvaluator.ConvertToInt32(row["SEIBETUNO"]);
                        resultItem.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        resultItem.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        resultItem.SUBSYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SUBSYUMOKUKUBUN"]);
                        resultItem.SUBKIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["SUBKIROKUKUBUN"]);
                        resultItem.KUMIWAKEFLG = QueryEvaluator.ConvertToInt32(row["KUMIWAKEFLG"]);
                        resultItem.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        resultItem.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);

                    }
                    this.Items = resultItems.ToArray();

                }
                
            } catch (System.Exception) {
                throw;
            }
            return 0;
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c04Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
