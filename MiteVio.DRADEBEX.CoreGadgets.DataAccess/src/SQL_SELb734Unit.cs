using System;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class SQL_SELb734Unit {
    
    private int tAIKAINOField;
    
    private int kYOGINOField;
    
    private int kYOGISYANOField;
    
    private bool kYOGISYANOFieldSpecified;
    
    private int sUBNOField;
    
    private int rOUNDNOField;
    
    private int kUMINOField;
    
    private bool kUMINOFieldSpecified;
    
    private string rOUNDMEIField;
    
    private int kUMISUUField;
    
    private bool kUMISUUFieldSpecified;
    
    private int tYAKUDORIField;
    
    private bool tYAKUDORIFieldSpecified;
    
    private int pLUSField;
    
    private bool pLUSFieldSpecified;
    
    private int lANEField;
    
    private bool lANEFieldSpecified;
    
    private string kYOGISYAMEIField;
    
    private string sYOZOKUTIMEIField;
    
    private string sYOZOKUMEIField;
    
    private decimal sANKAKYOGI_KIROKUField;
    
    private bool sANKAKYOGI_KIROKUFieldSpecified;
    
    private int sANKAKYOGI_KIROKUFLGField;
    
    private bool sANKAKYOGI_KIROKUFLGFieldSpecified;
    
    private decimal kIROKUField;
    
    private bool kIROKUFieldSpecified;
    
    private string kIROKUFLGField;
    
    private int jYUNIField;
    
    private bool jYUNIFieldSpecified;
    
    private string rCOMMENTField;
    
    private int oPENFLGField;
    
    private bool oPENFLGFieldSpecified;
    
    private int sYUKKETUField;
    
    private bool sYUKKETUFieldSpecified;
    
    private int tUUKAField;
    
    private bool tUUKAFieldSpecified;
    
    private string eXTEND7Field;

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
    public int KYOGINO {
        get {
            return this.kYOGINOField;
        }
        set {
            this.kYOGINOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KYOGISYANO {
        get {
            return this.kYOGISYANOField;
        }
        set {
            this.kYOGISYANOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KYOGISYANOSpecified {
        get {
            return this.kYOGISYANOFieldSpecified;
        }
        set {
            this.kYOGISYANOFieldSpecified = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ROUNDNO {
        get {
            return this.rOUNDNOField;
        }
        set {
            this.rOUNDNOField = value;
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
    public string ROUNDMEI {
        get {
            return this.rOUNDMEIField;
        }
        set {
            this.rOUNDMEIField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KUMISUU {
        get {
            return this.kUMISUUField;
        }
        set {
            this.kUMISUUField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KUMISUUSpecified {
        get {
            return this.kUMISUUFieldSpecified;
        }
        set {
            this.kUMISUUFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int TYAKUDORI {
        get {
            return this.tYAKUDORIField;
        }
        set {
            this.tYAKUDORIField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TYAKUDORISpecified {
        get {
            return this.tYAKUDORIFieldSpecified;
        }
        set {
            this.tYAKUDORIFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int PLUS {
        get {
            return this.pLUSField;
        }
        set {
            this.pLUSField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PLUSSpecified {
        get {
            return this.pLUSFieldSpecified;
        }
        set {
            this.pLUSFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int LANE {
        get {
            return this.lANEField;
        }
        set {
            this.lANEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LANESpecified {
        get {
            return this.lANEFieldSpecified;
        }
        set {
            this.lANEFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KYOGISYAMEI {
        get {
            return this.kYOGISYAMEIField;
        }
        set {
            this.kYOGISYAMEIField = value;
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
    public string SYOZOKUMEI {
        get {
            return this.sYOZOKUMEIField;
        }
        set {
            this.sYOZOKUMEIField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal SANKAKYOGI_KIROKU {
        get {
            return this.sANKAKYOGI_KIROKUField;
        }
        set {
            this.sANKAKYOGI_KIROKUField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SANKAKYOGI_KIROKUSpecified {
        get {
            return this.sANKAKYOGI_KIROKUFieldSpecified;
        }
        set {
            this.sANKAKYOGI_KIROKUFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SANKAKYOGI_KIROKUFLG {
        get {
            return this.sANKAKYOGI_KIROKUFLGField;
        }
        set {
            this.sANKAKYOGI_KIROKUFLGField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SANKAKYOGI_KIROKUFLGSpecified {
        get {
            return this.sANKAKYOGI_KIROKUFLGFieldSpecified;
        }
        set {
            this.sANKAKYOGI_KIROKUFLGFieldSpecified = value;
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
    public string RCOMMENT {
        get {
            return this.rCOMMENTField;
        }
        set {
            this.rCOMMENTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int OPENFLG {
        get {
            return this.oPENFLGField;
        }
        set {
            this.oPENFLGField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OPENFLGSpecified {
        get {
            return this.oPENFLGFieldSpecified;
        }
        set {
            this.oPENFLGFieldSpecified = value;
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
    public int TUUKA {
        get {
            return this.tUUKAField;
        }
        set {
            this.tUUKAField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TUUKASpecified {
        get {
            return this.tUUKAFieldSpecified;
        }
        set {
            this.tUUKAFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string EXTEND7 {
        get {
            return this.eXTEND7Field;
        }
        set {
            this.eXTEND7Field = value;
        }
    }
}
}
