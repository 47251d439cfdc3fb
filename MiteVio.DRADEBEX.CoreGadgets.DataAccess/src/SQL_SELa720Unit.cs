namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Xml;
    using System.Xml.XPath;
    
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa720Unit
    {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private bool kUMINOFieldSpecified;
        
        private string rOUNDMEIField;
        
        private int lANEField;
        
        private bool lANEFieldSpecified;
        
        private int kYOGISYANOField;
        
        private bool kYOGISYANOFieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string sYOZOKUMEIField;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string kIROKUFLGField;
        
        private string kAZEField;
        
        private string rCOMMENTField;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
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

        [XmlIgnoreAttribute()]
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

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int LANE
        {
            get
            {
                return this.lANEField;
            }
            set
            {
                this.lANEField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool LANESpecified
        {
            get
            {
                return this.lANEFieldSpecified;
            }
            set
            {
                this.lANEFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int KYOGISYANO
        {
            get
            {
                return this.kYOGISYANOField;
            }
            set
            {
                this.kYOGISYANOField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool KYOGISYANOSpecified
        {
            get
            {
                return this.kYOGISYANOFieldSpecified;
            }
            set
            {
                this.kYOGISYANOFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA
        {
            get
            {
                return this.kYOGISYAKANAField;
            }
            set
            {
                this.kYOGISYAKANAField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI
        {
            get
            {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set
            {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI
        {
            get
            {
                return this.sYOZOKUMEIField;
            }
            set
            {
                this.sYOZOKUMEIField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int JYUNI
        {
            get
            {
                return this.jYUNIField;
            }
            set
            {
                this.jYUNIField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool JYUNISpecified
        {
            get
            {
                return this.jYUNIFieldSpecified;
            }
            set
            {
                this.jYUNIFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal KIROKU
        {
            get
            {
                return this.kIROKUField;
            }
            set
            {
                this.kIROKUField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool KIROKUSpecified
        {
            get
            {
                return this.kIROKUFieldSpecified;
            }
            set
            {
                this.kIROKUFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string KIROKUFLG
        {
            get
            {
                return this.kIROKUFLGField;
            }
            set
            {
                this.kIROKUFLGField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string KAZE
        {
            get
            {
                return this.kAZEField;
            }
            set
            {
                this.kAZEField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string RCOMMENT
        {
            get
            {
                return this.rCOMMENTField;
            }
            set
            {
                this.rCOMMENTField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int SYUKKETU
        {
            get
            {
                return this.sYUKKETUField;
            }
            set
            {
                this.sYUKKETUField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified
        {
            get
            {
                return this.sYUKKETUFieldSpecified;
            }
            set
            {
                this.sYUKKETUFieldSpecified = value;
            }
        }
    }
}
