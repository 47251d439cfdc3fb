namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb763Unit
    {
        
        private string kYOGISEISIKIField;
        
        private string kYOGIMEIField;
        
        private int kYOGINOField;
        
        private bool kYOGINOFieldSpecified;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int uCHIWAKE_SYUMOKUNOField;
        
        private bool uCHIWAKE_SYUMOKUNOFieldSpecified;
        
        private int kONSEI_OYA_FLAGField;
        
        private bool kONSEI_OYA_FLAGFieldSpecified;
        
        private int kONSEI_KO_FLAGField;
        
        private bool kONSEI_KO_FLAGFieldSpecified;
        
        private int sYUBETUNOField;
        
        private bool sYUBETUNOFieldSpecified;
        
        private int sEIBETSUKBField;
        
        private bool sEIBETSUKBFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISEISIKI
        {
            get
            {
                return this.kYOGISEISIKIField;
            }
            set
            {
                this.kYOGISEISIKIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI
        {
            get
            {
                return this.kYOGIMEIField;
            }
            set
            {
                this.kYOGIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO
        {
            get
            {
                return this.kYOGINOField;
            }
            set
            {
                this.kYOGINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGINOSpecified
        {
            get
            {
                return this.kYOGINOFieldSpecified;
            }
            set
            {
                this.kYOGINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN
        {
            get
            {
                return this.sYUMOKUKUBUNField;
            }
            set
            {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified
        {
            get
            {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set
            {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UCHIWAKE_SYUMOKUNO
        {
            get
            {
                return this.uCHIWAKE_SYUMOKUNOField;
            }
            set
            {
                this.uCHIWAKE_SYUMOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UCHIWAKE_SYUMOKUNOSpecified
        {
            get
            {
                return this.uCHIWAKE_SYUMOKUNOFieldSpecified;
            }
            set
            {
                this.uCHIWAKE_SYUMOKUNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEI_OYA_FLAG
        {
            get
            {
                return this.kONSEI_OYA_FLAGField;
            }
            set
            {
                this.kONSEI_OYA_FLAGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KONSEI_OYA_FLAGSpecified
        {
            get
            {
                return this.kONSEI_OYA_FLAGFieldSpecified;
            }
            set
            {
                this.kONSEI_OYA_FLAGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEI_KO_FLAG
        {
            get
            {
                return this.kONSEI_KO_FLAGField;
            }
            set
            {
                this.kONSEI_KO_FLAGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KONSEI_KO_FLAGSpecified
        {
            get
            {
                return this.kONSEI_KO_FLAGFieldSpecified;
            }
            set
            {
                this.kONSEI_KO_FLAGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO
        {
            get
            {
                return this.sYUBETUNOField;
            }
            set
            {
                this.sYUBETUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUBETUNOSpecified
        {
            get
            {
                return this.sYUBETUNOFieldSpecified;
            }
            set
            {
                this.sYUBETUNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETSUKB
        {
            get
            {
                return this.sEIBETSUKBField;
            }
            set
            {
                this.sEIBETSUKBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETSUKBSpecified
        {
            get
            {
                return this.sEIBETSUKBFieldSpecified;
            }
            set
            {
                this.sEIBETSUKBFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN
        {
            get
            {
                return this.kIROKUKUBUNField;
            }
            set
            {
                this.kIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified
        {
            get
            {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set
            {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }
    }
}
