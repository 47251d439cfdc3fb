namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1006 : QueryEvaluator, global::System.Collections.Generic.IEnumerable<SQL_SEL1006Unit> {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1006Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// QueryEvaluatorから継承したメンバのオーバーライド
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL1006";
            }
        }
        
        /// <summary>
        /// QueryEvaluatorから継承したメンバのオーバーライド
        /// </summary>
        public override string Query {
            get {
                return "SELECT A.SYUBETUNO " +
                        "FROM TBL_SYUBETU AS A " +
                        "WHERE A.SYUBETUNO IN (SELECT C.SYUBETUNO " +
                        "FROM TBL_TAIKOU_KYOGI AS B " +
                        "LEFT JOIN TBL_KYOGI AS C " +
                        "ON B.TAIKAINO = C.TAIKAINO " +
                        "AND B.KYOGINO = C.KYOGINO " +
                        "WHERE B.TAIKAINO = @TAIKAINO " +
                        "AND B.TAIKOSENNO = @TAIKOSENNO)";
            }
        }
        
        /// <summary>
        /// パラメータオブジェクト
        /// </summary>
        public SQL_SEL1006Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <summary>
        /// フィールドリスト：
        /// SYUBETUNO
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <summary>
        /// インデクサ
        /// </summary>
        public SQL_SEL1006Unit this[int index] {
            get {
                return Items[index];
            }
        }
        #region System.Collections.Generic.IEnumerable<SQL_SEL1006Unit>メンバ
        
        /// <summary>
        /// System.Collections.Generic.IEnumerable<SQL_SEL1006Unit>.GetEnumeratorメンバの実装
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SEL1006Unit> System.Collections.Generic.IEnumerable<SQL_SEL1006Unit>.GetEnumerator() {
            foreach (SQL_SEL1006Unit elem in this.Items) yield return elem;
        }
        #endregion
        #region System.Collections.IEnumerableメンバ
        
        /// <summary>
        /// System.Collections.IEnumerable.GetEnumeratorメンバの実装
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1006Unit>)this).GetEnumerator();
        }
        #endregion
        private SQL_SEL1006Unit[] itemsField;
        
        private SQL_SEL1006Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <summary>
        /// パラメータオブジェクトを渡してインスタンスを初期化
        /// </summary>
        public SQL_SEL1006(SQL_SEL1006Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// QueryEvaluatorから継承したメンバのオーバーライド
        /// </summary>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection sqlParameterCollection = command.Parameters;
                sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameterCollection.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKOSENNO;
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL1006Unit> workUnitList = new System.Collections.Generic.List<SQL_SEL1006Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1006Unit unit = new SQL_SEL1006Unit();
                        workUnitList.Add(unit);
                        unit.SYUBETUNO = (int)QueryEvaluator.ConvertToInt32(dataRow["SYUBETUNO"]);
                    }
                    this.Items = workUnitList.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    /// <summary>
    ///  SQL_SEL1006のアイテムデータ格納用クラス
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1006Unit {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        /// <summary>
        /// 種別NO
        /// </summary>
        /// <remarks>
        /// 種別NO
        /// </remarks>
        public int SYUBETUNO {
            get {
                return this.sYUBETUNOField;
            }
            set {
                this.sYUBETUNOField = value;
            }
        }
        private int sYUBETUNOField;
    }
}
