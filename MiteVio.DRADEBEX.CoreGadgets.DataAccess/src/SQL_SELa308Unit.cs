namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELa308Unit {
        
        private int rOUNDNOField;
        
        private int kAISILANEField;
        
        private bool kAISILANEFieldSpecified;
        
        private int lANESUUField;
        
        private bool lANESUUFieldSpecified;
        
        private int fIRSTROUNDNOField;
        
        private bool fIRSTROUNDNOFieldSpecified;
        
        private int kUMISUUField;
        
        private bool kUMISUUFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KAISILANE {
            get {
                return this.kAISILANEField;
            }
            set {
                this.kAISILANEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KAISILANESpecified {
            get {
                return this.kAISILANEFieldSpecified;
            }
            set {
                this.kAISILANEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANESUU {
            get {
                return this.lANESUUField;
            }
            set {
                this.lANESUUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESUUSpecified {
            get {
                return this.lANESUUFieldSpecified;
            }
            set {
                this.lANESUUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FIRSTROUNDNO {
            get {
                return this.fIRSTROUNDNOField;
            }
            set {
                this.fIRSTROUNDNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FIRSTROUNDNOSpecified {
            get {
                return this.fIRSTROUNDNOFieldSpecified;
            }
            set {
                this.fIRSTROUNDNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMISUU {
            get {
                return this.kUMISUUField;
            }
            set {
                this.kUMISUUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISUUSpecified {
            get {
                return this.kUMISUUFieldSpecified;
            }
            set {
                this.kUMISUUFieldSpecified = value;
            }
        }
    }
}
