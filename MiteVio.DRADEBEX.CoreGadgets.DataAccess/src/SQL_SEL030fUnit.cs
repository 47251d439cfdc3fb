namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL030fUnit {
        private int kUMINOField;
        
        private int kYOGIFLGField;
        
        private bool kYOGIFLGFieldSpecified;

        public SQL_SEL030fUnit() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }
    }
}
