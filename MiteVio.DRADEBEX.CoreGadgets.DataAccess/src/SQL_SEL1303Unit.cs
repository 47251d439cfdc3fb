namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class SQL_SEL1303Unit {
    
    private int dENKONOField;
    
    private int sYUBETUNOField;
    
    private int lAYOUTNOField;
    
    private string lAYOUTMEIField;
    
    private int hEADCNTField;
    
    private bool hEADCNTFieldSpecified;
    
    private int rECCNTField;
    
    private bool rECCNTFieldSpecified;
    
    private int uLFLGField;
    
    private bool uLFLGFieldSpecified;
    
    private int uLCOLORField;
    
    private bool uLCOLORFieldSpecified;
    
    private int mULTILINEField;
    
    private bool mULTILINEFieldSpecified;
    
    private int kOMOKUNOField;
    
    private string kOMOKUMEIField;
    
    private int bGCOLORField;
    
    private bool bGCOLORFieldSpecified;
    
    private int kOMOKU_ROWField;
    
    private bool kOMOKU_ROWFieldSpecified;
    
    private int kOMOKU_COLField;
    
    private bool kOMOKU_COLFieldSpecified;
    
    private int kOMOKU_WIDTHField;
    
    private bool kOMOKU_WIDTHFieldSpecified;
    
    private int kOMOKU_COLORField;
    
    private bool kOMOKU_COLORFieldSpecified;
    
    private int kOMOKU_ALIGNField;
    
    private bool kOMOKU_ALIGNFieldSpecified;
    
    private int kOMOKU_FONTSIZEField;
    
    private bool kOMOKU_FONTSIZEFieldSpecified;
    
    private int kOMOKU_FONTSTYLEField;
    
    private bool kOMOKU_FONTSTYLEFieldSpecified;
    
    private int kOMOKU_FONTField;
    
    private bool kOMOKU_FONTFieldSpecified;
    
    private string kOMOKU_FMTField;
    
    private int kOMOKU_FLGField;
    
    private bool kOMOKU_FLGFieldSpecified;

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
}
}
