namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class SQL_SEL111bUnit {
        
        private int tAIKOSENNOField;
        
        private int hOUHOUField;
        
        private bool hOUHOUFieldSpecified;
        
        private string kOJINSYOZOKUTIMEIField;
        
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
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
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
