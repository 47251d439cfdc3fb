namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb734 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb734Unit> {
        
        private SQL_SELb734Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELb734Unit[] itemsField;
        
        public override string Id {
            get { return "SQL_SELb734"; }
        }
        
        public override string Query {
            get { return "SELECT TM.TAIKAINO , TM.KYOGINO , KS.KYOGISYANO , TM.SUBNO , TM.ROUNDNO , TM.KUMINO , ISNULL(RE.ROUNDMEI_E, TM.ROUNDMEI) AS ROUNDMEI , TM.KUMISUU , TM.TYAKUDORI , TM.PLUS , TM.LANE , ISNULL(KE.KYOGISYAMEI_E, TM.KYOGISYAMEI) AS KYOGISYAMEI , CASE WHEN STE.SYOZOKUTIMEI_E IS NULL THEN CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN TM.SYOZOKUTIMEI + ' ' + 'JPN' ELSE TM.SYOZOKUTIMEI + ' ' + KE.COUNTRY END ELSE CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN STE.SYOZOKUTIMEI_E + ' ' + 'JPN' ELSE STE.SYOZOKUTIMEI_E + ' ' + KE.COUNTRY END END AS SYOZOKUTIMEI , ISNULL(SE.SYOZOKUMEI_E, TM.SYOZOKUMEI) AS SYOZOKUMEI , TM.SANKAKYOGI_KIROKU , TM.SANKAKYOGI_KIROKUFLG , TM.KIROKU , TM.KIROKUFLG , TM.JYUNI , TM.RCOMMENT , TM.OPENFLG , TM.SYUKKETU , TM.TUUKA , KE.EXTEND7 " +
                    "FROM VW_PROGRAMLIST_RELAY_TEAM TM " +
                    "LEFT OUTER JOIN TBL_LANE LN " +
                    "ON TM.TAIKAINO = LN.TAIKAINO " +
                    "AND TM.KYOGINO = LN.KYOGINO " +
                    "AND TM.SUBNO = LN.SUBNO " +
                    "AND TM.ROUNDNO = LN.ROUNDNO " +
                    "AND TM.KUMINO = LN.KUMINO " +
                    "AND TM.LANE = LN.LANE "+
                    "LEFT OUTER JOIN TBL_ROUND_EXTE RE ON TM.TAIKAINO = RE.TAIKAINO AND TM.KYOGINO = RE.KYOGINO AND TM.SUBNO = RE.SUBNO AND TM.ROUNDNO = RE.ROUNDNO " +
                    "LEFT OUTER JOIN TBL_KYOGISYA KS " +
                    "ON LN.TAIKAINO = KS.TAIKAINO " +
                    "AND LN.KYOGISYANO = KS.KYOGISYANO "+
                    "LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS.KYOGISYANO = KE.KYOGISYANO " +
                    "LEFT OUTER JOIN TBL_SYOZOKU SZ ON KS.TAIKAINO = SZ.TAIKAINO AND KS.SYOZOKUNO1 = SZ.SYOZOKUNO " +
                    "LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON SZ.TAIKAINO = SE.TAIKAINO AND SZ.SYOZOKUNO = SE.SYOZOKUNO " +
                    "LEFT OUTER JOIN TBL_SYOZOKUTI_EXTE STE ON SZ.SYOZOKUTINO = STE.SYOZOKUTINO " +
                    "WHERE TM.TAIKAINO = @TAIKAINO " +
                    "AND TM.KYOGINO = @KYOGINO " +
                    "AND TM.SUBNO = @SUBNO"; }
        }

        /// <remarks/>
        public SQL_SELb734Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb734Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SELb734Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #region IEnumerable Members

        System.Collections.Generic.IEnumerator<SQL_SELb734Unit> System.Collections.Generic.IEnumerable<SQL_SELb734Unit>.GetEnumerator() {
            foreach (SQL_SELb734Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb734Unit>)(this)).GetEnumerator();
        }

        #endregion

        #region constructor

        public SQL_SELb734(SQL_SELb734Parameters parameters) : base () {
            this.parameters = parameters;
        }


        #endregion

        #region ExecuteQuery

        /// <remarks/>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;

                #region パラメータ
                System.Data.SqlClient.SqlParameterCollection param = cmd.Parameters;
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                
                #endregion

                da.Fill(this.resultSet);

                #region 戻り値をクエリ実行クラスにもたせる
                System.Collections.Generic.List<SQL_SELb734Unit> items = new System.Collections.Generic.List<SQL_SELb734Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow r in this.resultSet.Tables[0].Rows) {
                        SQL_SELb734Unit unit = new SQL_SELb734Unit();
                        items.Add(unit);
                        unit.TAIKAINO    = QueryEvaluator.ConvertToInt32(r["TAIKAINO"]);
                        unit.KYOGINO    = QueryEvaluator.ConvertToInt32(r["KYOGINO"]);
                        unit.KYOGISYANO    = QueryEvaluator.ConvertToInt32(r["KYOGISYANO"]);
                        unit.SUBNO    = QueryEvaluator.ConvertToInt32(r["SUBNO"]);
                        unit.ROUNDNO    = QueryEvaluator.ConvertToInt32(r["ROUNDNO"]);
                        unit.KUMINO    = QueryEvaluator.ConvertToInt32(r["KUMINO"]);
                        unit.ROUNDMEI    = QueryEvaluator.ConvertToString(r["ROUNDMEI"]);
                        unit.KUMISUU    = QueryEvaluator.ConvertToInt32(r["KUMISUU"]);
                        unit.TYAKUDORI   = QueryEvaluator.ConvertToInt32(r["TYAKUDORI"]);
                        unit.PLUS     = QueryEvaluator.ConvertToInt32(r["PLUS"]);
                        unit.LANE   = QueryEvaluator.ConvertToInt32(r["LANE"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(r["KYOGISYAMEI"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(r["SYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(r["SYOZOKUMEI"]);
                        unit.SANKAKYOGI_KIROKU = QueryEvaluator.ConvertToDecimal(r["SANKAKYOGI_KIROKU"]);
                        unit.SANKAKYOGI_KIROKUFLG  = QueryEvaluator.ConvertToInt32(r["SANKAKYOGI_KIROKUFLG"]);
                        unit.KIROKU  = QueryEvaluator.ConvertToDecimal(r["KIROKU"]);
                        unit.KIROKUFLG  = QueryEvaluator.ConvertToString(r["KIROKUFLG"]);
                        unit.JYUNI  = QueryEvaluator.ConvertToInt32(r["JYUNI"]);
                        unit.RCOMMENT  = QueryEvaluator.ConvertToString(r["RCOMMENT"]);
                        unit.OPENFLG  = QueryEvaluator.ConvertToInt32(r["OPENFLG"]);
                        unit.SYUKKETU  = QueryEvaluator.ConvertToInt32(r["SYUKKETU"]);
                        unit.TUUKA  = QueryEvaluator.ConvertToInt32(r["TUUKA"]);
                        unit.EXTEND7  = QueryEvaluator.ConvertToString(r["EXTEND7"]);
                    }
                    this.Items = items.ToArray();
                }
                #endregion
                
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }

        #endregion
    }

    /// <remarks/>
    public class SQL_SELb734Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        
        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        /// <remarks/>
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        /// <remarks/>
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
    }
}
