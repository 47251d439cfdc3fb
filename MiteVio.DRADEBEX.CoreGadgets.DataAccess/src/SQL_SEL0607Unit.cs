namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0607Unit {
        
        private int cOMMENTNOField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private string cOMMENTRYAKUField;
        
        private int rEKIDAINOField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string sENSYUMEIField;

        private string hIDUKEField;

        private int sOKUTEIField;
        
        private bool sOKUTEIFieldSpecified;
        
        private string cOMMENTMEIField;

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
        public int REKIDAINO {
            get {
                return this.rEKIDAINOField;
            }
            set {
                this.rEKIDAINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SENSYUMEI {
            get {
                return this.sENSYUMEIField;
            }
            set {
                this.sENSYUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOKUTEI {
            get {
                return this.sOKUTEIField;
            }
            set {
                this.sOKUTEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOKUTEISpecified {
            get {
                return this.sOKUTEIFieldSpecified;
            }
            set {
                this.sOKUTEIFieldSpecified = value;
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
    }
}
