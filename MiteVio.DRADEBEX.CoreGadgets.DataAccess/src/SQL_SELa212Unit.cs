namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true)]
    public class SQL_SELa212Unit {
        
        private int rOUNDNOField;
        
        private int kAISILANEField;
        
        private bool kAISILANEFieldSpecified;
        
        private int lANESUUField;
        
        private bool lANESUUFieldSpecified;
        
        private int fIRSTROUNDNOField;
        
        private bool fIRSTROUNDNOFieldSpecified;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KAISILANE {
            get {
                return this.kAISILANEField;
            }
            set {
                this.kAISILANEField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool KAISILANESpecified {
            get {
                return this.kAISILANEFieldSpecified;
            }
            set {
                this.kAISILANEFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANESUU {
            get {
                return this.lANESUUField;
            }
            set {
                this.lANESUUField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool LANESUUSpecified {
            get {
                return this.lANESUUFieldSpecified;
            }
            set {
                this.lANESUUFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FIRSTROUNDNO {
            get {
                return this.fIRSTROUNDNOField;
            }
            set {
                this.fIRSTROUNDNOField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool FIRSTROUNDNOSpecified {
            get {
                return this.fIRSTROUNDNOFieldSpecified;
            }
            set {
                this.fIRSTROUNDNOFieldSpecified = value;
            }
        }
    }
}
