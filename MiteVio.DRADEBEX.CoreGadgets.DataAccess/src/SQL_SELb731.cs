namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb731 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb731Unit> {
        
        private SQL_SELb731Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELb731Unit[] itemsField;

        public override string Id {
            get { return "SQL_SELb731"; }
        }
        
        public override string Query {
            get { return "SELECT KYG.NUMBER1 " +
                    ", KYG.NUMBER2 " +
                    ", KYG.KYOGISYAMEI " +
                    ", ISNULL(KE.KYOGISYAMEI_E, KYG.KYOGISYAKANA) AS KYOGISYAKANA " +
                    ", KYG.GAKUNEN " +
                    ", KYG.SEINEN " +
                    ", CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL OR RTRIM(LTRIM(KE.KOJINSYOZOKUTIMEI_E)) = ''  THEN " +
                    "CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN KYG.KOJINSYOZOKUTIMEI + ' ' + 'JPN' ELSE KYG.KOJINSYOZOKUTIMEI + ' ' + KE.COUNTRY END " +
                    "ELSE " +
                    "CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN KE.KOJINSYOZOKUTIMEI_E + ' ' + 'JPN' ELSE KE.KOJINSYOZOKUTIMEI_E + ' ' + KE.COUNTRY END " +
                    "END AS KOJINSYOZOKUTIMEI " +
                    ", CASE WHEN SE.SYOZOKUMEI_E IS NULL THEN SYZ.SYOZOKUMEI ELSE SE.SYOZOKUMEI_E END AS SYOZOKUMEI " +
                    ", TR.JYUNI " +
                    ", TR.KIROKU " +
                    ", RS.EXTEND5 " +
                    ", RS.EXTEND1 " +
                    ", RS.RCOMMENT " +
                    "FROM TBL_TIMERACE AS TR " +
                    "LEFT JOIN TBL_KYOGISYA AS KYG " +
                    "ON TR.TAIKAINO = KYG.TAIKAINO " +
                    "AND TR.SENSYUNO = KYG.KYOGISYANO " +
                    "LEFT JOIN TBL_KYOGISYA_EXTE AS KE " +
                    "ON KYG.TAIKAINO = KE.TAIKAINO " +
                    "AND KYG.KYOGISYANO = KE.KYOGISYANO " +
                    "LEFT JOIN TBL_SYOZOKU AS SYZ " +
                    "ON TR.TAIKAINO = SYZ.TAIKAINO " +
                    "AND KYG.SYOZOKUNO1 = SYZ.SYOZOKUNO " +
                    "LEFT JOIN TBL_SYOZOKU_EXTE AS SE " +
                    "ON SYZ.TAIKAINO = SE.TAIKAINO " +
                    "AND SYZ.SYOZOKUNO = SE.SYOZOKUNO " +
                    "LEFT JOIN TBL_RESULT AS RS " +
                    "ON RS.TAIKAINO = TR.TAIKAINO " +
                    "AND RS.KYOGINO = TR.KYOGINO " +
                    "AND RS.SUBNO = '0' " +
                    "AND RS.ROUNDNO = '7' " +
                    "AND RS.KUMINO = TR.KUMI " +
                    "AND RS.LANE = TR.LANE " +
                    "WHERE TR.TAIKAINO = @TAIKAINO " +
                    "AND TR.KYOGINO = @KYOGINO " +
                    "AND 0 < TR.JYUNI " +
                    "AND TR.JYUNI <= 8 " +
                    "ORDER BY TR.JYUNI"; }
        }
        
        /// <remarks/>
        public SQL_SELb731Parameters Parameters {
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
        public SQL_SELb731Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SELb731Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #region IEnumerable Members

        System.Collections.Generic.IEnumerator<SQL_SELb731Unit> System.Collections.Generic.IEnumerable<SQL_SELb731Unit>.GetEnumerator() {
            foreach (SQL_SELb731Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb731Unit>)(this)).GetEnumerator();
        }

        #endregion

        #region constructor

        public SQL_SELb731(SQL_SELb731Parameters parameters) : base () {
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
                
                #endregion

                da.Fill(this.resultSet);

                #region 戻り値をクエリ実行クラスにもたせる
                System.Collections.Generic.List<SQL_SELb731Unit> items = new System.Collections.Generic.List<SQL_SELb731Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow r in this.resultSet.Tables[0].Rows) {
                        SQL_SELb731Unit unit = new SQL_SELb731Unit();
                        items.Add(unit);
                        unit.NUMBER1    = QueryEvaluator.ConvertToString(r["NUMBER1"]);
                        unit.NUMBER2    = QueryEvaluator.ConvertToInt32(r["NUMBER2"]);
                        unit.KYOGISYAMEI     = QueryEvaluator.ConvertToString(r["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA     = QueryEvaluator.ConvertToString(r["KYOGISYAKANA"]);
                        unit.GAKUNEN   = QueryEvaluator.ConvertToString(r["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(r["SEINEN"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(r["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(r["SYOZOKUMEI"]);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(r["JYUNI"]);
                        unit.KIROKU = QueryEvaluator.ConvertToString(r["KIROKU"]);
                        unit.EXTEND5 = QueryEvaluator.ConvertToString(r["EXTEND5"]);
                        unit.EXTEND1 = QueryEvaluator.ConvertToString(r["EXTEND1"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(r["RCOMMENT"]);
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
    public class SQL_SELb731Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        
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
    }
}
