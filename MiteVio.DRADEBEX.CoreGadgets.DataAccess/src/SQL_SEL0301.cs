namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0301 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0301Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0301Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0301Unit[] itemsField;

        #region QueryEvaluator Implementation
        /// <summary>
        /// この問い合わせの識別子を取得する。
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL0301";
            }
        }

        /// <summary>
        /// この問い合わせに使われるSQL文を取得する。
        /// </summary>
        public override string Query {
            get {
                return "SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS." +
                    "GAKUNEN, KS.SEINEN, KS.KOJINSYOZOKUTIMEI, KS.SYOZOKUNO1, S.SYOZOKUMEI, S.SYOZOKUK" +
                    "ANA, ST.SYOZOKUTINO, ST.SYOZOKUTIMEI, SK.KIROKU, SK.KIROKUFLG, SK.OPENFLG FROM TB" +
                    "L_KYOGISYA AS KS , TBL_SANKAKYOGI AS SK , TBL_SYOZOKU AS S , TBL_SYOZOKUTI AS ST " +
                    ", TBL_KYOGI AS K WHERE KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISY" +
                    "ANO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTIN" +
                    "O = ST.SYOZOKUTINO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K" +
                    "S.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO AND (@KYOGISYAFLG IS NULL OR KS.KYOGISYAFLG = @KYOGISYAFLG)" +
                    "";
            }
        }

        /// <summary>
        /// この問い合わせに使われるパラメータを取得する。
        /// </summary>
        public SQL_SEL0301Parameters Parameters { 
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        
        /// <summary>
        /// この問い合わせの実行結果である <see cref="System.Data.DataSet"/> を取得する。
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        public SQL_SEL0301Unit this[int index] {
            get {
                return Items[index];
            }
        }
        #endregion
        
        #region IEnumerable Implementation
        System.Collections.Generic.IEnumerator<SQL_SEL0301Unit> System.Collections.Generic.IEnumerable<SQL_SEL0301Unit>.GetEnumerator() {
			foreach (var item in Items) {
				yield return item;
			}
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0301Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SEL0301(SQL_SEL0301Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// この問い合わせを実行する。
        /// </summary>
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                //  SQLを構築
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, base.Connection);    
                
                //      Commandにトランザクションを指定
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = base.Transaction;
                
                //      パラメータ
                System.Data.SqlClient.SqlParameterCollection param = command.Parameters;
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                if (parameters.KYOGISYAFLG.HasValue) {
                	param.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = (int)parameters.KYOGISYAFLG;
                } else {
                	param.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;	
                }
                
                        
                //  クエリを実行
                adapter.Fill(resultSet);
            
                //  結果を取得
                var items = new System.Collections.Generic.List<SQL_SEL0301Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        var item = new SQL_SEL0301Unit();
                        items.Add(item);
                        
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        item.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        item.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUNO1 = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO1"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        item.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
                        item.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);
                        item.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        item.KIROKUFLG = QueryEvaluator.ConvertToInt32(row["KIROKUFLG"]);
                        item.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                    }
                    this.Items = items.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0301Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    /// <summary>
    /// <see cref="SQL_SEL0301"/> に使われるパラメータ。
    /// </summary>
    public class SQL_SEL0301Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int? KYOGISYAFLG_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        public int? KYOGISYAFLG {
            get {
                return this.KYOGISYAFLG_;
            }
            set {
                this.KYOGISYAFLG_ = value;
            }
        }
    }
}
