namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    /// <summary>
    ///             SELECT SMAIN.SYOZOKUNO, SMAIN.SYOZOKUMEI, SMAIN.SYOZOKUKANA, SMAIN.SYOZOKUSEISIKI, SMAIN.SYOZOKURYAKU, ISNULL(SE.SYOZOKUMEI_E, '') AS SYOZOKUMEI_E, ST.SYOZOKUTIMEI, (ISNULL(KDS1.COUNT,0)+ISNULL(KDS2.COUNT,0)) AS KOJIN_DANSHI_CNT, (ISNULL(KJS1.COUNT,0)+ISNULL(KJS2.COUNT,0)) AS KOJIN_JOSHI_CNT, (ISNULL(KDS1.COUNT,0)+ISNULL(KDS2.COUNT,0)+ISNULL(KJS1.COUNT,0)+ISNULL(KJS2.COUNT,0)) AS KOJIN_GOKEI_CNT, ISNULL(TDS.COUNT,0) AS TEAM_DANSHI_CNT, ISNULL(TJS.COUNT,0) AS TEAM_JOSHI_CNT, (ISNULL(TDS.COUNT,0)+ISNULL(TJS.COUNT,0)+ISNULL(TKS.COUNT,0)) AS TEAM_GOKEI_CNT FROM TBL_SYOZOKU AS S1 LEFT OUTER JOIN (SELECT KS.SYOZOKUNO1, COUNT(KS.KYOGISYANO)AS COUNT FROM TBL_KYOGISYA AS KS WHERE KS.TAIKAINO = @TAIKAINO AND KS.SEIBETU = 1 AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) GROUP BY KS.SYOZOKUNO1) AS KDS1 ON S1.SYOZOKUNO = KDS1.SYOZOKUNO1, TBL_SYOZOKU AS S2 LEFT OUTER JOIN (SELECT KS.SYOZOKUNO2, COUNT(KS.KYOGISYANO) AS COUNT FROM TBL_KYOGISYA AS KS WHERE KS.TAIKAINO = @TAIKAINO AND KS.SEIBETU = 1 AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) GROUP BY KS.SYOZOKUNO2) AS KDS2 ON S2.SYOZOKUNO = KDS2.SYOZOKUNO2, TBL_SYOZOKU AS S3 LEFT OUTER JOIN (SELECT KS.SYOZOKUNO1, COUNT(KS.KYOGISYANO) AS COUNT FROM TBL_KYOGISYA AS KS WHERE KS.TAIKAINO = @TAIKAINO AND KS.SEIBETU = 2 AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) GROUP BY KS.SYOZOKUNO1) AS KJS1 ON S3.SYOZOKUNO = KJS1.SYOZOKUNO1, TBL_SYOZOKU AS S4 LEFT OUTER JOIN (SELECT KS.SYOZOKUNO2, COUNT(KS.KYOGISYANO) AS COUNT FROM TBL_KYOGISYA AS KS WHERE KS.TAIKAINO = @TAIKAINO AND KS.SEIBETU = 2 AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) GROUP BY KS.SYOZOKUNO2) AS KJS2 ON S4.SYOZOKUNO = KJS2.SYOZOKUNO2, TBL_SYOZOKU AS S5 LEFT OUTER JOIN (SELECT KS.SYOZOKUNO1, COUNT(KS.KYOGISYANO) AS COUNT FROM TBL_KYOGISYA AS KS, TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K WHERE KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = 1 AND KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K.SEIBETUNO = 1 GROUP BY KS.SYOZOKUNO1) AS TDS ON S5.SYOZOKUNO = TDS.SYOZOKUNO1, TBL_SYOZOKU AS S6 LEFT OUTER JOIN (SELECT KS.SYOZOKUNO1, COUNT(KS.KYOGISYANO) AS COUNT FROM TBL_KYOGISYA AS KS, TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K WHERE KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = 1 AND KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K.SEIBETUNO = 2 GROUP BY KS.SYOZOKUNO1) AS TJS ON S6.SYOZOKUNO = TJS.SYOZOKUNO1, TBL_SYOZOKU AS S7 LEFT OUTER JOIN (SELECT KS.SYOZOKUNO1, COUNT(KS.KYOGISYANO) AS COUNT FROM TBL_KYOGISYA AS KS, TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K WHERE KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = 1 AND KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K.SEIBETUNO = 3 GROUP BY KS.SYOZOKUNO1) AS TKS ON S7.SYOZOKUNO = TKS.SYOZOKUNO1, TBL_SYOZOKU AS SMAIN LEFT JOIN TBL_SYOZOKU_EXTE AS SE ON SE.TAIKAINO = SMAIN.TAIKAINO AND SE.SYOZOKUNO = SMAIN.SYOZOKUNO, TBL_SYOZOKUTI AS ST WHERE SMAIN.TAIKAINO = @TAIKAINO AND SMAIN.TAIKAINO = S1.TAIKAINO AND SMAIN.TAIKAINO = S2.TAIKAINO AND SMAIN.TAIKAINO = S3.TAIKAINO AND SMAIN.TAIKAINO = S4.TAIKAINO AND SMAIN.TAIKAINO = S5.TAIKAINO AND SMAIN.TAIKAINO = S6.TAIKAINO AND SMAIN.TAIKAINO = S7.TAIKAINO AND SMAIN.SYOZOKUNO = S1.SYOZOKUNO AND SMAIN.SYOZOKUNO = S2.SYOZOKUNO AND SMAIN.SYOZOKUNO = S3.SYOZOKUNO AND SMAIN.SYOZOKUNO = S4.SYOZOKUNO AND SMAIN.SYOZOKUNO = S5.SYOZOKUNO AND SMAIN.SYOZOKUNO = S6.SYOZOKUNO AND SMAIN.SYOZOKUNO = S7.SYOZOKUNO AND SMAIN.SYOZOKUTINO = ST.SYOZOKUTINO ORDER BY SMAIN.SYOZOKUNO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0205 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0205Unit> {

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0205Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        private SQL_SEL0205Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0205Unit[] itemsField;
        
        /// <summary>
        /// Queryを識別するキーワード
        /// </summary>
        /// <value>識別キーワードを表す文字列</value>
        public override string Id {
            get {
                return "SQL_SEL0205";
            }
        }
       
        /// <summary>
        /// SQL本体
        /// </summary>
        /// <value>SQLを表す文字列</value>
        public override string Query {
            get {
                return "SELECT SMAIN.SYOZOKUNO, SMAIN.SYOZOKUMEI, SMAIN.SYOZOKUKANA, SMAIN.SYOZOKUSEISIKI, SMAIN.SYOZOKURYAKU, ISNULL(SE.SYOZOKUMEI_E, \'\') AS SYOZOKUMEI_E, ST.SYOZOKUTIMEI, (ISNULL(KDS1.COUNT," +
                        "0)+ISNULL(KDS2.COUNT,0)) AS KOJIN_DANSHI_CNT, (ISNULL(KJS1.COUNT,0)+ISNULL(KJS2.C" +
                        "OUNT,0)) AS KOJIN_JOSHI_CNT, (ISNULL(KDS1.COUNT,0)+ISNULL(KDS2.COUNT,0)+ISNULL(KJS" +
                        "1.COUNT,0)+ISNULL(KJS2.COUNT,0)) AS KOJIN_GOKEI_CNT, ISNULL(TDS.COUNT,0) AS TEAM_D" +
                        "ANSHI_CNT, ISNULL(TJS.COUNT,0) AS TEAM_JOSHI_CNT, (ISNULL(TDS.COUNT,0)+ISNULL(TJS." +
                        "COUNT,0)+ISNULL(TKS.COUNT,0)) AS TEAM_GOKEI_CNT FROM TBL_SYOZOKU AS S1 LEFT OUTER " +
                        "JOIN (SELECT KS.SYOZOKUNO1, COUNT(KS.KYOGISYANO)AS COUNT FROM TBL_KYOGISYA AS KS W" +
                        "HERE KS.TAIKAINO = @TAIKAINO AND KS.SEIBETU = 1 AND (KS.KYOGISYAFLG = 0 OR KS.KYOG" +
                        "ISYAFLG IS NULL) GROUP BY KS.SYOZOKUNO1) AS KDS1 ON S1.SYOZOKUNO = KDS1.SYOZOKUNO1" +
                        ", TBL_SYOZOKU AS S2 LEFT OUTER JOIN (SELECT KS.SYOZOKUNO2, COUNT(KS.KYOGISYANO) AS" +
                        " COUNT FROM TBL_KYOGISYA AS KS WHERE KS.TAIKAINO = @TAIKAINO AND KS.SEIBETU = 1 AN" +
                        "D (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) GROUP BY KS.SYOZOKUNO2) AS KDS2 O" +
                        "N S2.SYOZOKUNO = KDS2.SYOZOKUNO2, TBL_SYOZOKU AS S3 LEFT OUTER JOIN (SELECT KS.SYOZ" +
                        "OKUNO1, COUNT(KS.KYOGISYANO) AS COUNT FROM TBL_KYOGISYA AS KS WHERE KS.TAIKAINO = " +
                        "@TAIKAINO AND KS.SEIBETU = 2 AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) GR" +
                        "OUP BY KS.SYOZOKUNO1) AS KJS1 ON S3.SYOZOKUNO = KJS1.SYOZOKUNO1, TBL_SYOZOKU AS S4" +
                        " LEFT OUTER JOIN (SELECT KS.SYOZOKUNO2, COUNT(KS.KYOGISYANO) AS COUNT FROM TBL_KYOG" +
                        "ISYA AS KS WHERE KS.TAIKAINO = @TAIKAINO AND KS.SEIBETU = 2 AND (KS.KYOGISYAFLG = " +
                        "0 OR KS.KYOGISYAFLG IS NULL) GROUP BY KS.SYOZOKUNO2) AS KJS2 ON S4.SYOZOKUNO = KJS" +
                        "2.SYOZOKUNO2, TBL_SYOZOKU AS S5 LEFT OUTER JOIN (SELECT KS.SYOZOKUNO1, COUNT(KS.KY" +
                        "OGISYANO) AS COUNT FROM TBL_KYOGISYA AS KS, TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K W" +
                        "HERE KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = 1 AND KS.TAIKAINO = SK.TAIKAINO " +
                        "AND KS.KYOGISYANO = SK.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K." +
                        "KYOGINO AND K.SEIBETUNO = 1 GROUP BY KS.SYOZOKUNO1) AS TDS ON S5.SYOZOKUNO = TDS.SY" +
                        "OZOKUNO1, TBL_SYOZOKU AS S6 LEFT OUTER JOIN (SELECT KS.SYOZOKUNO1, COUNT(KS.KYOGIS" +
                        "YANO) AS COUNT FROM TBL_KYOGISYA AS KS, TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K WHERE" +
                        " KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = 1 AND KS.TAIKAINO = SK.TAIKAINO AND " +
                        "KS.KYOGISYANO = SK.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGI" +
                        "NO AND K.SEIBETUNO = 2 GROUP BY KS.SYOZOKUNO1) AS TJS ON S6.SYOZOKUNO = TJS.SYOZOKU" +
                        "NO1, TBL_SYOZOKU AS S7 LEFT OUTER JOIN (SELECT KS.SYOZOKUNO1, COUNT(KS.KYOGISYANO)" +
                        " AS COUNT FROM TBL_KYOGISYA AS KS, TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K WHERE KS.TA" +
                        "IKAINO = @TAIKAINO AND KS.KYOGISYAFLG = 1 AND KS.TAIKAINO = SK.TAIKAINO AND KS.KYOG" +
                        "ISYANO = SK.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND" +
                        " K.SEIBETUNO = 3 GROUP BY KS.SYOZOKUNO1) AS TKS ON S7.SYOZOKUNO = TKS.SYOZOKUNO1, T" +
                        "BL_SYOZOKU AS SMAIN LEFT JOIN TBL_SYOZOKU_EXTE AS SE ON SE.TAIKAINO = SMAIN.TAIKAIN" +
                        "O AND SE.SYOZOKUNO = SMAIN.SYOZOKUNO, TBL_SYOZOKUTI AS ST WHERE SMAIN.TAIKAINO = @TA" +
                        "IKAINO AND SMAIN.TAIKAINO = S1.TAIKAINO AND SMAIN.TAIKAINO = S2.TAIKAINO AND SMAIN" +
                        ".TAIKAINO = S3.TAIKAINO AND SMAIN.TAIKAINO = S4.TAIKAINO AND SMAIN.TAIKAINO = S5.T" +
                        "AIKAINO AND SMAIN.TAIKAINO = S6.TAIKAINO AND SMAIN.TAIKAINO = S7.TAIKAINO AND SMAIN" +
                        ".SYOZOKUNO = S1.SYOZOKUNO AND SMAIN.SYOZOKUNO = S2.SYOZOKUNO AND SMAIN.SYOZOKUNO = S" +
                        "3.SYOZOKUNO AND SMAIN.SYOZOKUNO = S4.SYOZOKUNO AND SMAIN.SYOZOKUNO = S5.SYOZOKUNO A" +
                        "ND SMAIN.SYOZOKUNO = S6.SYOZOKUNO AND SMAIN.SYOZOKUNO = S7.SYOZOKUNO AND SMAIN.SYOZ" +
                        "OKUTINO = ST.SYOZOKUTINO ORDER BY SMAIN.SYOZOKUNO";
            }
        }
        
        /// <summary>
        /// パラメータ
        /// </summary>
        public SQL_SEL0205Parameters Parameters {
            get {
                return parameters;
            }
            set {
                this.parameters = value;
            }
        }
       
        /// <summary>
        /// クエリ実行結果
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        public SQL_SEL0205Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// <summary>
        /// Generic IEnumerator
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SEL0205Unit> System.Collections.Generic.IEnumerable<SQL_SEL0205Unit>.GetEnumerator() {
            int index = 0;

            for (index = 0; index < this.Items.Length; index++) {
                SQL_SEL0205Unit element = this.Items[index];
                yield return element;
            }
        }
        
        /// <summary>
        /// IEnumerator
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0205Unit>)(this)).GetEnumerator();
        }
    
    
        //	Constructor

        public SQL_SEL0205(SQL_SEL0205Parameters parameters) {
            this.parameters = parameters;
        }
    
    
        //	Execute
    
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            
            try {
                // SELECT文実行
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;

                // 検索条件
                System.Data.SqlClient.SqlParameterCollection param = command.Parameters;
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                
                adapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL0205Unit> list = new System.Collections.Generic.List<SQL_SEL0205Unit>();

                if (resultSet.Tables.Count > 0) {
                    // 検索に該当した行をItems（List）に設定する
                    System.Data.DataRow row;
                    foreach (System.Data.DataRow _loopVar_0 in resultSet.Tables[0].Rows) {
                        row = _loopVar_0;
                        SQL_SEL0205Unit unit = new SQL_SEL0205Unit();
                        list.Add(unit);
                        
                        unit.SYOZOKUNO = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
                        unit.SYOZOKUSEISIKI = QueryEvaluator.ConvertToString(row["SYOZOKUSEISIKI"]);
                        unit.SYOZOKURYAKU = QueryEvaluator.ConvertToString(row["SYOZOKURYAKU"]);
                        unit.SYOZOKUMEI_E = QueryEvaluator.ConvertToString(row["SYOZOKUMEI_E"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.KOJIN_DANSHI_CNT = QueryEvaluator.ConvertToInt32(row["KOJIN_DANSHI_CNT"]);
                        unit.KOJIN_JOSHI_CNT = QueryEvaluator.ConvertToInt32(row["KOJIN_JOSHI_CNT"]);
                        unit.KOJIN_GOKEI_CNT = QueryEvaluator.ConvertToInt32(row["KOJIN_GOKEI_CNT"]);
                        unit.TEAM_DANSHI_CNT = QueryEvaluator.ConvertToInt32(row["TEAM_DANSHI_CNT"]);
                        unit.TEAM_JOSHI_CNT = QueryEvaluator.ConvertToInt32(row["TEAM_JOSHI_CNT"]);
                        unit.TEAM_GOKEI_CNT = QueryEvaluator.ConvertToInt32(row["TEAM_GOKEI_CNT"]);
                    }

                    Items = list.ToArray();
                }
            } catch (System.Exception) {
                throw;
            } finally {
            }
            
            return 0;
        }
    }
    
    #region パラメータクラス
    
    public class SQL_SEL0205Parameters  {
        int TAIKAINO_;
        
        
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
    }
    #endregion
}
