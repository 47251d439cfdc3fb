namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb737 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb737Unit> {
        
        private SQL_SELb737Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELb737Unit[] itemsField;

        public override string Id {
            get { return "SQL_SELb737"; }
        }
        
        public override string Query {
            get { return "SELECT KYG.NUMBER1, KYG.NUMBER2, KYG.KYOGISYAMEI , ISNULL(KE.KYOGISYAMEI_E, KYG.KYOGISYAKANA) AS KYOGISYAKANA " +
                    ", KYG.GAKUNEN , KYG.SEINEN " +
                    "FROM TBL_ORDER AS ORD " +
                    "LEFT JOIN TBL_KYOGISYA AS KYG " +
                    "ON KYG.TAIKAINO = ORD.TAIKAINO " +
                    "AND KYG.KYOGISYANO = ORD.KYOGISYANO " +
                    "LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KYG.TAIKAINO = KE.TAIKAINO AND KYG.KYOGISYANO = KE.KYOGISYANO " +
                    "WHERE ORD.TAIKAINO = @TAIKAINO " +
                    "AND ORD.KYOGINO = @KYOGINO " +
                    "AND ORD.SUBNO = '0' " +
                    "AND ORD.ROUNDNO = '7' " +
                    "AND ORD.KUMINO = @KUMINO " +
                    "AND ORD.LANE = @LANE " +
                    "ORDER BY ORD.SOUJUN"; }
        }

        /// <remarks/>
        public SQL_SELb737Parameters Parameters {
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
        public SQL_SELb737Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SELb737Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #region IEnumerable Members

        System.Collections.Generic.IEnumerator<SQL_SELb737Unit> System.Collections.Generic.IEnumerable<SQL_SELb737Unit>.GetEnumerator() {
            foreach (SQL_SELb737Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb737Unit>)(this)).GetEnumerator();
        }

        #endregion

        #region constructor

        public SQL_SELb737(SQL_SELb737Parameters parameters) : base () {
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
                param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                param.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                #endregion

                da.Fill(this.resultSet);

                #region 戻り値をクエリ実行クラスにもたせる
                System.Collections.Generic.List<SQL_SELb737Unit> items = new System.Collections.Generic.List<SQL_SELb737Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow r in this.resultSet.Tables[0].Rows) {
                        SQL_SELb737Unit unit = new SQL_SELb737Unit();
                        items.Add(unit);
                        unit.NUMBER1    = QueryEvaluator.ConvertToString(r["NUMBER1"]);
                        unit.NUMBER2    = QueryEvaluator.ConvertToInt32(r["NUMBER2"]);
                        unit.KYOGISYAMEI     = QueryEvaluator.ConvertToString(r["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA     = QueryEvaluator.ConvertToString(r["KYOGISYAKANA"]);
                        unit.GAKUNEN   = QueryEvaluator.ConvertToString(r["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(r["SEINEN"]);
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
    public class SQL_SELb737Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int KUMINO_;
        private int LANE_;
        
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
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
        
        /// <remarks/>
        public int LANE {
            get {
                return this.LANE_;
            }
            set {
                this.LANE_ = value;
            }
        }
    }
}
