namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    /// <summary>
    ///             SELECT SYUBETUNO, SYUBETUMEI, SYUBETUKANA, PRINTNO FROM TBL_SYUBETU ORDER BY PRINTNO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0202 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0202Unit> {
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0202Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0202Unit[] itemsField;
        
        /// <summary>
        /// Queryを識別するキーワード
        /// </summary>
        /// <value>識別キーワードを表す文字列</value>
        public override string Id {
            get {
                return "SQL_SEL0202";
            }
        }
        
        /// <summary>
        /// SQL本体
        /// </summary>
        /// <value>SQLを表す文字列</value>
        public override string Query {
            get {
                return "SELECT SYUBETUNO, SYUBETUMEI, SYUBETUKANA, PRINTNO FROM TBL_SYUBETU ORDER BY PRINTNO";
            }
        }
        
        /// <summary>
        /// クエリ実行結果
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        public SQL_SEL0202Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// <summary>
        /// Generic IEnumerator
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SEL0202Unit> System.Collections.Generic.IEnumerable<SQL_SEL0202Unit>.GetEnumerator() {
            int index = 0;

            for (index = 0; index < this.Items.Length; index++) {
                SQL_SEL0202Unit element = this.Items[index];
                yield return element;
            }
        }
        
        /// <summary>
        /// IEnumerator
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0202Unit>)(this)).GetEnumerator();
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            
            try {
                // SELECT文実行
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                
                adapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL0202Unit> list = new System.Collections.Generic.List<SQL_SEL0202Unit>();

                if (resultSet.Tables.Count > 0) {
                    // 検索に該当した行をItems（List）に設定する
                    System.Data.DataRow row;
                    foreach (System.Data.DataRow _loopVar_0 in resultSet.Tables[0].Rows) {
                        row = _loopVar_0;
                        SQL_SEL0202Unit unit = new SQL_SEL0202Unit();
                        list.Add(unit);
                        
                        unit.SYUBETUNO = QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);
                        unit.SYUBETUMEI = QueryEvaluator.ConvertToString(row["SYUBETUMEI"]);
                        unit.SYUBETUKANA = QueryEvaluator.ConvertToString(row["SYUBETUKANA"]);
                        unit.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                    }

                    Items = list.ToArray();
                }
            } catch (System.Exception) {
                throw;
            } finally {
            }
            
            return 0;
        }
    }
}
