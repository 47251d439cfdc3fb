namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1914Unit
    {
        private int pRINTNOField;
        
        private int tYPENOField;
        
        private bool tYPENOFieldSpecified;
        
        private int kINOUNOField;
        
        private bool kINOUNOFieldSpecified;
        
        private int sTATUSField;
        
        private bool sTATUSFieldSpecified;
        
        private int tAIKAINOField;
        
        private bool tAIKAINOFieldSpecified;
        
        private int kYOGINOField;
        
        private bool kYOGINOFieldSpecified;
        
        private int sUBNOField;
        
        private bool sUBNOFieldSpecified;
        
        private int rOUNDNOField;
        
        private bool rOUNDNOFieldSpecified;
        
        private int kUMINOField;
        
        private bool kUMINOFieldSpecified;
        
        private int kUKANNOField;
        
        private bool kUKANNOFieldSpecified;
        
        private int cYOHYOFLGField;
        
        private bool cYOHYOFLGFieldSpecified;
        
        private System.DateTime uPDATE_DATEField;
        
        private string tAIKAIMEIField;
        
        private string kYOGIMEIField;
        
        private string kYOGIMEI_DISPField;
        
        private string rOUNDMEIField;
        
        private string kYOGISYAMEIField;
        
        private int nUMBERField;
        
        private bool nUMBERFieldSpecified;
        
        private string bACKUPFILEMEIField;
        
        private string tABLETMEIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO
        {
            get
            {
                return this.pRINTNOField;
            }
            set
            {
                this.pRINTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYPENO
        {
            get
            {
                return this.tYPENOField;
            }
            set
            {
                this.tYPENOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYPENOSpecified
        {
            get
            {
                return this.tYPENOFieldSpecified;
            }
            set
            {
                this.tYPENOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KINOUNO
        {
            get
            {
                return this.kINOUNOField;
            }
            set
            {
                this.kINOUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KINOUNOSpecified
        {
            get
            {
                return this.kINOUNOFieldSpecified;
            }
            set
            {
                this.kINOUNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int STATUS
        {
            get
            {
                return this.sTATUSField;
            }
            set
            {
                this.sTATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STATUSSpecified
        {
            get
            {
                return this.sTATUSFieldSpecified;
            }
            set
            {
                this.sTATUSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO
        {
            get
            {
                return this.tAIKAINOField;
            }
            set
            {
                this.tAIKAINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAIKAINOSpecified
        {
            get
            {
                return this.tAIKAINOFieldSpecified;
            }
            set
            {
                this.tAIKAINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO
        {
            get
            {
                return this.sUBNOField;
            }
            set
            {
                this.sUBNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBNOSpecified
        {
            get
            {
                return this.sUBNOFieldSpecified;
            }
            set
            {
                this.sUBNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO
        {
            get
            {
                return this.rOUNDNOField;
            }
            set
            {
                this.rOUNDNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROUNDNOSpecified
        {
            get
            {
                return this.rOUNDNOFieldSpecified;
            }
            set
            {
                this.rOUNDNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO
        {
            get
            {
                return this.kUMINOField;
            }
            set
            {
                this.kUMINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified
        {
            get
            {
                return this.kUMINOFieldSpecified;
            }
            set
            {
                this.kUMINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUKANNO
        {
            get
            {
                return this.kUKANNOField;
            }
            set
            {
                this.kUKANNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUKANNOSpecified
        {
            get
            {
                return this.kUKANNOFieldSpecified;
            }
            set
            {
                this.kUKANNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CYOHYOFLG
        {
            get
            {
                return this.cYOHYOFLGField;
            }
            set
            {
                this.cYOHYOFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CYOHYOFLGSpecified
        {
            get
            {
                return this.cYOHYOFLGFieldSpecified;
            }
            set
            {
                this.cYOHYOFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime UPDATE_DATE
        {
            get
            {
                return this.uPDATE_DATEField;
            }
            set
            {
                this.uPDATE_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAIKAIMEI
        {
            get
            {
                return this.tAIKAIMEIField;
            }
            set
            {
                this.tAIKAIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI_DISP
        {
            get
            {
                return this.kYOGIMEI_DISPField;
            }
            set
            {
                this.kYOGIMEI_DISPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI
        {
            get
            {
                return this.rOUNDMEIField;
            }
            set
            {
                this.rOUNDMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI
        {
            get
            {
                return this.kYOGISYAMEIField;
            }
            set
            {
                this.kYOGISYAMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER
        {
            get
            {
                return this.nUMBERField;
            }
            set
            {
                this.nUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBERSpecified
        {
            get
            {
                return this.nUMBERFieldSpecified;
            }
            set
            {
                this.nUMBERFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BACKUPFILEMEI
        {
            get
            {
                return this.bACKUPFILEMEIField;
            }
            set
            {
                this.bACKUPFILEMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TABLETMEI
        {
            get
            {
                return this.tABLETMEIField;
            }
            set
            {
                this.tABLETMEIField = value;
            }
        }
    }
}
