namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELa110Unit {
        private int KYOGINOField;

        private int SEIBETUNOField;

        private int SYUBETUNOField;

        private string SYUBETUMEIField;

        private int SYUMOKUNOField;

        private string KYOGIMEIField;

        private string SYUMOKUMEIField;

        private int SYUMOKUKUBUNField;

        private bool SYUMOKUKUBUNFieldSpecified;

        private int SANKANINZUField;

        private bool SANKANINZUFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.KYOGINOField;
            }
            set {
                this.KYOGINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETUNO {
            get {
                return this.SEIBETUNOField;
            }
            set {
                this.SEIBETUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO {
            get {
                return this.SYUBETUNOField;
            }
            set {
                this.SYUBETUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUBETUMEI {
            get {
                return this.SYUBETUMEIField;
            }
            set {
                this.SYUBETUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.SYUMOKUNOField;
            }
            set {
                this.SYUMOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            get {
                return this.KYOGIMEIField;
            }
            set {
                this.KYOGIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.SYUMOKUMEIField;
            }
            set {
                this.SYUMOKUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.SYUMOKUKUBUNField;
            }
            set {
                this.SYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.SYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.SYUMOKUKUBUNFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SANKANINZU {
            get {
                return this.SANKANINZUField;
            }
            set {
                this.SANKANINZUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKANINZUSpecified {
            get {
                return this.SANKANINZUFieldSpecified;
            }
            set {
                this.SANKANINZUFieldSpecified = value;
            }
        }
    }
}
