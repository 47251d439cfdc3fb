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
public class SQL_SEL0344Unit {
    
    private int kYOGINOField;
    
    private int sUBNOField;
    
    private int rOUNDNOField;
    
    private string rOUNDMEIField;
    
    private int kUMISUUField;
    
    private bool kUMISUUFieldSpecified;
    
    private int sYUMOKUKUBUNField;
    
    private bool sYUMOKUKUBUNFieldSpecified;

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
}
}
