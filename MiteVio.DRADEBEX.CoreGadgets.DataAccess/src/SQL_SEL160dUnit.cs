namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System.Xml.Serialization;
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class SQL_SEL160dUnit {
    
    private int sYOZOKUNOField;
    
    private string sYOZOKUMEIField;
    
    private int sYOZOKUTINOField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SYOZOKUNO {
      get {
        return this.sYOZOKUNOField;
      }
      set {
        this.sYOZOKUNOField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SYOZOKUMEI {
      get {
        return this.sYOZOKUMEIField;
      }
      set {
        this.sYOZOKUMEIField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SYOZOKUTINO {
      get {
        return this.sYOZOKUTINOField;
      }
      set {
        this.sYOZOKUTINOField = value;
      }
    }
  }
}
