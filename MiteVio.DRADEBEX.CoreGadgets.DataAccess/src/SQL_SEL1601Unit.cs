namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System.Xml.Serialization;
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class SQL_SEL1601Unit {
    
    private int sYUMOKUNOField;
    
    private int sYUBETUNOField;
    
    private int sEIBETUNOField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SYUMOKUNO {
      get {
        return this.sYUMOKUNOField;
      }
      set {
        this.sYUMOKUNOField = value;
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
    public int SEIBETUNO {
      get {
        return this.sEIBETUNOField;
      }
      set {
        this.sEIBETUNOField = value;
      }
    }
  }
}
