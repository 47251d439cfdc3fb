namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa309Unit {
        
        private decimal kIROKUField;

        private int sIGINOField;

        private bool sIGINOFieldSpecified;

        private decimal kIROKU1Field;

        private bool kIROKU1FieldSpecified;

        private int sIGIKIROKUField;

        private bool sIGIKIROKUFieldSpecified;

        private string tOP8Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SIGINO {
            get {
                return this.sIGINOField;
            }
            set {
                this.sIGINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SIGINOSpecified {
            get {
                return this.sIGINOFieldSpecified;
            }
            set {
                this.sIGINOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU1 {
            get {
                return this.kIROKU1Field;
            }
            set {
                this.kIROKU1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKU1Specified {
            get {
                return this.kIROKU1FieldSpecified;
            }
            set {
                this.kIROKU1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SIGIKIROKU {
            get {
                return this.sIGIKIROKUField;
            }
            set {
                this.sIGIKIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SIGIKIROKUSpecified {
            get {
                return this.sIGIKIROKUFieldSpecified;
            }
            set {
                this.sIGIKIROKUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TOP8 {
            get {
                return this.tOP8Field;
            }
            set {
                this.tOP8Field = value;
            }
        }
    }
}
