namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0641Unit {
        
        private int tAIKAINOField;
        
        private int gATTAINOField;
        
        private int kYOGINOField;
        
        private bool kYOGINOFieldSpecified;
        
        private int sUBNOField;
        
        private bool sUBNOFieldSpecified;
        
        private int rOUNDNOField;
        
        private bool rOUNDNOFieldSpecified;
        
        private string kYOGIMEIField;
        
        private string kYOGIKANAField;
        
        private int sEIBETUNOField;
        
        private int pRINTNO_SYUBETUField;
        
        private bool pRINTNO_SYUBETUFieldSpecified;
        
        private int pRINTNO_SYUMOKUField;
        
        private bool pRINTNO_SYUMOKUFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int GATTAINO {
            get {
                return this.gATTAINOField;
            }
            set {
                this.gATTAINOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGINOSpecified {
            get {
                return this.kYOGINOFieldSpecified;
            }
            set {
                this.kYOGINOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBNOSpecified {
            get {
                return this.sUBNOFieldSpecified;
            }
            set {
                this.sUBNOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROUNDNOSpecified {
            get {
                return this.rOUNDNOFieldSpecified;
            }
            set {
                this.rOUNDNOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIKANA {
            get {
                return this.kYOGIKANAField;
            }
            set {
                this.kYOGIKANAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETUNO {
            get {
                return this.sEIBETUNOField;
            }
            set {
                this.sEIBETUNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO_SYUBETU {
            get {
                return this.pRINTNO_SYUBETUField;
            }
            set {
                this.pRINTNO_SYUBETUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNO_SYUBETUSpecified {
            get {
                return this.pRINTNO_SYUBETUFieldSpecified;
            }
            set {
                this.pRINTNO_SYUBETUFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO_SYUMOKU {
            get {
                return this.pRINTNO_SYUMOKUField;
            }
            set {
                this.pRINTNO_SYUMOKUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNO_SYUMOKUSpecified {
            get {
                return this.pRINTNO_SYUMOKUFieldSpecified;
            }
            set {
                this.pRINTNO_SYUMOKUFieldSpecified = value;
            }
        }
    }
}
