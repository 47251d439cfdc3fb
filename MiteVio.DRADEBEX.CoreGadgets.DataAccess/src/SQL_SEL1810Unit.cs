namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System.Xml.Serialization;
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public partial class SQL_SEL1810Unit {
    
    private int kYOGISYANOField;
    
    private bool kYOGISYANOFieldSpecified;
    
    private string nUMBER1Field;
    
    private int nUMBER2Field;
    
    private bool nUMBER2FieldSpecified;
    
    private string kYOGISYAMEIField;
    
    private string kYOGISYAKANAField;
    
    private string kOJINSYOZOKUTIMEIField;
    
    private string sYOZOKUMEIField;
    
    private string sYOZOKUKANAField;
    
    private string oRDER_NUMBER1Field;
    
    private int oRDER_NUMBER2Field;
    
    private bool oRDER_NUMBER2FieldSpecified;
    
    private int oRDER_KYOGISYANOField;
    
    private bool oRDER_KYOGISYANOFieldSpecified;
    
    private string oRDER_KYOGISYAMEIField;
    
    private string oRDER_KYOGISYAKANAField;
    
    private string kOJINSYOZOKUTIMEI1Field;
    
    private int kANMONNOField;
    
    private int kYOGINOField;
    
    private int sUBNOField;
    
    private int rOUNDNOField;
    
    private int kUMINOField;
    
    private int lANEField;
    
    private int tUKAJYUNIField;
    
    private bool tUKAJYUNIFieldSpecified;
    
    private decimal tUKAKIROKUField;
    
    private int tUKAKIROKUKUBUNField;
    
    private bool tUKAKIROKUKUBUNFieldSpecified;
    
    private decimal tUKANETTIMEField;
    
    private int kUKANJYUNIField;
    
    private bool kUKANJYUNIFieldSpecified;
    
    private decimal kUKANKIROKUField;
    
    private int kUKANKIROKUKUBUNField;
    
    private bool kUKANKIROKUKUBUNFieldSpecified;
    
    private decimal jYUSHINJIKOKUField;
    
    private string rCOMMENTField;
    
    private string kYOGIMEIField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KYOGISYANO {
      get {
        return this.kYOGISYANOField;
      }
      set {
        this.kYOGISYANOField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KYOGISYANOSpecified {
      get {
        return this.kYOGISYANOFieldSpecified;
      }
      set {
        this.kYOGISYANOFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NUMBER1 {
      get {
        return this.nUMBER1Field;
      }
      set {
        this.nUMBER1Field = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int NUMBER2 {
      get {
        return this.nUMBER2Field;
      }
      set {
        this.nUMBER2Field = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NUMBER2Specified {
      get {
        return this.nUMBER2FieldSpecified;
      }
      set {
        this.nUMBER2FieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KYOGISYAMEI {
      get {
        return this.kYOGISYAMEIField;
      }
      set {
        this.kYOGISYAMEIField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KYOGISYAKANA {
      get {
        return this.kYOGISYAKANAField;
      }
      set {
        this.kYOGISYAKANAField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KOJINSYOZOKUTIMEI {
      get {
        return this.kOJINSYOZOKUTIMEIField;
      }
      set {
        this.kOJINSYOZOKUTIMEIField = value;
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
    public string SYOZOKUKANA {
      get {
        return this.sYOZOKUKANAField;
      }
      set {
        this.sYOZOKUKANAField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ORDER_NUMBER1 {
      get {
        return this.oRDER_NUMBER1Field;
      }
      set {
        this.oRDER_NUMBER1Field = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ORDER_NUMBER2 {
      get {
        return this.oRDER_NUMBER2Field;
      }
      set {
        this.oRDER_NUMBER2Field = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ORDER_NUMBER2Specified {
      get {
        return this.oRDER_NUMBER2FieldSpecified;
      }
      set {
        this.oRDER_NUMBER2FieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ORDER_KYOGISYANO {
      get {
        return this.oRDER_KYOGISYANOField;
      }
      set {
        this.oRDER_KYOGISYANOField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ORDER_KYOGISYANOSpecified {
      get {
        return this.oRDER_KYOGISYANOFieldSpecified;
      }
      set {
        this.oRDER_KYOGISYANOFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ORDER_KYOGISYAMEI {
      get {
        return this.oRDER_KYOGISYAMEIField;
      }
      set {
        this.oRDER_KYOGISYAMEIField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ORDER_KYOGISYAKANA {
      get {
        return this.oRDER_KYOGISYAKANAField;
      }
      set {
        this.oRDER_KYOGISYAKANAField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KOJINSYOZOKUTIMEI1 {
      get {
        return this.kOJINSYOZOKUTIMEI1Field;
      }
      set {
        this.kOJINSYOZOKUTIMEI1Field = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KANMONNO {
      get {
        return this.kANMONNOField;
      }
      set {
        this.kANMONNOField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KYOGINO {
      get {
        return this.kYOGINOField;
      }
      set {
        this.kYOGINOField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SUBNO {
      get {
        return this.sUBNOField;
      }
      set {
        this.sUBNOField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ROUNDNO {
      get {
        return this.rOUNDNOField;
      }
      set {
        this.rOUNDNOField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KUMINO {
      get {
        return this.kUMINOField;
      }
      set {
        this.kUMINOField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int LANE {
      get {
        return this.lANEField;
      }
      set {
        this.lANEField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int TUKAJYUNI {
      get {
        return this.tUKAJYUNIField;
      }
      set {
        this.tUKAJYUNIField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TUKAJYUNISpecified {
      get {
        return this.tUKAJYUNIFieldSpecified;
      }
      set {
        this.tUKAJYUNIFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal TUKAKIROKU {
      get {
        return this.tUKAKIROKUField;
      }
      set {
        this.tUKAKIROKUField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int TUKAKIROKUKUBUN {
      get {
        return this.tUKAKIROKUKUBUNField;
      }
      set {
        this.tUKAKIROKUKUBUNField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TUKAKIROKUKUBUNSpecified {
      get {
        return this.tUKAKIROKUKUBUNFieldSpecified;
      }
      set {
        this.tUKAKIROKUKUBUNFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal TUKANETTIME {
      get {
        return this.tUKANETTIMEField;
      }
      set {
        this.tUKANETTIMEField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KUKANJYUNI {
      get {
        return this.kUKANJYUNIField;
      }
      set {
        this.kUKANJYUNIField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KUKANJYUNISpecified {
      get {
        return this.kUKANJYUNIFieldSpecified;
      }
      set {
        this.kUKANJYUNIFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal KUKANKIROKU {
      get {
        return this.kUKANKIROKUField;
      }
      set {
        this.kUKANKIROKUField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KUKANKIROKUKUBUN {
      get {
        return this.kUKANKIROKUKUBUNField;
      }
      set {
        this.kUKANKIROKUKUBUNField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KUKANKIROKUKUBUNSpecified {
      get {
        return this.kUKANKIROKUKUBUNFieldSpecified;
      }
      set {
        this.kUKANKIROKUKUBUNFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal JYUSHINJIKOKU {
      get {
        return this.jYUSHINJIKOKUField;
      }
      set {
        this.jYUSHINJIKOKUField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RCOMMENT {
      get {
        return this.rCOMMENTField;
      }
      set {
        this.rCOMMENTField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KYOGIMEI {
      get {
        return this.kYOGIMEIField;
      }
      set {
        this.kYOGIMEIField = value;
      }
    }
  }
}
