namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0b0hUnit {
        
        private int sYUMOKUNOField;
        
        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;
        
        private string kIROKUFLGField;
        
        private int sYUKKETUField;

        private bool sYUKKETUFieldSpecified;

        private string kAZEField;

        private string kIROKUFLG1Field;
        
        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int idField;

        private bool idFieldSpecified;

        private string hIDUKEField;

        private string rCOMMENTField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKUFLG {
            get {
                return this.kIROKUFLGField;
            }
            set {
                this.kIROKUFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAZE {
            get {
                return this.kAZEField;
            }
            set {
                this.kAZEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKUFLG1 {
            get {
                return this.kIROKUFLG1Field;
            }
            set {
                this.kIROKUFLG1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string rCOMMENTfied {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string HIDUKEfied {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0b16Unit {
        
        private int sYUBETUNOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO {
            get {
                return this.sYUBETUNOField;
            }
            set {
                this.sYUBETUNOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0c15Unit {
        
        private string kAISIField;
        
        private string sYURYOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI {
            get {
                return this.kAISIField;
            }
            set {
                this.kAISIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYURYO {
            get {
                return this.sYURYOField;
            }
            set {
                this.sYURYOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0c04Unit {
        
        private int tAIKAINOField;

        private bool tAIKAINOFieldSpecified;

        private int kYOGINOField;

        private bool kYOGINOFieldSpecified;

        private int sUBNOField;

        private bool sUBNOFieldSpecified;

        private int rOUNDNOField;

        private bool rOUNDNOFieldSpecified;

        private string rOUNDMEIField;

        private string kYOGIMEIField;

        private string kYOGIKANAField;

        private string sUBMEIField;

        private string sUBKANAField;

        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;

        private int pRINTNO1Field;

        private bool pRINTNO1FieldSpecified;

        private int idField;

        private bool idFieldSpecified;

        private int sEIBETUNOField;

        private bool sEIBETUNOFieldSpecified;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

        private int sUBSYUMOKUKUBUNField;

        private bool sUBSYUMOKUKUBUNFieldSpecified;

        private int sUBKIROKUKUBUNField;

        private bool sUBKIROKUKUBUNFieldSpecified;

        private int kUMIWAKEFLGField;

        private bool kUMIWAKEFLGFieldSpecified;

        private int kUMINOField;

        private bool kUMINOFieldSpecified;

        private int kYOGIFLGField;

        private bool kYOGIFLGFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAIKAINOSpecified {
            get {
                return this.tAIKAINOFieldSpecified;
            }
            set {
                this.tAIKAINOFieldSpecified = value;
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
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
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
        public string SUBMEI {
            get {
                return this.sUBMEIField;
            }
            set {
                this.sUBMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUBKANA {
            get {
                return this.sUBKANAField;
            }
            set {
                this.sUBKANAField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO1 {
            get {
                return this.pRINTNO1Field;
            }
            set {
                this.pRINTNO1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNO1Specified {
            get {
                return this.pRINTNO1FieldSpecified;
            }
            set {
                this.pRINTNO1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETUNOSpecified {
            get {
                return this.sEIBETUNOFieldSpecified;
            }
            set {
                this.sEIBETUNOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBSYUMOKUKUBUN {
            get {
                return this.sUBSYUMOKUKUBUNField;
            }
            set {
                this.sUBSYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBSYUMOKUKUBUNSpecified {
            get {
                return this.sUBSYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sUBSYUMOKUKUBUNFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBKIROKUKUBUN {
            get {
                return this.sUBKIROKUKUBUNField;
            }
            set {
                this.sUBKIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBKIROKUKUBUNSpecified {
            get {
                return this.sUBKIROKUKUBUNFieldSpecified;
            }
            set {
                this.sUBKIROKUKUBUNFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMIWAKEFLG {
            get {
                return this.kUMIWAKEFLGField;
            }
            set {
                this.kUMIWAKEFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMIWAKEFLGSpecified {
            get {
                return this.kUMIWAKEFLGFieldSpecified;
            }
            set {
                this.kUMIWAKEFLGFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified {
            get {
                return this.kUMINOFieldSpecified;
            }
            set {
                this.kUMINOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0d03Unit {
        
        private int sYUMOKUNOField;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int lAPNOField;

        private int idField;

        private bool idFieldSpecified;

        private string lAPMEIField;

        private string bIKOUField;

        private int kYOGIFLGField;

        private bool kYOGIFLGFieldSpecified;

        private string hOSTField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO {
            get {
                return this.lAPNOField;
            }
            set {
                this.lAPNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI {
            get {
                return this.lAPMEIField;
            }
            set {
                this.lAPMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIKOU {
            get {
                return this.bIKOUField;
            }
            set {
                this.bIKOUField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST {
            get {
                return this.hOSTField;
            }
            set {
                this.hOSTField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0d0fUnit {
        
        private int kYOGISYANOField;

        private string nUMBER1Field;

        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;

        private string kYOGISYAMEIField;

        private string kYOGISYAKANAField;

        private string kYOGISYASEISIKIField;

        private int sEIBETUField;

        private bool sEIBETUFieldSpecified;

        private string gAKUNENField;

        private string sEINENField;

        private string gAPPIField;

        private string kOJINSYOZOKUTIMEIField;

        private string sYOZOKUMEIField;

        private string sYOZOKUKANAField;

        private string sYOZOKUSEISIKIField;

        private string sYOZOKUTIMEIField;

        private string sYOZOKUTIKANAField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2 {
            get {
                return this.nUMBER2Field;
            }
            set {
                this.nUMBER2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified {
            get {
                return this.nUMBER2FieldSpecified;
            }
            set {
                this.nUMBER2FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYASEISIKI {
            get {
                return this.kYOGISYASEISIKIField;
            }
            set {
                this.kYOGISYASEISIKIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETU {
            get {
                return this.sEIBETUField;
            }
            set {
                this.sEIBETUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETUSpecified {
            get {
                return this.sEIBETUFieldSpecified;
            }
            set {
                this.sEIBETUFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAPPI {
            get {
                return this.gAPPIField;
            }
            set {
                this.gAPPIField = value;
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
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUKANA {
            get {
                return this.sYOZOKUKANAField;
            }
            set {
                this.sYOZOKUKANAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUSEISIKI {
            get {
                return this.sYOZOKUSEISIKIField;
            }
            set {
                this.sYOZOKUSEISIKIField = value;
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
        public string SYOZOKUTIKANA {
            get {
                return this.sYOZOKUTIKANAField;
            }
            set {
                this.sYOZOKUTIKANAField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0d14Unit {
        
        private int idField;

        private int sYUMOKUNOField;

        private string sYUMOKUMEIField;

        private string sYUMOKUKANAField;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

        private string hIDUKEField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.sYUMOKUMEIField;
            }
            set {
                this.sYUMOKUMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUKANA {
            get {
                return this.sYUMOKUKANAField;
            }
            set {
                this.sYUMOKUKANAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
    }
}
