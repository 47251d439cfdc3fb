namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0126Unit {
        
        private int cOMMENTNOField;
        
        private bool cOMMENTNOFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COMMENTNO {
            get {
                return this.cOMMENTNOField;
            }
            set {
                this.cOMMENTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COMMENTNOSpecified {
            get {
                return this.cOMMENTNOFieldSpecified;
            }
            set {
                this.cOMMENTNOFieldSpecified = value;
            }
        }
    }
}
