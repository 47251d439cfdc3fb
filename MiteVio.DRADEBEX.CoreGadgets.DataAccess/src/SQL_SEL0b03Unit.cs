using System;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    // 
    // このソース コードは xsd によって自動生成されました。
    // 
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0b03Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private int lANEField;
        
        private int kYOGISYANOField;
        
        private int sYOZOKU_1_SYOZOKUNOField;
        
        private int sYOZOKU_1_SYOZOKUTINOField;

        private int sYOZOKU_2_SYOZOKUNOField;

        private bool sYOZOKU_2_SYOZOKUNOFieldSpecified;

        private int sYOZOKU_2_SYOZOKUTINOField;

        private bool sYOZOKU_2_SYOZOKUTINOFieldSpecified;

        private string rOUNDMEIField;

        private string nUMBER_PREFIXField;

        private int nUMBERField;

        private bool nUMBERFieldSpecified;

        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string sYOZOKU_1_SYOZOKUMEIField;
        
        private string sYOZOKU_1_SYOZOKUTIMEIField;

        private string sYOZOKU_2_SYOZOKUMEIField;

        private string sYOZOKU_2_SYOZOKUTIMEIField;

        private string fURYOKUField;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private string eXTEND1Field;

        private string tOKUTENField;

        private string rCOMMENTField;

        private int pLUSField;

        private bool pLUSFieldSpecified;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKU_1_SYOZOKUNO {
            get {
                return this.sYOZOKU_1_SYOZOKUNOField;
            }
            set {
                this.sYOZOKU_1_SYOZOKUNOField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKU_1_SYOZOKUTINO {
            get {
                return this.sYOZOKU_1_SYOZOKUTINOField;
            }
            set {
                this.sYOZOKU_1_SYOZOKUTINOField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKU_2_SYOZOKUNO {
            get {
                return this.sYOZOKU_2_SYOZOKUNOField;
            }
            set {
                this.sYOZOKU_2_SYOZOKUNOField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SYOZOKU_2_SYOZOKUNOSpecified {
            get {
                return this.sYOZOKU_2_SYOZOKUNOFieldSpecified;
            }
            set {
                this.sYOZOKU_2_SYOZOKUNOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKU_2_SYOZOKUTINO {
            get {
                return this.sYOZOKU_2_SYOZOKUTINOField;
            }
            set {
                this.sYOZOKU_2_SYOZOKUTINOField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SYOZOKU_2_SYOZOKUTINOSpecified {
            get {
                return this.sYOZOKU_2_SYOZOKUTINOFieldSpecified;
            }
            set {
                this.sYOZOKU_2_SYOZOKUTINOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER_PREFIX {
            get {
                return this.nUMBER_PREFIXField;
            }
            set {
                this.nUMBER_PREFIXField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER {
            get {
                return this.nUMBERField;
            }
            set {
                this.nUMBERField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NUMBERSpecified {
            get {
                return this.nUMBERFieldSpecified;
            }
            set {
                this.nUMBERFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKU_1_SYOZOKUMEI {
            get {
                return this.sYOZOKU_1_SYOZOKUMEIField;
            }
            set {
                this.sYOZOKU_1_SYOZOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKU_1_SYOZOKUTIMEI {
            get {
                return this.sYOZOKU_1_SYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKU_1_SYOZOKUTIMEIField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKU_2_SYOZOKUMEI {
            get {
                return this.sYOZOKU_2_SYOZOKUMEIField;
            }
            set {
                this.sYOZOKU_2_SYOZOKUMEIField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKU_2_SYOZOKUTIMEI {
            get {
                return this.sYOZOKU_2_SYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKU_2_SYOZOKUTIMEIField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FURYOKU {
            get {
                return this.fURYOKUField;
            }
            set {
                this.fURYOKUField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TOKUTEN {
            get {
                return this.tOKUTENField;
            }
            set {
                this.tOKUTENField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PLUS {
            get {
                return this.pLUSField;
            }
            set {
                this.pLUSField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PLUSSpecified {
            get {
                return this.pLUSFieldSpecified;
            }
            set {
                this.pLUSFieldSpecified = value;
            }
        }
    }
}
