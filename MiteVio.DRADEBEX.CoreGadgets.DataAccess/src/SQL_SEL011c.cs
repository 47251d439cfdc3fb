namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL011c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL011cUnit> {
        
        private SQL_SEL011cUnit[] itemsField;
        
        private SQL_SEL011cParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL011cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        /// <summary>
        /// QueryEvaluatorに引き渡すことになるパラメーターを取得もしくは設定するプロパティ
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        public SQL_SEL011cParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <summary>
        /// Queryから取得したDataSetを取得する処理
        /// </summary>
        /// <value>
        /// <see cref="System.Data.DataSet"/> object.
        /// </value>
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <summary>
        /// generic IEnumerable接口對象運算符,接收對象的某個索引對象
        /// </summary>
        /// <param name="index">指定接收對象Index</param>
        /// <returns>generic IEnumerable接口對象運算符的某個索引對象</returns>
        public SQL_SEL011cUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL011cUnit> メンバ
    
        /// <summary>
        /// generic IEnumerable接口對象成員
        /// </summary>
        /// <returns>
        /// IEnumerator
        /// </returns>
        IEnumerator<SQL_SEL011cUnit> IEnumerable<SQL_SEL011cUnit>.GetEnumerator() {
            foreach (SQL_SEL011cUnit unit in this.Items) {
                yield return unit;
            }
        }
    
        #endregion
    
        #region IEnumerable 成员
    
        /// <summary>
        /// IEnumerable接口對象成員
        /// </summary>
        /// <returns>
        /// IEnumerator
        /// </returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ( (System.Collections.Generic.IEnumerable<SQL_SEL011cUnit>) this ).GetEnumerator();
        }
    
        #endregion
        
        public override string Id {
            get {
                return "SQL_SEL011c";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(TKM.KONSEINO) AS CNT FROM TBL_KONSEI_MASTER AS TKM WHERE TKM.KONSEINO = @SYUMOKUNO";
            }
        }
    
        /// <summary>
        /// 指定された値を使用して、<see cref="SQL_SEL011c"/> クラスの 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parameters">SQL_SEL011cParameters parameters</param>
        public SQL_SEL011c(SQL_SEL011cParameters parameters) {
            this.parameters = parameters;
        }
    
        /// <summary>
        /// Queryを実行する
        /// </summary>
        /// <returns>QueryのResult</returns>
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = sqlDataAdapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection SPC = cmd.Parameters;
                SPC.Add("@SYUMOKUNO", SqlDbType.Int).Value = parameters.SYUMOKUNO;
                sqlDataAdapter.Fill(resultSet);
                List<SQL_SEL011cUnit> SQLL = new System.Collections.Generic.List<SQL_SEL011cUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in resultSet.Tables[0].Rows) {
                        SQL_SEL011cUnit SSU = new SQL_SEL011cUnit();
                        SQLL.Add(SSU);
                        SSU.CNT = ConvertToInt32(dataRow["CNT"]);
                    }
                    Items = SQLL.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL011cUnit {
        
        private int cNTField;
        
        private bool cNTFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CNT {
            get {
                return this.cNTField;
            }
            set {
                this.cNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CNTSpecified {
            get {
                return this.cNTFieldSpecified;
            }
            set {
                this.cNTFieldSpecified = value;
            }
        }
    }
}
