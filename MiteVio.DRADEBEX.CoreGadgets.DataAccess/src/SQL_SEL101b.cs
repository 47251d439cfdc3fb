namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Data;
    using System;
    using System.Data.Sql;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL101b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL101bUnit> {
        
        private SQL_SEL101bUnit[] itemsField;
        
        private SQL_SEL101bParameters parameters;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL101bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get { return "SQL_SEL101b"; }
        }
        public override string Query {
            get { return "SELECT G.SYOZOKUTINO,G.SYOZOKUTIMEI,G.PRINTNO,A.JYUNI,COUNT(A.JYUNI) AS CNT FROM TBL_TIMERACE AS A " +
                        "LEFT JOIN TBL_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS " +
                        "C ON B.SYUMOKUNO = C.SYUMOKUNO LEFT JOIN TBL_LANE AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND " +
                        "A.KUMI = D.KUMINO AND A.LANE = D.LANE LEFT JOIN TBL_KYOGISYA AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGISYANO = " +
                        "E.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS F ON F.TAIKAINO = E.TAIKAINO AND F.SYOZOKUNO = E.SYOZOKUNO1 LEFT JOIN TBL_" +
                        "SYOZOKUTI AS G ON G.SYOZOKUTINO = F.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND C.S" +
                        "YUMOKUKUBUN != @SYUMOKUKUBUN_MIXED AND 0 < A.JYUNI AND A.JYUNI <= @JYUNI GROUP BY A.JYUNI ,G.SYOZO" +
                        "KUTINO,G.SYOZOKUTIMEI,G.PRINTNO ORDER BY A.JYUNI,G.PRINTNO"; }
        }
        public SQL_SEL101bParameters Parameters {
            get {
                return parameters;
            }
            set {
                this.parameters = value;
            }
        }
        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        /// <remarks/>
        public SQL_SEL101bUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SEL101bUnit> System.Collections.Generic.IEnumerable<SQL_SEL101bUnit>.GetEnumerator() {
            foreach (SQL_SEL101bUnit i in Items)
                yield return i;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL101bUnit>)this).GetEnumerator();
        }
        
        public SQL_SEL101b(SQL_SEL101bParameters parameters) {
            this.parameters = parameters;
        }
        public override int ExecuteQuery() {
            try {
                resultSet = new DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter(Query, base.Connection);
                SqlCommand adapterCommand = adapter.SelectCommand;
                adapterCommand.Transaction = base.Transaction;
                SqlParameterCollection commandParameters = adapterCommand.Parameters;
                commandParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                commandParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                if (parameters.SYUMOKUKUBUN_MIXED.HasValue)
                {
                    commandParameters.Add("@SYUMOKUKUBUN_MIXED", SqlDbType.Int).Value = parameters.SYUMOKUKUBUN_MIXED;
                }
                else
                {
                    commandParameters.Add("@SYUMOKUKUBUN_MIXED", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.JYUNI.HasValue)
                {
                    commandParameters.Add("@JYUNI", SqlDbType.Int).Value = parameters.JYUNI;
                }
                else
                {
                    commandParameters.Add("@JYUNI", SqlDbType.Int).Value = DBNull.Value;
                }
                adapter.Fill(this.resultSet);
                
                List<SQL_SEL101bUnit> items = new List<SQL_SEL101bUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL101bUnit item = new SQL_SEL101bUnit();
                        items.Add(item);
                        item.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(dr["SYOZOKUTINO"]);
                        item.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUTIMEI"]);
                        item.PRINTNO = QueryEvaluator.ConvertToInt32(dr["PRINTNO"]);
                        item.JYUNI = QueryEvaluator.ConvertToInt32(dr["JYUNI"]);
                        item.CNT = QueryEvaluator.ConvertToInt32(dr["CNT"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            
            catch (Exception)
            {
                throw;
            }
        }
    }
    
    /// <remarks/>

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL101bUnit {
        
        private int sYOZOKUTINOField;
        
        private bool sYOZOKUTINOFieldSpecified;
        
        private string sYOZOKUTIMEIField;

        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;

        private int cNTField;
        
        private bool cNTFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUTINOSpecified {
            get {
                return this.sYOZOKUTINOFieldSpecified;
            }
            set {
                this.sYOZOKUTINOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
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
        public int CNT {
            get {
                return this.cNTField;
            }
            set {
                this.cNTField = value;
            }
        }
        
        /// <remarks/>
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
