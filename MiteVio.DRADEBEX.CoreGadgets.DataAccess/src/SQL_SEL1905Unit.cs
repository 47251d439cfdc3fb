using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL1905Unit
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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
