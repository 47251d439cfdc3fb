namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0238 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0238Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0238Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0238Unit[] itemsField;

        #region QueryEvaluator Implementation
        /// <summary>
        /// この問い合わせの識別子を取得する。
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL0238";
            }
        }

        /// <summary>
        /// この問い合わせに使われるSQL文を取得する。
        /// </summary>
        public override string Query {
            get {
                return "SELECT RL.LAPNO, LM.LAPMEI, RL.KIROKU, RL.SOKUTEI FROM TBL_REKIDAI_LAP AS RL, TBL_LAP_" +
                    "MASTER AS LM WHERE RL.TAIKAINO = @TAIKAINO AND RL.REKIDAINO = @REKIDAINO AND RL." +
                    "LAPNO = LM.LAPNO ORDER BY RL.ID;";
            }
        }

        /// <summary>
        /// この問い合わせに使われるパラメータを取得する。
        /// </summary>
        public SQL_SEL0238Parameters Parameters { 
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
        
        public SQL_SEL0238Unit this[int index] {
            get {
                return Items[index];
            }
        }
        #endregion
        
        #region IEnumerable Implementation
        System.Collections.Generic.IEnumerator<SQL_SEL0238Unit> System.Collections.Generic.IEnumerable<SQL_SEL0238Unit>.GetEnumerator() {
			foreach (var item in Items) {
				yield return item;
			}
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0238Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SEL0238(SQL_SEL0238Parameters parameters) {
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
                param.Add("@REKIDAINO", System.Data.SqlDbType.Int).Value = parameters.REKIDAINO;
                
                        
                //  クエリを実行
                adapter.Fill(resultSet);

                //  結果を取得
                var items = new System.Collections.Generic.List<SQL_SEL0238Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        var item = new SQL_SEL0238Unit();
                        items.Add(item);
                        
                        item.LAPNO = QueryEvaluator.ConvertToInt32(row["LAPNO"]);
                        item.LAPMEI = QueryEvaluator.ConvertToString(row["LAPMEI"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        item.SOKUTEI = QueryEvaluator.ConvertToInt32(row["SOKUTEI"]);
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
        public SQL_SEL0238Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    /// <summary>
    /// <see cref="SQL_SEL0238"/> に使われるパラメータ。
    /// </summary>
    public class SQL_SEL0238Parameters {
        
        private int TAIKAINO_;
        
        private int REKIDAINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int REKIDAINO {
            get {
                return this.REKIDAINO_;
            }
            set {
                this.REKIDAINO_ = value;
            }
        }
    }
}
