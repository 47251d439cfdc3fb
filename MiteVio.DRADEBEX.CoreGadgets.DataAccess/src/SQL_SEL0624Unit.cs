using System;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0624Unit {
        
        private int kYOGIFLGField;

        private bool kYOGIFLGFieldSpecified;
        
        private int rOLLCALLFLGField;

        private bool rOLLCALLFLGFieldSpecified;
        
        private int kINOUFLGField;

        private bool kINOUFLGFieldSpecified;
        
        private int kUMIWAKEFLGField;

        private bool kUMIWAKEFLGFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROLLCALLFLG {
            get {
                return this.rOLLCALLFLGField;
            }
            set {
                this.rOLLCALLFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROLLCALLFLGSpecified {
            get {
                return this.rOLLCALLFLGFieldSpecified;
            }
            set {
                this.rOLLCALLFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KINOUFLG {
            get {
                return this.kINOUFLGField;
            }
            set {
                this.kINOUFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KINOUFLGSpecified {
            get {
                return this.kINOUFLGFieldSpecified;
            }
            set {
                this.kINOUFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMIWAKEFLG {
            get {
                return this.kUMIWAKEFLGField;
            }
            set {
                this.kUMIWAKEFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMIWAKEFLGSpecified {
            get {
                return this.kUMIWAKEFLGFieldSpecified;
            }
            set {
                this.kUMIWAKEFLGFieldSpecified = value;
            }
        }
        
    }
}
