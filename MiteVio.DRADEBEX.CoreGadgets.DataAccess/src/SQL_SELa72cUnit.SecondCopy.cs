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
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa72cUnit
    {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private bool kUMINOFieldSpecified;
        
        private int lANEField;
        
        private bool lANEFieldSpecified;
        
        private int sOUJUNField;

        private bool sOUJUNFieldSpecified;

        private string nUMBER1Field;

        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;

        private string kYOGISYAMEIField;

        private string kYOGISYAKANAField;

        private string gAKUNENField;

        private string sEINENField;

        private string kOJINSYOZOKUTIMEIField;

        private string sYOZOKUMEIField;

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
        public int SOUJUN
        {
            get
            {
                return this.sOUJUNField;
            }
            set
            {
                this.sOUJUNField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool SOUJUNSpecified
        {
            get
            {
                return this.sOUJUNFieldSpecified;
            }
            set
            {
                this.sOUJUNFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string NUMBER1
        {
            get
            {
                return this.nUMBER1Field;
            }
            set
            {
                this.nUMBER1Field = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int NUMBER2
        {
            get
            {
                return this.nUMBER2Field;
            }
            set
            {
                this.nUMBER2Field = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool NUMBER2Specified
        {
            get
            {
                return this.nUMBER2FieldSpecified;
            }
            set
            {
                this.nUMBER2FieldSpecified = value;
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
        public string GAKUNEN
        {
            get
            {
                return this.gAKUNENField;
            }
            set
            {
                this.gAKUNENField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SEINEN
        {
            get
            {
                return this.sEINENField;
            }
            set
            {
                this.sEINENField = value;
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
    }
}
