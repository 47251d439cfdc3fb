namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0217Unit {
        
        private int kYOGINOField;
        
        private string kYOGIMEIField;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private int gATTAIFLGField;
        
        private bool gATTAIFLGFieldSpecified;
        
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
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int GATTAIFLG {
            get {
                return this.gATTAIFLGField;
            }
            set {
                this.gATTAIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GATTAIFLGSpecified {
            get {
                return this.gATTAIFLGFieldSpecified;
            }
            set {
                this.gATTAIFLGFieldSpecified = value;
            }
        }
    }
}
