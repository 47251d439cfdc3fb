namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL0637Unit {
        
        private int lAPNOField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int lANEField;
        
        private bool lANEFieldSpecified;
        
        private int sIGINOField;
        
        private bool sIGINOFieldSpecified;
        
        private decimal sTARTTIMEField;
        
        private bool sTARTTIMEFieldSpecified;
        
        private decimal tUKATIMEField;
        
        private bool tUKATIMEFieldSpecified;
        
        private string cOMMENTField;
        
        private string tUKAJUNIField;
        
        private string kUKANJYUNIField;
        
        private string tUKAKIROKUJYUNIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO {
            get {
                return this.lAPNOField;
            }
            set {
                this.lAPNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified {
            get {
                return this.lANEFieldSpecified;
            }
            set {
                this.lANEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SIGINO {
            get {
                return this.sIGINOField;
            }
            set {
                this.sIGINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SIGINOSpecified {
            get {
                return this.sIGINOFieldSpecified;
            }
            set {
                this.sIGINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal STARTTIME {
            get {
                return this.sTARTTIMEField;
            }
            set {
                this.sTARTTIMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STARTTIMESpecified {
            get {
                return this.sTARTTIMEFieldSpecified;
            }
            set {
                this.sTARTTIMEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TUKATIME {
            get {
                return this.tUKATIMEField;
            }
            set {
                this.tUKATIMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUKATIMESpecified {
            get {
                return this.tUKATIMEFieldSpecified;
            }
            set {
                this.tUKATIMEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENT {
            get {
                return this.cOMMENTField;
            }
            set {
                this.cOMMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TUKAJUNI {
            get {
                return this.tUKAJUNIField;
            }
            set {
                this.tUKAJUNIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUKANJYUNI {
            get {
                return this.kUKANJYUNIField;
            }
            set {
                this.kUKANJYUNIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TUKAKIROKUJYUNI {
            get {
                return this.tUKAKIROKUJYUNIField;
            }
            set {
                this.tUKAKIROKUJYUNIField = value;
            }
        }
    }
}
