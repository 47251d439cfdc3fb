namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0c13 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c13Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0c13Unit[] itemsField;
        
        private SQL_SEL0c13Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c13Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get { return "SQL_SEL0c13"; }
        }

        public override string Query
        {
            get {
                return "SELECT SZT.SYOZOKUTINO, SZT.SYOZOKUTIMEI, KGS.KYOGISYANO, KGS.NUMBER1, KGS.NUMBER2, KGS.KYOGISYAMEI, KGS.KYOGISYAKANA, KGS.GAKUNEN, KGS.KYOGISYAFLG, SKG.OPENFLG, SKG.KYOGINO, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN, LN.ROUNDNO, LN.SUBNO, LN.KUMINO, LN.LANE, LN.SYUKKETU, RE.KIROKU, RE.JYUNI, RE.RANK, RE.RCOMMENT, RE.EXTEND1, RE.EXTEND2, RE.EXTEND3, RE.EXTEND4, RE.EXTEND5, " +
                       "REX.EXTEND1 AS REX_EXTEND1, CASE WHEN REX.EXTEND1 = 1 THEN (SELECT KEX.KUMIMEI FROM TBL_KUMI_EXTE AS KEX WHERE KEX.TAIKAINO = LN.TAIKAINO AND KEX.KYOGINO = LN.KYOGINO AND KEX.SUBNO = LN.SUBNO AND KEX.ROUNDNO = LN.ROUNDNO AND KEX.KUMINO = LN.KUMINO) ELSE '' END AS KUMIMEI " +
                       "FROM TBL_KYOGISYA AS KGS " +
                       "LEFT JOIN TBL_SYOZOKUTI AS SZT ON KGS.KOJINSYOZOKUTIMEI = SZT.SYOZOKUTIMEI " +
                       "LEFT JOIN TBL_SANKAKYOGI AS SKG ON SKG.TAIKAINO = KGS.TAIKAINO AND SKG.KYOGISYANO = KGS.KYOGISYANO " +
                       "LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = SKG.TAIKAINO AND KG.KYOGINO = SKG.KYOGINO " +
                       "LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KG.SYUMOKUNO " +
                       "LEFT JOIN TBL_LANE AS LN ON LN.TAIKAINO = SKG.TAIKAINO AND LN.KYOGINO = SKG.KYOGINO AND LN.KYOGISYANO = SKG.KYOGISYANO " +
                       "LEFT JOIN TBL_RESULT AS RE ON RE.TAIKAINO = LN.TAIKAINO AND RE.KYOGINO = LN.KYOGINO AND RE.ROUNDNO = LN.ROUNDNO AND RE.SUBNO = LN.SUBNO AND RE.KUMINO = LN.KUMINO AND RE.LANE = LN.LANE " +
                       "LEFT JOIN TBL_ROUND_EXTE AS REX ON REX.TAIKAINO = LN.TAIKAINO AND REX.KYOGINO = LN.KYOGINO AND REX.SUBNO = LN.SUBNO AND REX.ROUNDNO = LN.ROUNDNO " +
                       "WHERE KGS.TAIKAINO = @TAIKAINO AND SZT.SYOZOKUTINO = @SYOZOKUTINO " +
                       "ORDER BY SZT.SYOZOKUTINO, KG.KYOGINO, LN.ROUNDNO, LN.SUBNO, CASE WHEN RE.RANK = 0 THEN 0 ELSE 1 END DESC, RE.RANK, CASE WHEN RE.JYUNI = 0 THEN 0 ELSE 1 END DESC, RE.JYUNI, LN.KUMINO";
            }
        }

        public SQL_SEL0c13Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet
        {
            get { return resultSet; }
        }

        // Define the GetEnumerator for the required interface
        #region IEnumerable<SQL_SEL0c13Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0c13Unit> System.Collections.Generic.IEnumerable<SQL_SEL0c13Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0c13Unit item in this.Items)
                yield return item;
        }

        #endregion

        // Also define the old-style GetEnumerator, which can just call the
        // newer version by recasting as old-style IEnumerator
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0c13Unit>)this).GetEnumerator();
        }

        #endregion

        // Add an indexer for convenience
        public SQL_SEL0c13Unit this[int index]
        {
            get { return Items[index]; }
        }

        /// <summary>
        /// 選手情報取得に使用するコンストラクタ
        /// </summary>
        /// <param name="parameters">クエリパラメータ</param>
        public SQL_SEL0c13(SQL_SEL0c13Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリを実行し結果を独自の構造体に変換する
        /// </summary>
        /// <returns>0：成功、0以外：失敗</returns>
        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);

                //トランザクションを設定
                adapter.SelectCommand.Transaction = this.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameters = adapter.SelectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@SYOZOKUTINO", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUTINO;
                adapter.Fill(resultSet);

                // 生データを個々の結果レコードに変換する
                System.Collections.Generic.List<SQL_SEL0c13Unit> unitList = new System.Collections.Generic.List<SQL_SEL0c13Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0c13Unit unit = new SQL_SEL0c13Unit();
                        unitList.Add(unit);

                        unit.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        unit.KYOGISYAFLG = QueryEvaluator.ConvertToInt32(row["KYOGISYAFLG"]);
                        unit.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        unit.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        unit.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        unit.RANK = QueryEvaluator.ConvertToInt32(row["RANK"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                        unit.EXTEND1 = QueryEvaluator.ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = QueryEvaluator.ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = QueryEvaluator.ConvertToString(row["EXTEND3"]);
                        unit.EXTEND4 = QueryEvaluator.ConvertToString(row["EXTEND4"]);
                        unit.EXTEND5 = QueryEvaluator.ConvertToString(row["EXTEND5"]);
                        unit.REX_EXTEND1 = QueryEvaluator.ConvertToInt32(row["REX_EXTEND1"]);
                        unit.KUMIMEI = QueryEvaluator.ConvertToString(row["KUMIMEI"]);
                    }

                    this.Items = unitList.ToArray();
                }
            }
            catch (System.Exception)
            {
                throw;
            }

            return 0;
        }
    }
}
