namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SQL_SEL111c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL111cUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL111cUnit[] itemsField;
        
        private SQL_SEL111cParameters parameters;
        
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL111cUnit[] Items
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
        
        public override string Id
        {
            get
            {
                return "SQL_SEL111c";
            }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT A.TAIKOSENNO,A.HOUHOU,C.SYOZOKUTINO,C.SYOZOKUTIMEI,B.SYUKEINO,B.JYUNI,B.TOKUTEN, B.BONUS,B.SANKA,C.PRINTNO FROM TBL_TAIKOU AS A LEFT JOIN TBL_TAIKOU_KEKKA AS B ON A.TAIKAINO = B.TAIKAINO AND A.TAIKOSENNO = B.TAIKOSENNO LEFT JOIN TBL_SYOZOKUTI AS C ON B.SYOZOKU = C.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND A.TAIKOSENNO = @TAIKOSENNO ORDER BY B.JYUNI,B.TOKUTEN,C.PRINTNO";
            }
        }
        
        public SQL_SEL111cParameters Parameters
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
        
        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
        
        public SQL_SEL111cUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SEL111cUnit> IEnumerable<SQL_SEL111cUnit>.GetEnumerator()
        {
            foreach(SQL_SEL111cUnit unit in this.Items)
            {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL111cUnit>)this).GetEnumerator();
        }
        
        public SQL_SEL111c(SQL_SEL111cParameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter dataAdapter =
                    new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selectCommand = dataAdapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                SqlParameterCollection sqlParams = selectCommand.Parameters;
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value =
                    this.parameters.TAIKAINO;
                sqlParams.Add("@TAIKOSENNO", SqlDbType.Int).Value =
                    this.parameters.TAIKOSENNO;
                dataAdapter.Fill(this.resultSet);
                List<SQL_SEL111cUnit> units = new List<SQL_SEL111cUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL111cUnit unit = new SQL_SEL111cUnit();
                        units.Add(unit);
                        unit.TAIKOSENNO = ConvertToInt32(row["TAIKOSENNO"]);
                        unit.HOUHOU = ConvertToInt32(row["HOUHOU"]);
                        unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.SYUKEINO = ConvertToInt32(row["SYUKEINO"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.TOKUTEN = ConvertToDecimal(row["TOKUTEN"]);
                        unit.BONUS = ConvertToDecimal(row["BONUS"]);
                        unit.SANKA = ConvertToDecimal(row["SANKA"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }          
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    public class SQL_SEL111cUnit {
        
        private int tAIKOSENNOField;
        
        private int hOUHOUField;
        
        private bool hOUHOUFieldSpecified;
        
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
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKOSENNO {
            get {
                return this.tAIKOSENNOField;
            }
            set {
                this.tAIKOSENNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int HOUHOU {
            get {
                return this.hOUHOUField;
            }
            set {
                this.hOUHOUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HOUHOUSpecified {
            get {
                return this.hOUHOUFieldSpecified;
            }
            set {
                this.hOUHOUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUTINOSpecified {
            get {
                return this.sYOZOKUTINOFieldSpecified;
            }
            set {
                this.sYOZOKUTINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKEINO {
            get {
                return this.sYUKEINOField;
            }
            set {
                this.sYUKEINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKEINOSpecified {
            get {
                return this.sYUKEINOFieldSpecified;
            }
            set {
                this.sYUKEINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOKUTEN {
            get {
                return this.tOKUTENField;
            }
            set {
                this.tOKUTENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOKUTENSpecified {
            get {
                return this.tOKUTENFieldSpecified;
            }
            set {
                this.tOKUTENFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BONUS {
            get {
                return this.bONUSField;
            }
            set {
                this.bONUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BONUSSpecified {
            get {
                return this.bONUSFieldSpecified;
            }
            set {
                this.bONUSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SANKA {
            get {
                return this.sANKAField;
            }
            set {
                this.sANKAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKASpecified {
            get {
                return this.sANKAFieldSpecified;
            }
            set {
                this.sANKAFieldSpecified = value;
            }
        }
        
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
