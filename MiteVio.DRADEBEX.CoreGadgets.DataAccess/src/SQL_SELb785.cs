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
    public class SQL_SELb785 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb785Unit>, System.Collections.IEnumerable {
        
        private SQL_SELb785Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELb785Unit[] itemsField;
        
        /// <summary>
        /// getter
        /// </summary>
        public override string Id {
            get {
                return "SQL_SELb785";
            }
        }
        
        /// <summary>
        /// getter
        /// </summary>
        public override string Query {
            get {
                return "SELECT K.KYOGINO, K.KYOGIMEI FROM TBL_KYOGI K LEFT OUTER JOIN TBL_SYUBETU SB ON K.SYUBETUNO = SB.SYUBETUNO LEFT OUTER JOIN TBL_SYUMOKU_MASTER SMM ON K.SYUMOKUNO = SMM.SYUMOKUNO WHERE K.TAIKAINO = @TAIKAINO AND K.GATTAIFLG IN (0, 2) ORDER BY K.SEIBETUNO , SB.PRINTNO , SMM.PRINTNO";
            }
        }
        
        /// <summary>
        /// パラメーターを取得・設定します。
        /// </summary>
        public SQL_SELb785Parameters Parameters {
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
        
        public SQL_SELb785Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELb785Unit> System.Collections.Generic.IEnumerable<SQL_SELb785Unit>.GetEnumerator() {
            foreach (SQL_SELb785Unit item in this.Items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb785Unit>)(this)).GetEnumerator();
        }
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">パラメーター</param>
        public SQL_SELb785(SQL_SELb785Parameters parameters) {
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
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELb785Unit> itemList = new System.Collections.Generic.List<SQL_SELb785Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELb785Unit item = new SQL_SELb785Unit();
                        itemList.Add(item);
                        item.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        item.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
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
        public SQL_SELb785Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
