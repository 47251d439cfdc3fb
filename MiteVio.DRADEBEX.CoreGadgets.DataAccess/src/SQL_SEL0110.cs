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
    public class SQL_SEL0110 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0110Unit> {
        
        private SQL_SEL0110Unit[] itemsField;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0110Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
        public SQL_SEL0110Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL0110Unit> メンバ
    
        /// <summary>
        /// generic IEnumerable接口對象成員
        /// </summary>
        /// <returns>
        /// IEnumerator
        /// </returns>
        IEnumerator<SQL_SEL0110Unit> IEnumerable<SQL_SEL0110Unit>.GetEnumerator() {
            foreach (SQL_SEL0110Unit unit in this.Items) {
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
            return ( (System.Collections.Generic.IEnumerable<SQL_SEL0110Unit>) this ).GetEnumerator();
        }
    
        #endregion
    
        #region QueryEvaluator メンバ
        
        public override string Id {
            get {
                return "SQL_SEL0110";
            }
        }
        
        public override string Query {
            get {
                return "SELECT ISNULL(MAX(PRINTNO),0) AS PRINTNO FROM TBL_SYUMOKU_MASTER";
            }
        }
    
        /// <summary>
        /// Queryを実行する
        /// </summary>
        /// <returns>QueryのResult</returns>
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                new SqlDataAdapter(Query, Connection) {
                    SelectCommand = { 
                        Transaction = Transaction
                    }
                }.Fill(resultSet);
                List<SQL_SEL0110Unit> SQLL = new System.Collections.Generic.List<SQL_SEL0110Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in resultSet.Tables[0].Rows) {
                        SQL_SEL0110Unit SSU = new SQL_SEL0110Unit();
                        SQLL.Add(SSU);
                        SSU.PRINTNO = ConvertToInt32(dataRow["PRINTNO"]);
                    }
                    Items = SQLL.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0110Unit {
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
    }
}
