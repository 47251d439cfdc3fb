namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1110Unit {

        private int tAIKAINOField;

        private int kYOGINOField;

        private int sUBNOField;

        private int rOUNDNOField;

        private int sYUBETUNOField;

        private System.DateTime kAISAIDATEField;

        private bool kAISAIDATEFieldSpecified;

        private System.DateTime kAISHITIMEField;

        private bool kAISHITIMEFieldSpecified;

        private System.DateTime sYOSYUTIMEField;

        private bool sYOSYUTIMEFieldSpecified;

        private string bASYOField;

        private string kYOGINAMEField;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int sEIBETUNOField;

        private string rOUNDNAMEField;

        private int kUMICOUNTField;

        private bool kUMICOUNTFieldSpecified;

        private string tYAKUJUNField;

        private int rOLLCALLFLGField;

        private bool rOLLCALLFLGFieldSpecified;

        private int kYOGIFLGField;

        private bool kYOGIFLGFieldSpecified;

        private int kUMIWAKEFLGField;

        private bool kUMIWAKEFLGFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO {
            get {
                return this.sYUBETUNOField;
            }
            set {
                this.sYUBETUNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime KAISAIDATE {
            get {
                return this.kAISAIDATEField;
            }
            set {
                this.kAISAIDATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KAISAIDATESpecified {
            get {
                return this.kAISAIDATEFieldSpecified;
            }
            set {
                this.kAISAIDATEFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime KAISHITIME {
            get {
                return this.kAISHITIMEField;
            }
            set {
                this.kAISHITIMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KAISHITIMESpecified {
            get {
                return this.kAISHITIMEFieldSpecified;
            }
            set {
                this.kAISHITIMEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime SYOSYUTIME {
            get {
                return this.sYOSYUTIMEField;
            }
            set {
                this.sYOSYUTIMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOSYUTIMESpecified {
            get {
                return this.sYOSYUTIMEFieldSpecified;
            }
            set {
                this.sYOSYUTIMEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BASYO {
            get {
                return this.bASYOField;
            }
            set {
                this.bASYOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGINAME {
            get {
                return this.kYOGINAMEField;
            }
            set {
                this.kYOGINAMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETUNO {
            get {
                return this.sEIBETUNOField;
            }
            set {
                this.sEIBETUNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDNAME {
            get {
                return this.rOUNDNAMEField;
            }
            set {
                this.rOUNDNAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMICOUNT {
            get {
                return this.kUMICOUNTField;
            }
            set {
                this.kUMICOUNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMICOUNTSpecified {
            get {
                return this.kUMICOUNTFieldSpecified;
            }
            set {
                this.kUMICOUNTFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TYAKUJUN {
            get {
                return this.tYAKUJUNField;
            }
            set {
                this.tYAKUJUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROLLCALLFLG {
            get {
                return this.rOLLCALLFLGField;
            }
            set {
                this.rOLLCALLFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROLLCALLFLGSpecified {
            get {
                return this.rOLLCALLFLGFieldSpecified;
            }
            set {
                this.rOLLCALLFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMIWAKEFLG {
            get {
                return this.kUMIWAKEFLGField;
            }
            set {
                this.kUMIWAKEFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMIWAKEFLGSpecified {
            get {
                return this.kUMIWAKEFLGFieldSpecified;
            }
            set {
                this.kUMIWAKEFLGFieldSpecified = value;
            }
        }
    }
}
