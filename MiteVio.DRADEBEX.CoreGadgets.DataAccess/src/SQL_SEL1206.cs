namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1206 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1206Unit>, System.Collections.IEnumerable
    {
        
        private SQL_SEL1206Unit[] itemsField;

        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1206Unit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// SQL 識別子
        /// </summary>
        public override string Id
        {
            get
            {
                return "SQL_SEL1206";
            }
        }

        /// <summary>
        /// 問い合せ文
        /// </summary>
        public override string Query
        {
            get
            {
                return "SELECT COMMENTNO,COMMENTRYAKU,COMMENTMEI,PRINTNO FROM TBL_COMMENT ORDER BY PRINTNO";
            }
        }

        /// <summary>
        /// 取り出された結果集合
        /// </summary>
        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        /// <summary>
        /// 要素の参照
        /// </summary>
        /// <param name="index">添字</param>
        /// <returns>要素</returns>
        public SQL_SEL1206Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        /// <summary>
        /// 反復子の取得
        /// </summary>
        /// <returns>反復子</returns>
        System.Collections.Generic.IEnumerator<SQL_SEL1206Unit> System.Collections.Generic.IEnumerable<SQL_SEL1206Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1206Unit unit in Items)
                yield return unit;
        }

        /// <summary>
        /// 反復子の取得
        /// </summary>
        /// <returns>反復子</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1206Unit>).GetEnumerator();
        }

        /// <summary>
        /// 問い合せの実行
        /// </summary>
        /// <returns>常に 0</returns>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                var adapter = new SqlDataAdapter(Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(resultSet);

                var list = new List<SQL_SEL1206Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        var unit = new SQL_SEL1206Unit();
                        list.Add(unit);
                        unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
                        unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        unit.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                    }
                    Items = list.ToArray();
                }
                
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1206Unit {
        
        private int cOMMENTNOField;
        
        private string cOMMENTRYAKUField;
        
        private string cOMMENTMEIField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COMMENTNO {
            get {
                return this.cOMMENTNOField;
            }
            set {
                this.cOMMENTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTRYAKU {
            get {
                return this.cOMMENTRYAKUField;
            }
            set {
                this.cOMMENTRYAKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTMEI {
            get {
                return this.cOMMENTMEIField;
            }
            set {
                this.cOMMENTMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        /// <remarks/>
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
