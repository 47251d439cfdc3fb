namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0324Unit {
        
        private int kUMINOField;
        
        private int lANEField;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        private int kYOGISYANOField;
        
        private bool kYOGISYANOFieldSpecified;
        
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
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }
        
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
    }
}
