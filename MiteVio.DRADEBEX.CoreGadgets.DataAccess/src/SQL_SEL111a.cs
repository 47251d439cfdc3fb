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
    public class SQL_SEL111a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL111aUnit> {
        
        private SQL_SEL111aUnit[] itemsField;
        
        private SQL_SEL111aParameters parameters;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL111aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get { return "SQL_SEL111a"; }
        }
        public override string Query {
            get { return "SELECT A.TAIKOSENNO,A.HOUHOU,C.SYOZOKUNO,C.SYOZOKUMEI,D.SYOZOKUTINO,D.SYOZOKUTIMEI,B.SYUKEINO,B.JYUNI,B.TOKUTEN," +
                        " B.BONUS,B.SANKA FROM TBL_TAIKOU AS A LEFT JOIN TBL_TAIKOU_KEKKA AS B ON A.TAIKAINO = B.TAIKAINO AND A.TAIKOSENNO" +
                        " = B.TAIKOSENNO LEFT JOIN TBL_SYOZOKU AS C ON A.TAIKAINO = C.TAIKAINO AND B.SYOZOKU = C.SYOZOKUNO LEFT JOIN TBL_" +
                        "SYOZOKUTI AS D ON C.SYOZOKUTINO = D.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND A.TAIKOSENNO = @TAIKOSENNO ORDE" +
                        "R BY B.JYUNI,B.TOKUTEN,C.SYOZOKUNO"; }
        }
        public SQL_SEL111aParameters Parameters {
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
        public SQL_SEL111aUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SEL111aUnit> System.Collections.Generic.IEnumerable<SQL_SEL111aUnit>.GetEnumerator() {
            foreach (SQL_SEL111aUnit i in Items)
                yield return i;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL111aUnit>)this).GetEnumerator();
        }
        
        public SQL_SEL111a(SQL_SEL111aParameters parameters) {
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
                commandParameters.Add("@TAIKOSENNO", SqlDbType.Int).Value = parameters.TAIKOSENNO;
                adapter.Fill(this.resultSet);
                
                List<SQL_SEL111aUnit> items = new List<SQL_SEL111aUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL111aUnit item = new SQL_SEL111aUnit();
                        items.Add(item);
                        item.TAIKOSENNO = QueryEvaluator.ConvertToInt32(dr["TAIKOSENNO"]);
                        item.HOUHOU = QueryEvaluator.ConvertToInt32(dr["HOUHOU"]);
                        item.SYOZOKUNO = QueryEvaluator.ConvertToInt32(dr["SYOZOKUNO"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUMEI"]);
                        item.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(dr["SYOZOKUTINO"]);
                        item.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUTIMEI"]);
                        item.SYUKEINO = QueryEvaluator.ConvertToInt32(dr["SYUKEINO"]);
                        item.JYUNI = QueryEvaluator.ConvertToInt32(dr["JYUNI"]);
                        item.TOKUTEN = QueryEvaluator.ConvertToDecimal(dr["TOKUTEN"]);
                        item.BONUS = QueryEvaluator.ConvertToDecimal(dr["BONUS"]);
                        item.SANKA = QueryEvaluator.ConvertToDecimal(dr["SANKA"]);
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
    public class SQL_SEL111aUnit {
        
        private int tAIKOSENNOField;
        
        private int hOUHOUField;
        
        private bool hOUHOUFieldSpecified;
        
        private int sYOZOKUNOField;
        
        private bool sYOZOKUNOFieldSpecified;
        
        private string sYOZOKUMEIField;

        private int sYOZOKUTINOField;
        
        private bool sYOZOKUTINOFieldSpecified;
        
        private string sYOZOKUTIMEIField;

        private int sYUKEINOField;
        
        private bool sYUKEINOFieldSpecified;

        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private decimal tOKUTENField;
        
        private bool tOKUTENFieldSpecified;
        
        private decimal bONUSField;
        
        private bool bONUSFieldSpecified;
        
        private decimal sANKAField;
        
        private bool sANKAFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKOSENNO {
            get {
                return this.tAIKOSENNOField;
            }
            set {
                this.tAIKOSENNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int HOUHOU {
            get {
                return this.hOUHOUField;
            }
            set {
                this.hOUHOUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HOUHOUSpecified {
            get {
                return this.hOUHOUFieldSpecified;
            }
            set {
                this.hOUHOUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO {
            get {
                return this.sYOZOKUNOField;
            }
            set {
                this.sYOZOKUNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNOSpecified {
            get {
                return this.sYOZOKUNOFieldSpecified;
            }
            set {
                this.sYOZOKUNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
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
        public int SYUKEINO {
            get {
                return this.sYUKEINOField;
            }
            set {
                this.sYUKEINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKEINOSpecified {
            get {
                return this.sYUKEINOFieldSpecified;
            }
            set {
                this.sYUKEINOFieldSpecified = value;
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
        public decimal TOKUTEN {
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
        public decimal BONUS {
            get {
                return this.bONUSField;
            }
            set {
                this.bONUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BONUSSpecified {
            get {
                return this.bONUSFieldSpecified;
            }
            set {
                this.bONUSFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SANKA {
            get {
                return this.sANKAField;
            }
            set {
                this.sANKAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKASpecified {
            get {
                return this.sANKAFieldSpecified;
            }
            set {
                this.sANKAFieldSpecified = value;
            }
        }
    }
}
