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
    public class SQL_SEL1107 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1107Unit>, System.Collections.IEnumerable
    {
        
        private SQL_SEL1107Unit[] itemsField;
        
        private SQL_SEL1107Parameters parameters;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1107Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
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
                return "SQL_SEL1107";
            }
        }

        /// <summary>
        /// 問い合せ文
        /// </summary>
        public override string Query
        {
            get
            {
                return "SELECT A.TAIKAINO, A.JYUNI, A.TOKUTEN, A.RCOMMENT, (CASE WHEN E.NUMBER1 IS NULL OR E.NUMBER1 = '' THEN CAST(E.NUMBER2 AS VARCHAR) ELSE E.NUMBER1 + CAST(E.NUMBER2 AS VARCHAR) END) AS NUMBER, (E.KYOGISYAKANA + '\\n' + E.KYOGISYAMEI) AS NAME, (F.SYOZOKURYAKU + '\\n' + G.SYOZOKUTIMEI) AS SYOZOKU FROM TBL_KONSEI_SYUKEI A, TBL_KYOGISYA E LEFT OUTER JOIN TBL_SYOZOKU F ON F.SYOZOKUNO = E.SYOZOKUNO1 AND E.TAIKAINO = F.TAIKAINO LEFT OUTER JOIN TBL_SYOZOKUTI G ON G.SYOZOKUTINO = F.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND E.TAIKAINO = @TAIKAINO AND E.KYOGISYANO = A.KYOGISYANO";
            }
        }

        /// <summary>
        /// 問い合せパラメータ
        /// </summary>
        public SQL_SEL1107Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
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
        public SQL_SEL1107Unit this[int index]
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
        System.Collections.Generic.IEnumerator<SQL_SEL1107Unit> System.Collections.Generic.IEnumerable<SQL_SEL1107Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1107Unit unit in Items)
                yield return unit;
        }

        /// <summary>
        /// 反復子の取得
        /// </summary>
        /// <returns>反復子</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1107Unit>).GetEnumerator();
        }

        /// <summary>
        /// SQL_SEL1107 用の QueryEvaluator
        /// </summary>
        public SQL_SEL1107(SQL_SEL1107Parameters parameters)
        {
            this.parameters = parameters;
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
                var command = adapter.SelectCommand;
                command.Transaction = Transaction;
                var parameters = command.Parameters;
                
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

                adapter.Fill(resultSet);

                var list = new List<SQL_SEL1107Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        var unit = new SQL_SEL1107Unit();
                        list.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.JYUNISpecified = !(row["JYUNI"] is System.DBNull);
                        unit.TOKUTEN = ConvertToInt32(row["TOKUTEN"]);
                        unit.TOKUTENSpecified = !(row["TOKUTEN"] is System.DBNull);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.NUMBER = ConvertToString(row["NUMBER"]);
                        unit.NAME = ConvertToString(row["NAME"]);
                        unit.SYOZOKU = ConvertToString(row["SYOZOKU"]);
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
    public class SQL_SEL1107Unit {
        
        private int tAIKAINOField;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private int tOKUTENField;
        
        private bool tOKUTENFieldSpecified;
        
        private string rCOMMENTField;
        
        private string nUMBERField;
        
        private string nAMEField;
        
        private string sYOZOKUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TOKUTEN {
            get {
                return this.tOKUTENField;
            }
            set {
                this.tOKUTENField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOKUTENSpecified {
            get {
                return this.tOKUTENFieldSpecified;
            }
            set {
                this.tOKUTENFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER {
            get {
                return this.nUMBERField;
            }
            set {
                this.nUMBERField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKU {
            get {
                return this.sYOZOKUField;
            }
            set {
                this.sYOZOKUField = value;
            }
        }
    }
}
