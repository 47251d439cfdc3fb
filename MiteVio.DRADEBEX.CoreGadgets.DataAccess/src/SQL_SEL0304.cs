namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0304 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0304Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0304Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0304Unit[] itemsField;

        #region QueryEvaluator Implementation
        /// <summary>
        /// この問い合わせの識別子を取得する。
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL0304";
            }
        }

        /// <summary>
        /// この問い合わせに使われるSQL文を取得する。
        /// </summary>
        public override string Query {
            get {
                return "SELECT TSM.SYUMOKUNO, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TL.LAPNO, TL.ID, TLM.LAPMEI, TLM.B" +
                    "IKOU, TRL.KYOGIFLG, TRL.HOST, TRL.KYOGIFLG2, TRL.HOST2 FROM TBL_LAP AS TL LEFT OU" +
                    "TER JOIN TBL_RESULT_LAP AS TRL ON TRL.TAIKAINO = @TAIKAINO AND TRL.KYOGINO = @KY" +
                    "OGINO AND TRL.SUBNO = @SUBNO AND TRL.ROUNDNO = @ROUNDNO AND TRL.KUMINO = @KUMINO " +
                    "AND TRL.LAPNO = TL.LAPNO, TBL_LAP_MASTER AS TLM, TBL_SYUMOKU_MASTER AS TSM WHERE " +
                    "TSM.SYUMOKUNO = @SYUMOKUNO AND TSM.SYUMOKUNO = TL.SYUMOKUNO AND TL.LAPNO = TLM.LA" +
                    "PNO ORDER BY TL.ID";
            }
        }

        /// <summary>
        /// この問い合わせに使われるパラメータを取得する。
        /// </summary>
        public SQL_SEL0304Parameters Parameters { 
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
        
        public SQL_SEL0304Unit this[int index] {
            get {
                return Items[index];
            }
        }
        #endregion
        
        #region IEnumerable Implementation
        System.Collections.Generic.IEnumerator<SQL_SEL0304Unit> System.Collections.Generic.IEnumerable<SQL_SEL0304Unit>.GetEnumerator() {
			foreach (var item in Items) {
				yield return item;
			}
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0304Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SEL0304(SQL_SEL0304Parameters parameters) {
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
                param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                param.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
                
                        
                //  クエリを実行
                adapter.Fill(resultSet);
            
                //  結果を取得
                var items = new System.Collections.Generic.List<SQL_SEL0304Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        var item = new SQL_SEL0304Unit();
                        items.Add(item);
                        
                        item.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        item.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        item.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        item.LAPNO = QueryEvaluator.ConvertToInt32(row["LAPNO"]);
                        item.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        item.LAPMEI = QueryEvaluator.ConvertToString(row["LAPMEI"]);
                        item.BIKOU = QueryEvaluator.ConvertToString(row["BIKOU"]);
                        item.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
                        item.HOST = QueryEvaluator.ConvertToString(row["HOST"]);
                        item.KYOGIFLG2 = QueryEvaluator.ConvertToInt32(row["KYOGIFLG2"]);
                        item.HOST2 = QueryEvaluator.ConvertToString(row["HOST2"]);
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
        public SQL_SEL0304Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    /// <summary>
    /// <see cref="SQL_SEL0304"/> に使われるパラメータ。
    /// </summary>
    public class SQL_SEL0304Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;

        private int SYUMOKUNO_;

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
        
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
        
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
        
        public int SYUMOKUNO {
            get {
                return this.SYUMOKUNO_;
            }
            set {
                this.SYUMOKUNO_ = value;
            }
        }

    }
}
