#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb771 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb771Unit>, System.Collections.IEnumerable {
        
        private SQL_SELb771Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb771Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELb771";
            }
        }
        
        public override string Query {
            get {
                return "SELECT LANE.KYOGINO, LANE.SUBNO, LANE.ROUNDNO, LANE,KUMINO, LANE.LANE, LANE.SYUKKET" +
                        "U, LANE.KYOGISYANO FROM TBL_LANE AS LANE WHERE LANE.TAIKAINO = @TAIKAINO AND LANE.K" +
                        "YOGINO = @KYOGINO AND LANE.SUBNO = @SUBNO AND LANE.ROUNDNO = @ROUNDNO AND LANE.KUMINO" +
                        " = @KUMINO AND LANE.LANE = @LANE;";
            }
        }

        private SQL_SELb771Parameters parameters;

        public SQL_SELb771Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        protected System.Data.DataSet resultSet;
        
        /// <summary>
        /// 取得した結果を含むDataSetを返します。
        /// ExecuteQueryが実行されていない場合はnullを返します。
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public new SQL_SELb771Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SELb771Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELb771Unit> System.Collections.Generic.IEnumerable<SQL_SELb771Unit>.GetEnumerator() {
            foreach (SQL_SELb771Unit unit in Items) {
                yield return unit;
            }
        }

        #endregion
        
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb771Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELb771(SQL_SELb771Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// クエリ実行結果を格納するResultSetとItemsプロパティを初期化してからクエリを実行し、ExecuteQueryの戻り値を返します。
        /// クエリの結果は、ResultSetプロパティ及びIEnumerable{SQL_SELb771Unit}、IEnumerable実装により取得できます。
        /// </summary>
        /// <returns>常に0。</returns>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection prm = command.Parameters;
                prm.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                prm.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                prm.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                prm.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                prm.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                prm.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;

                adapter.Fill(resultSet);

                List<SQL_SELb771Unit> entryList = new List<SQL_SELb771Unit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELb771Unit record = new SQL_SELb771Unit();
                        entryList.Add(record);

                        record.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        record.SUBNO = ConvertToInt32(row["SUBNO"]);
                        record.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        record.LANE = ConvertToInt32(row["LANE"]);
                        record.KUMINO = ConvertToInt32(row["KUMINO"]);
                        record.LANE1 = ConvertToInt32(row["LANE1"]);
                        record.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        record.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                    }
                    this.Items = entryList.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb771Unit {
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int lANEField;
        
        private int kUMINOField;
        
        private int lANE1Field;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        private int kYOGISYANOField;
        
        private bool kYOGISYANOFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE1 {
            get {
                return this.lANE1Field;
            }
            set {
                this.lANE1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYANOSpecified {
            get {
                return this.kYOGISYANOFieldSpecified;
            }
            set {
                this.kYOGISYANOFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
