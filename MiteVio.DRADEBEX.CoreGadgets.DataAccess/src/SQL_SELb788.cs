namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb788 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb788Unit>, System.Collections.IEnumerable {
        
        private SQL_SELb788Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELb788Unit[] itemsField;
        
        /// <summary>
        /// getter
        /// </summary>
        public override string Id {
            get {
                return "SQL_SELb788";
            }
        }
        
        /// <summary>
        /// getter
        /// </summary>
        public override string Query {
            get {
                return "SELECT * FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = @SYUMOKUNO";
            }
        }
        
        /// <summary>
        /// パラメーターを取得・設定します。
        /// </summary>
        public SQL_SELb788Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        
        /// <summary>
        /// 検索結果を取得します。
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        public SQL_SELb788Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELb788Unit> System.Collections.Generic.IEnumerable<SQL_SELb788Unit>.GetEnumerator() {
            foreach (SQL_SELb788Unit item in this.Items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb788Unit>)(this)).GetEnumerator();
        }
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">パラメーター</param>
        public SQL_SELb788(SQL_SELb788Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// クエリーを実行し、実行結果を取得します。
        /// </summary>
        /// <returns></returns>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, base.Connection);
                System.Data.SqlClient.SqlCommand selectCmd = adapter.SelectCommand;
                selectCmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameterCollection = selectCmd.Parameters;
                parameterCollection.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELb788Unit> itemList = new System.Collections.Generic.List<SQL_SELb788Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELb788Unit item = new SQL_SELb788Unit();
                        itemList.Add(item);
                        item.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        item.SYUMOKUMEI = QueryEvaluator.ConvertToString(row["SYUMOKUMEI"]);
                        item.SYUMOKUKANA = QueryEvaluator.ConvertToString(row["SYUMOKUKANA"]);
                        item.KONSEIFLG = QueryEvaluator.ConvertToInt32(row["KONSEIFLG"]);
                        item.KONSEISYUMOKUSUU = QueryEvaluator.ConvertToInt32(row["KONSEISYUMOKUSUU"]);
                        item.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        item.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        item.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        item.BIKOU = QueryEvaluator.ConvertToString(row["BIKOU"]);
                    }
                    this.Items = itemList.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb788Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
