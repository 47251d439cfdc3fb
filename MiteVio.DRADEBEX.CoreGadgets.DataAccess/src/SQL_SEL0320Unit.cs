using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SEL0320Unit {
        
        private int kAISILANEField;
        
        private bool kAISILANEFieldSpecified;
        
        private int lANESUUField;
        
        private bool lANESUUFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KAISILANE {
            get {
                return this.kAISILANEField;
            }
            set {
                this.kAISILANEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KAISILANESpecified {
            get {
                return this.kAISILANEFieldSpecified;
            }
            set {
                this.kAISILANEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANESUU {
            get {
                return this.lANESUUField;
            }
            set {
                this.lANESUUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESUUSpecified {
            get {
                return this.lANESUUFieldSpecified;
            }
            set {
                this.lANESUUFieldSpecified = value;
            }
        }
    }
}
