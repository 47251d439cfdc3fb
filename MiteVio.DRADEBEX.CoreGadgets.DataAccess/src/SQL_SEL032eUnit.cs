namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System;
  using System.Diagnostics;
  using System.Windows.Forms;
  using System.Xml.Serialization;
  using System.Data.SqlClient;
  

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class SQL_SEL032eUnit {
    
    private int cOUNTField;
    
    private bool cOUNTFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int COUNT {
        get {
            return this.cOUNTField;
        }
        set {
            this.cOUNTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool COUNTSpecified {
        get {
            return this.cOUNTFieldSpecified;
        }
        set {
            this.cOUNTFieldSpecified = value;
        }
    }
}
}
