namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1118Unit {
        
        private int tAIKOSENNOField;
        
        private string sYUKEIMEIField;
        
        private int hOUHOUField;
        
        private bool hOUHOUFieldSpecified;
        
        private int sENTAKUField;
        
        private bool sENTAKUFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKOSENNO {
            get {
                return this.tAIKOSENNOField;
            }
            set {
                this.tAIKOSENNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUKEIMEI {
            get {
                return this.sYUKEIMEIField;
            }
            set {
                this.sYUKEIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int HOUHOU {
            get {
                return this.hOUHOUField;
            }
            set {
                this.hOUHOUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HOUHOUSpecified {
            get {
                return this.hOUHOUFieldSpecified;
            }
            set {
                this.hOUHOUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SENTAKU {
            get {
                return this.sENTAKUField;
            }
            set {
                this.sENTAKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SENTAKUSpecified {
            get {
                return this.sENTAKUFieldSpecified;
            }
            set {
                this.sENTAKUFieldSpecified = value;
            }
        }
    }
}
