namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0107Unit {
        
        private int sYUBETUNOField;
        
        private bool sYUBETUNOFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO {
            get {
                return this.sYUBETUNOField;
            }
            set {
                this.sYUBETUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUBETUNOSpecified {
            get {
                return this.sYUBETUNOFieldSpecified;
            }
            set {
                this.sYUBETUNOFieldSpecified = value;
            }
        }
    }
}
