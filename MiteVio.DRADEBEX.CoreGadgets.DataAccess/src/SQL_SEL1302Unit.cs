namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1302Unit {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DENKONO {
            get {
                return this.dENKONOField;
            }
            set {
                this.dENKONOField = value;
            }
        }
        private int dENKONOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO {
            get {
                return this.sYUBETUNOField;
            }
            set {
                this.sYUBETUNOField = value;
            }
        }
        private int sYUBETUNOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAYOUTNO {
            get {
                return this.lAYOUTNOField;
            }
            set {
                this.lAYOUTNOField = value;
            }
        }
        private int lAYOUTNOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAYOUTMEI {
            get {
                return this.lAYOUTMEIField;
            }
            set {
                this.lAYOUTMEIField = value;
            }
        }
        private string lAYOUTMEIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int HEADCNT {
            get {
                return this.hEADCNTField;
            }
            set {
                this.hEADCNTField = value;
            }
        }
        private int hEADCNTField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HEADCNTSpecified {
            get {
                return this.hEADCNTFieldSpecified;
            }
            set {
                this.hEADCNTFieldSpecified = value;
            }
        }
        private bool hEADCNTFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RECCNT {
            get {
                return this.rECCNTField;
            }
            set {
                this.rECCNTField = value;
            }
        }
        private int rECCNTField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RECCNTSpecified {
            get {
                return this.rECCNTFieldSpecified;
            }
            set {
                this.rECCNTFieldSpecified = value;
            }
        }
        private bool rECCNTFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ULFLG {
            get {
                return this.uLFLGField;
            }
            set {
                this.uLFLGField = value;
            }
        }
        private int uLFLGField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ULFLGSpecified {
            get {
                return this.uLFLGFieldSpecified;
            }
            set {
                this.uLFLGFieldSpecified = value;
            }
        }
        private bool uLFLGFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ULCOLOR {
            get {
                return this.uLCOLORField;
            }
            set {
                this.uLCOLORField = value;
            }
        }
        private int uLCOLORField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ULCOLORSpecified {
            get {
                return this.uLCOLORFieldSpecified;
            }
            set {
                this.uLCOLORFieldSpecified = value;
            }
        }
        private bool uLCOLORFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MULTILINE {
            get {
                return this.mULTILINEField;
            }
            set {
                this.mULTILINEField = value;
            }
        }
        private int mULTILINEField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MULTILINESpecified {
            get {
                return this.mULTILINEFieldSpecified;
            }
            set {
                this.mULTILINEFieldSpecified = value;
            }
        }
        private bool mULTILINEFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOMOKUNO {
            get {
                return this.kOMOKUNOField;
            }
            set {
                this.kOMOKUNOField = value;
            }
        }
        private int kOMOKUNOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOMOKUMEI {
            get {
                return this.kOMOKUMEIField;
            }
            set {
                this.kOMOKUMEIField = value;
            }
        }
        private string kOMOKUMEIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int BGCOLOR {
            get {
                return this.bGCOLORField;
            }
            set {
                this.bGCOLORField = value;
            }
        }
        private int bGCOLORField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BGCOLORSpecified {
            get {
                return this.bGCOLORFieldSpecified;
            }
            set {
                this.bGCOLORFieldSpecified = value;
            }
        }
        private bool bGCOLORFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOMOKU_ROW {
            get {
                return this.kOMOKU_ROWField;
            }
            set {
                this.kOMOKU_ROWField = value;
            }
        }
        private int kOMOKU_ROWField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOMOKU_ROWSpecified {
            get {
                return this.kOMOKU_ROWFieldSpecified;
            }
            set {
                this.kOMOKU_ROWFieldSpecified = value;
            }
        }
        private bool kOMOKU_ROWFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOMOKU_COL {
            get {
                return this.kOMOKU_COLField;
            }
            set {
                this.kOMOKU_COLField = value;
            }
        }
        private int kOMOKU_COLField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOMOKU_COLSpecified {
            get {
                return this.kOMOKU_COLFieldSpecified;
            }
            set {
                this.kOMOKU_COLFieldSpecified = value;
            }
        }
        private bool kOMOKU_COLFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOMOKU_WIDTH {
            get {
                return this.kOMOKU_WIDTHField;
            }
            set {
                this.kOMOKU_WIDTHField = value;
            }
        }
        private int kOMOKU_WIDTHField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOMOKU_WIDTHSpecified {
            get {
                return this.kOMOKU_WIDTHFieldSpecified;
            }
            set {
                this.kOMOKU_WIDTHFieldSpecified = value;
            }
        }
        private bool kOMOKU_WIDTHFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOMOKU_COLOR {
            get {
                return this.kOMOKU_COLORField;
            }
            set {
                this.kOMOKU_COLORField = value;
            }
        }
        private int kOMOKU_COLORField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOMOKU_COLORSpecified {
            get {
                return this.kOMOKU_COLORFieldSpecified;
            }
            set {
                this.kOMOKU_COLORFieldSpecified = value;
            }
        }
        private bool kOMOKU_COLORFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOMOKU_ALIGN {
            get {
                return this.kOMOKU_ALIGNField;
            }
            set {
                this.kOMOKU_ALIGNField = value;
            }
        }
        private int kOMOKU_ALIGNField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOMOKU_ALIGNSpecified {
            get {
                return this.kOMOKU_ALIGNFieldSpecified;
            }
            set {
                this.kOMOKU_ALIGNFieldSpecified = value;
            }
        }
        private bool kOMOKU_ALIGNFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOMOKU_FONTSIZE {
            get {
                return this.kOMOKU_FONTSIZEField;
            }
            set {
                this.kOMOKU_FONTSIZEField = value;
            }
        }
        private int kOMOKU_FONTSIZEField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOMOKU_FONTSIZESpecified {
            get {
                return this.kOMOKU_FONTSIZEFieldSpecified;
            }
            set {
                this.kOMOKU_FONTSIZEFieldSpecified = value;
            }
        }
        private bool kOMOKU_FONTSIZEFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOMOKU_FONTSTYLE {
            get {
                return this.kOMOKU_FONTSTYLEField;
            }
            set {
                this.kOMOKU_FONTSTYLEField = value;
            }
        }
        private int kOMOKU_FONTSTYLEField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOMOKU_FONTSTYLESpecified {
            get {
                return this.kOMOKU_FONTSTYLEFieldSpecified;
            }
            set {
                this.kOMOKU_FONTSTYLEFieldSpecified = value;
            }
        }
        private bool kOMOKU_FONTSTYLEFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOMOKU_FONT {
            get {
                return this.kOMOKU_FONTField;
            }
            set {
                this.kOMOKU_FONTField = value;
            }
        }
        private int kOMOKU_FONTField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOMOKU_FONTSpecified {
            get {
                return this.kOMOKU_FONTFieldSpecified;
            }
            set {
                this.kOMOKU_FONTFieldSpecified = value;
            }
        }
        private bool kOMOKU_FONTFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOMOKU_FMT {
            get {
                return this.kOMOKU_FMTField;
            }
            set {
                this.kOMOKU_FMTField = value;
            }
        }
        private string kOMOKU_FMTField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOMOKU_FLG {
            get {
                return this.kOMOKU_FLGField;
            }
            set {
                this.kOMOKU_FLGField = value;
            }
        }
        private int kOMOKU_FLGField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOMOKU_FLGSpecified {
            get {
                return this.kOMOKU_FLGFieldSpecified;
            }
            set {
                this.kOMOKU_FLGFieldSpecified = value;
            }
        }
        private bool kOMOKU_FLGFieldSpecified;
    }
}
