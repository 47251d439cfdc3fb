namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable]
    [GeneratedCode("xsd", "2.0.50727.3038"), XmlType(AnonymousType=true), DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SQL_SEL0e0aUnit
    {
        private int tAIKAINOField;
        private int kYOGINOField;
        private int sENSYUNOField;
        private int jYUNIField;
        private bool jYUNIFieldSpecified;
        private string kIROKUField;
        private string kAZEField;
        private int kUMIField;
        private bool kUMIFieldSpecified;
        private int lANEField;
        private bool lANEFieldSpecified;
        private int pREJYUNIField;
        private bool pREJYUNIFieldSpecified;
        private string rCOMMENTField;
        private int sYUKKETUField;
        private bool sYUKKETUFieldSpecified;
        private int oPENFLGField;
        private bool oPENFLGFieldSpecified;
        private int sYOZOKUNO1Field;
        private bool sYOZOKUNO1FieldSpecified;
        private int sYOZOKUNO2Field;
        private bool sYOZOKUNO2FieldSpecified;
        private string nUMBER1Field;
        private int nUMBER2Field;
        private bool nUMBER2FieldSpecified;
        private string kYOGISYAMEIField;
        private string kYOGISYAKANAField;
        private string gAKUNENField;
        private string sEINENField;
        private string kOJINSYOZOKUTIMEIField;
        private string sYOZOKUMEIField;
        private string sYOZOKUKANAField;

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
        public int SENSYUNO
        {
            get
            {
                return this.sENSYUNOField;
            }
            set
            {
                this.sENSYUNOField = value;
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

        [XmlIgnore]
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
        public string KIROKU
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
        public int KUMI
        {
            get
            {
                return this.kUMIField;
            }
            set
            {
                this.kUMIField = value;
            }
        }

        [XmlIgnore]
        public bool KUMISpecified
        {
            get
            {
                return this.kUMIFieldSpecified;
            }
            set
            {
                this.kUMIFieldSpecified = value;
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

        [XmlIgnore]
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
        public int PREJYUNI
        {
            get
            {
                return this.pREJYUNIField;
            }
            set
            {
                this.pREJYUNIField = value;
            }
        }

        [XmlIgnore]
        public bool PREJYUNISpecified
        {
            get
            {
                return this.pREJYUNIFieldSpecified;
            }
            set
            {
                this.pREJYUNIFieldSpecified = value;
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

        [XmlIgnore]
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

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int OPENFLG
        {
            get
            {
                return this.oPENFLGField;
            }
            set
            {
                this.oPENFLGField = value;
            }
        }

        [XmlIgnore]
        public bool OPENFLGSpecified
        {
            get
            {
                return this.oPENFLGFieldSpecified;
            }
            set
            {
                this.oPENFLGFieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO1
        {
            get
            {
                return this.sYOZOKUNO1Field;
            }
            set
            {
                this.sYOZOKUNO1Field = value;
            }
        }

        [XmlIgnore]
        public bool SYOZOKUNO1Specified
        {
            get
            {
                return this.sYOZOKUNO1FieldSpecified;
            }
            set
            {
                this.sYOZOKUNO1FieldSpecified = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO2
        {
            get
            {
                return this.sYOZOKUNO2Field;
            }
            set
            {
                this.sYOZOKUNO2Field = value;
            }
        }

        [XmlIgnore]
        public bool SYOZOKUNO2Specified
        {
            get
            {
                return this.sYOZOKUNO2FieldSpecified;
            }
            set
            {
                this.sYOZOKUNO2FieldSpecified = value;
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

        [XmlIgnore]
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

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SYOZOKUKANA
        {
            get
            {
                return this.sYOZOKUKANAField;
            }
            set
            {
                this.sYOZOKUKANAField = value;
            }
        }
    }
}
