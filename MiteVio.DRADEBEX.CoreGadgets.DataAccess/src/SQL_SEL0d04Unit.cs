namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Data.SqlClient;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0d04Unit {
        
        private int sOUJUNField;
        
        private string kYOGISYAMEIField;
        
        private string sYOZOKUMEIField;
        
        private string sYOZOKUTIMEIField;
        
        private decimal tUKATIMEField;
        
        private bool tUKATIMEFieldSpecified;
        
        private decimal sTARTTIMESTAMPField;
        
        private bool sTARTTIMESTAMPFieldSpecified;
        
        private string tUKATIMEJYUNIField;
        
        private string tUKAKIROKUJYUNIField;
        
        private string kUKANJYUNIField;
        
        private string cOMMENTField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOUJUN {
            get {
                return this.sOUJUNField;
            }
            set {
                this.sOUJUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TUKATIME {
            get {
                return this.tUKATIMEField;
            }
            set {
                this.tUKATIMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUKATIMESpecified {
            get {
                return this.tUKATIMEFieldSpecified;
            }
            set {
                this.tUKATIMEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal STARTTIMESTAMP {
            get {
                return this.sTARTTIMESTAMPField;
            }
            set {
                this.sTARTTIMESTAMPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STARTTIMESTAMPSpecified {
            get {
                return this.sTARTTIMESTAMPFieldSpecified;
            }
            set {
                this.sTARTTIMESTAMPFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TUKATIMEJYUNI {
            get {
                return this.tUKATIMEJYUNIField;
            }
            set {
                this.tUKATIMEJYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TUKAKIROKUJYUNI {
            get {
                return this.tUKAKIROKUJYUNIField;
            }
            set {
                this.tUKAKIROKUJYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUKANJYUNI {
            get {
                return this.kUKANJYUNIField;
            }
            set {
                this.kUKANJYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENT {
            get {
                return this.cOMMENTField;
            }
            set {
                this.cOMMENTField = value;
            }
        }
    }
}
