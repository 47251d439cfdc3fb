namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System;
  using System.Diagnostics;
  using System.Windows.Forms;
  using System.Xml.Serialization;
  using System.Data.SqlClient;
  

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class SQL_SEL0333Unit {
    
    private int kYOGISYANOField;
    
    private string kYOGISYAMEIField;
    
    private string kYOGISYAKANAField;
    
    private string gAKUNENField;
    
    private string sEINENField;
    
    private string kOJINSYOZOKUTIMEIField;
    
    private string nUMBER1Field;
    
    private int nUMBER2Field;
    
    private bool nUMBER2FieldSpecified;
    
    private decimal kIROKUField;
    
    private bool kIROKUFieldSpecified;
    
    private int rANKField;
    
    private bool rANKFieldSpecified;
    
    private string eXTEND2Field;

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
    public string KOJINSYOZOKUTIMEI {
        get {
            return this.kOJINSYOZOKUTIMEIField;
        }
        set {
            this.kOJINSYOZOKUTIMEIField = value;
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
    public int RANK {
        get {
            return this.rANKField;
        }
        set {
            this.rANKField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RANKSpecified {
        get {
            return this.rANKFieldSpecified;
        }
        set {
            this.rANKFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string EXTEND2 {
        get {
            return this.eXTEND2Field;
        }
        set {
            this.eXTEND2Field = value;
        }
    }
}
}
