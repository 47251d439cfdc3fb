namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0105Unit {
        
        private int sYUMOKUNOField;
        
        private bool sYUMOKUNOFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUNOSpecified {
            get {
                return this.sYUMOKUNOFieldSpecified;
            }
            set {
                this.sYUMOKUNOFieldSpecified = value;
            }
        }
    }
}
