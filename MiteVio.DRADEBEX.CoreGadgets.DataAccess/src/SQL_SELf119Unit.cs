namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.CodeDom.Compiler;


    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlType(AnonymousType=true)]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class SQL_SELf119Unit
    {

        private int kYOGINOField;

        private int sUBNOField;

        private int rOUNDNOField;

        private string rOUNDMEIField;

        private string rOUNDMEI_EField;

        private int kUMISUUField;

        private bool kUMISUUFieldSpecified;

        private int kUMINONINZUUField;

        private bool kUMINONINZUUFieldSpecified;

        private string hIDUKEField;

        private string kAISIField;

        private string sYOSYUField;

        private int tYAKUDORIField;

        private bool tYAKUDORIFieldSpecified;

        private int pLUSField;

        private bool pLUSFieldSpecified;

        private string bASYOField;

        private decimal tUKAKIROKUField;

        private bool tUKAKIROKUFieldSpecified;

        private int kUMIWAKEFLGField;

        private bool kUMIWAKEFLGFieldSpecified;

        private int kAISILANEField;

        private bool kAISILANEFieldSpecified;

        private int lANESUUField;

        private bool lANESUUFieldSpecified;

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
        public string ROUNDMEI_E
        {
            get
            {
                return this.rOUNDMEI_EField;
            }
            set
            {
                this.rOUNDMEI_EField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int KUMISUU
        {
            get
            {
                return this.kUMISUUField;
            }
            set
            {
                this.kUMISUUField = value;
            }
        }

        [XmlIgnore]
        public bool KUMISUUSpecified
        {
            get
            {
                return this.kUMISUUFieldSpecified;
            }
            set
            {
                this.kUMISUUFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int KUMINONINZUU
        {
            get
            {
                return this.kUMINONINZUUField;
            }
            set
            {
                this.kUMINONINZUUField = value;
            }
        }

        [XmlIgnore]
        public bool KUMINONINZUUSpecified
        {
            get
            {
                return this.kUMINONINZUUFieldSpecified;
            }
            set
            {
                this.kUMINONINZUUFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string HIDUKE
        {
            get
            {
                return this.hIDUKEField;
            }
            set
            {
                this.hIDUKEField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string KAISI
        {
            get
            {
                return this.kAISIField;
            }
            set
            {
                this.kAISIField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SYOSYU
        {
            get
            {
                return this.sYOSYUField;
            }
            set
            {
                this.sYOSYUField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int TYAKUDORI
        {
            get
            {
                return this.tYAKUDORIField;
            }
            set
            {
                this.tYAKUDORIField = value;
            }
        }

        [XmlIgnore]
        public bool TYAKUDORISpecified
        {
            get
            {
                return this.tYAKUDORIFieldSpecified;
            }
            set
            {
                this.tYAKUDORIFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int PLUS
        {
            get
            {
                return this.pLUSField;
            }
            set
            {
                this.pLUSField = value;
            }
        }

        [XmlIgnore]
        public bool PLUSSpecified
        {
            get
            {
                return this.pLUSFieldSpecified;
            }
            set
            {
                this.pLUSFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string BASYO
        {
            get
            {
                return this.bASYOField;
            }
            set
            {
                this.bASYOField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal TUKAKIROKU
        {
            get
            {
                return this.tUKAKIROKUField;
            }
            set
            {
                this.tUKAKIROKUField = value;
            }
        }

        [XmlIgnore]
        public bool TUKAKIROKUSpecified
        {
            get
            {
                return this.tUKAKIROKUFieldSpecified;
            }
            set
            {
                this.tUKAKIROKUFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int KUMIWAKEFLG
        {
            get
            {
                return this.kUMIWAKEFLGField;
            }
            set
            {
                this.kUMIWAKEFLGField = value;
            }
        }

        [XmlIgnore]
        public bool KUMIWAKEFLGSpecified
        {
            get
            {
                return this.kUMIWAKEFLGFieldSpecified;
            }
            set
            {
                this.kUMIWAKEFLGFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int KAISILANE
        {
            get
            {
                return this.kAISILANEField;
            }
            set
            {
                this.kAISILANEField = value;
            }
        }

        [XmlIgnore]
        public bool KAISILANESpecified
        {
            get
            {
                return this.kAISILANEFieldSpecified;
            }
            set
            {
                this.kAISILANEFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int LANESUU
        {
            get
            {
                return this.lANESUUField;
            }
            set
            {
                this.lANESUUField = value;
            }
        }

        [XmlIgnore]
        public bool LANESUUSpecified
        {
            get
            {
                return this.lANESUUFieldSpecified;
            }
            set
            {
                this.lANESUUFieldSpecified = value;
            }
        }
    }
}
