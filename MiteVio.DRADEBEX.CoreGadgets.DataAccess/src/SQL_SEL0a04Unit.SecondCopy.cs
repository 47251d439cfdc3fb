using System;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class SQL_SEL0a04Unit {
    private int kYOGINOField;
    private int sUBNOField;
    private int rOUNDNOField;
    private int kUMINOField;
    private int iDField;
    private decimal hUSYOKAHIKIField;
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KYOGINO {
        get {
            return this.kYOGINOField;
        }
        set {
            this.kYOGINOField = value;
        }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SUBNO {
        get {
            return this.sUBNOField;
        }
        set {
            this.sUBNOField = value;
        }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ROUNDNO {
        get {
            return this.rOUNDNOField;
        }
        set {
            this.rOUNDNOField = value;
        }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KUMINO {
        get {
            return this.kUMINOField;
        }
        set {
            this.kUMINOField = value;
        }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal HUSYOKAHIKI {
        get {
            return this.hUSYOKAHIKIField;
        }
        set {
            this.hUSYOKAHIKIField = value;
        }
    }
}
}
