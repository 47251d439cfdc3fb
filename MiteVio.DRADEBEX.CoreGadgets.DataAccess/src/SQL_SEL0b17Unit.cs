using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0b17Unit {
        private string tAIKAIMEIField;
        
        private decimal kYOGIKAICODEField;

        private bool kYOGIKAICODEFieldSpecified;
        
        private string kYOGIJOUMEIField;

        private decimal kYOGIJOCODEField;

        private bool kYOGIJOCODEFieldSpecified;
        
        private string rIKUKYOMEIField;
        
        private string rIKUKYOCODEField;
        
        private string sYUSAIField;
        
        private string kAISIField;
        
        private string sYURYOField;
        
        private string sOUMUField;
        
        private string kIROKU_SYUNINField;
        
        private string sINPAN_TRACKField;
        
        private string sINPAN_JUMPField;
        
        private string sINPAN_THROWField;
        
        private string sINPAN_KONSEIField;
        
        private string sINPAN_KYOHOField;
        
        private string sINPAN_KYOSOField;
        
        private string sINPAN_SYOSYUJOField;
        
        private string sYOSAIField;
        
        private int tAIKAIFLGField;

        private bool tAIKAIFLGFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAIKAIMEI {
            get {
                return this.tAIKAIMEIField;
            }
            set {
                this.tAIKAIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KYOGIKAICODE {
            get {
                return this.kYOGIKAICODEField;
            }
            set {
                this.kYOGIKAICODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIKAICODESpecified {
            get {
                return this.kYOGIKAICODEFieldSpecified;
            }
            set {
                this.kYOGIKAICODEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIJOUMEI {
            get {
                return this.kYOGIJOUMEIField;
            }
            set {
                this.kYOGIJOUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KYOGIJOCODE {
            get {
                return this.kYOGIJOCODEField;
            }
            set {
                this.kYOGIJOCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIJOCODESpecified {
            get {
                return this.kYOGIJOCODEFieldSpecified;
            }
            set {
                this.kYOGIJOCODEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RIKUKYOMEI {
            get {
                return this.rIKUKYOMEIField;
            }
            set {
                this.rIKUKYOMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RIKUKYOCODE {
            get {
                return this.rIKUKYOCODEField;
            }
            set {
                this.rIKUKYOCODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUSAI {
            get {
                return this.sYUSAIField;
            }
            set {
                this.sYUSAIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI {
            get {
                return this.kAISIField;
            }
            set {
                this.kAISIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYURYO {
            get {
                return this.sYURYOField;
            }
            set {
                this.sYURYOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SOUMU {
            get {
                return this.sOUMUField;
            }
            set {
                this.sOUMUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKU_SYUNIN {
            get {
                return this.kIROKU_SYUNINField;
            }
            set {
                this.kIROKU_SYUNINField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_TRACK {
            get {
                return this.sINPAN_TRACKField;
            }
            set {
                this.sINPAN_TRACKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_JUMP {
            get {
                return this.sINPAN_JUMPField;
            }
            set {
                this.sINPAN_JUMPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_THROW {
            get {
                return this.sINPAN_THROWField;
            }
            set {
                this.sINPAN_THROWField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KONSEI {
            get {
                return this.sINPAN_KONSEIField;
            }
            set {
                this.sINPAN_KONSEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KYOHO {
            get {
                return this.sINPAN_KYOHOField;
            }
            set {
                this.sINPAN_KYOHOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KYOSO {
            get {
                return this.sINPAN_KYOSOField;
            }
            set {
                this.sINPAN_KYOSOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_SYOSYUJO {
            get {
                return this.sINPAN_SYOSYUJOField;
            }
            set {
                this.sINPAN_SYOSYUJOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOSAI {
            get {
                return this.sYOSAIField;
            }
            set {
                this.sYOSAIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAIFLG {
            get {
                return this.tAIKAIFLGField;
            }
            set {
                this.tAIKAIFLGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAIKAIFLGSpecified {
            get {
                return this.tAIKAIFLGFieldSpecified;
            }
            set {
                this.tAIKAIFLGFieldSpecified = value;
            }
        }
    }
}
