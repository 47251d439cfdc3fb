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
    public class SQL_SEL0f02 : QueryEvaluator, global::System.Collections.Generic.IEnumerable<SQL_SEL0f02Unit> {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0f02Unit[] Items {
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
                return "SQL_SEL0f02";
            }
        }
        
        /// <summary>
        /// QueryEvaluatorから継承したメンバのオーバーライド
        /// </summary>
        public override string Query {
            get {
                return "SELECT TLA.LANE, TLA.SYUKKETU, TKO.KYOGISYANO AS TEAMNO, TKO.KYOGISYAMEI AS TEAMMEI, TKO.KYOGISYAKANA AS TEAMKANA " +
                        "FROM TBL_LANE AS TLA, TBL_KYOGISYA AS TKO " +
                        "WHERE TLA.TAIKAINO = @TAIKAINO " +
                        "AND TLA.TAIKAINO = TKO.TAIKAINO " +
                        "AND TLA.KYOGINO = @KYOGINO " +
                        "AND TLA.SUBNO = @SUBNO " +
                        "AND TLA.ROUNDNO = @ROUNDNO " +
                        "AND TLA.KUMINO = @KUMINO " +
                        "AND TLA.KYOGISYANO = TKO.KYOGISYANO " +
                        "AND TKO.KYOGISYAFLG = 1";
            }
        }
        
        /// <summary>
        /// パラメータオブジェクト
        /// </summary>
        public SQL_SEL0f02Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <summary>
        /// フィールドリスト：
        /// LANE
        /// SYUKKETU
        /// TEAMNO
        /// TEAMMEI
        /// TEAMKANA
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <summary>
        /// インデクサ
        /// </summary>
        public SQL_SEL0f02Unit this[int index] {
            get {
                return Items[index];
            }
        }
        #region System.Collections.Generic.IEnumerable<SQL_SEL0f02Unit>メンバ
        
        /// <summary>
        /// System.Collections.Generic.IEnumerable<SQL_SEL0f02Unit>.GetEnumeratorメンバの実装
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SEL0f02Unit> System.Collections.Generic.IEnumerable<SQL_SEL0f02Unit>.GetEnumerator() {
            foreach (SQL_SEL0f02Unit elem in this.Items) yield return elem;
        }
        #endregion
        #region System.Collections.IEnumerableメンバ
        
        /// <summary>
        /// System.Collections.IEnumerable.GetEnumeratorメンバの実装
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0f02Unit>)this).GetEnumerator();
        }
        #endregion
        private SQL_SEL0f02Unit[] itemsField;
        
        private SQL_SEL0f02Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <summary>
        /// パラメータオブジェクトを渡してインスタンスを初期化
        /// </summary>
        public SQL_SEL0f02(SQL_SEL0f02Parameters parameters) {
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
                sqlParameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlParameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                sqlParameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                sqlParameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0f02Unit> workUnitList = new System.Collections.Generic.List<SQL_SEL0f02Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0f02Unit unit = new SQL_SEL0f02Unit();
                        workUnitList.Add(unit);
                        unit.LANE = (int)QueryEvaluator.ConvertToInt32(dataRow["LANE"]);
                        unit.SYUKKETU = (int)QueryEvaluator.ConvertToInt32(dataRow["SYUKKETU"]);
                        unit.TEAMNO = (int)QueryEvaluator.ConvertToInt32(dataRow["TEAMNO"]);
                        unit.TEAMMEI = QueryEvaluator.ConvertToString(dataRow["TEAMMEI"]);
                        unit.TEAMKANA = QueryEvaluator.ConvertToString(dataRow["TEAMKANA"]);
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
    ///  SQL_SEL0f02のアイテムデータ格納用クラス
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0f02Unit {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        /// <summary>
        /// レーン
        /// </summary>
        /// <remarks>
        /// レーン
        /// </remarks>
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        private int lANEField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        /// <summary>
        /// 出欠
        /// </summary>
        /// <remarks>
        /// 出欠
        /// </remarks>
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        /// <summary>
        /// チームNO
        /// </summary>
        /// <remarks>
        /// チームNO
        /// </remarks>
        public int TEAMNO {
            get {
                return this.tEAMNOField;
            }
            set {
                this.tEAMNOField = value;
            }
        }
        private int tEAMNOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        /// <summary>
        /// チーム名
        /// </summary>
        /// <remarks>
        /// チーム名
        /// </remarks>
        public string TEAMMEI {
            get {
                return this.tEAMMEIField;
            }
            set {
                this.tEAMMEIField = value;
            }
        }
        private string tEAMMEIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        /// <summary>
        /// チームカナ
        /// </summary>
        /// <remarks>
        /// チームカナ
        /// </remarks>
        public string TEAMKANA {
            get {
                return this.tEAMKANAField;
            }
            set {
                this.tEAMKANAField = value;
            }
        }
        private string tEAMKANAField;
    }
}
