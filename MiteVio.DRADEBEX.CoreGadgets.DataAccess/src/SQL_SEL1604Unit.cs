namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SEL1604Unit {
        
        private int tAIKAINOField;
        
        private int tAIKOSENNOField;
        
        private int sYUKEINOField;
        
        private string sYOZOKUField;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private decimal tOKUTENField;
        
        private bool tOKUTENFieldSpecified;
        
        private decimal bONUSField;
        
        private bool bONUSFieldSpecified;
        
        private decimal sANKAField;
        
        private bool sANKAFieldSpecified;
        
        private int sYOZOKUTINOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return tAIKAINOField;
            }
            set {
                tAIKAINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKOSENNO {
            get {
                return tAIKOSENNOField;
            }
            set {
                tAIKOSENNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKEINO {
            get {
                return sYUKEINOField;
            }
            set {
                sYUKEINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKU {
            get {
                return sYOZOKUField;
            }
            set {
                sYOZOKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return jYUNIField;
            }
            set {
                jYUNIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return jYUNIFieldSpecified;
            }
            set {
                jYUNIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOKUTEN {
            get {
                return tOKUTENField;
            }
            set {
                tOKUTENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOKUTENSpecified {
            get {
                return tOKUTENFieldSpecified;
            }
            set {
                tOKUTENFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BONUS {
            get {
                return bONUSField;
            }
            set {
                bONUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BONUSSpecified {
            get {
                return bONUSFieldSpecified;
            }
            set {
                bONUSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SANKA {
            get {
                return sANKAField;
            }
            set {
                sANKAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKASpecified {
            get {
                return sANKAFieldSpecified;
            }
            set {
                sANKAFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return sYOZOKUTINOField;
            }
            set {
                sYOZOKUTINOField = value;
            }
        }
    }
}
