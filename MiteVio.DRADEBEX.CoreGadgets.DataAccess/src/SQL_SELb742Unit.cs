using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELb742Unit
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

        private string kYOGISYAMEI_EField;

        private string kOJINSYOZOKUTIMEI_EField;

        private string sYOZOKUMEI_EField;

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO
        {
            get
            {
                return tAIKAINOField;
            }
            set
            {
                tAIKAINOField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO
        {
            get
            {
                return kYOGINOField;
            }
            set
            {
                kYOGINOField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SENSYUNO
        {
            get
            {
                return sENSYUNOField;
            }
            set
            {
                sENSYUNOField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI
        {
            get
            {
                return jYUNIField;
            }
            set
            {
                jYUNIField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool JYUNISpecified
        {
            get
            {
                return jYUNIFieldSpecified;
            }
            set
            {
                jYUNIFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKU
        {
            get
            {
                return kIROKUField;
            }
            set
            {
                kIROKUField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAZE
        {
            get
            {
                return kAZEField;
            }
            set
            {
                kAZEField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMI
        {
            get
            {
                return kUMIField;
            }
            set
            {
                kUMIField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool KUMISpecified
        {
            get
            {
                return kUMIFieldSpecified;
            }
            set
            {
                kUMIFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE
        {
            get
            {
                return lANEField;
            }
            set
            {
                lANEField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool LANESpecified
        {
            get
            {
                return lANEFieldSpecified;
            }
            set
            {
                lANEFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PREJYUNI
        {
            get
            {
                return pREJYUNIField;
            }
            set
            {
                pREJYUNIField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PREJYUNISpecified
        {
            get
            {
                return pREJYUNIFieldSpecified;
            }
            set
            {
                pREJYUNIFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT
        {
            get
            {
                return rCOMMENTField;
            }
            set
            {
                rCOMMENTField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU
        {
            get
            {
                return sYUKKETUField;
            }
            set
            {
                sYUKKETUField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified
        {
            get
            {
                return sYUKKETUFieldSpecified;
            }
            set
            {
                sYUKKETUFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG
        {
            get
            {
                return oPENFLGField;
            }
            set
            {
                oPENFLGField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OPENFLGSpecified
        {
            get
            {
                return oPENFLGFieldSpecified;
            }
            set
            {
                oPENFLGFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO1
        {
            get
            {
                return sYOZOKUNO1Field;
            }
            set
            {
                sYOZOKUNO1Field = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SYOZOKUNO1Specified
        {
            get
            {
                return sYOZOKUNO1FieldSpecified;
            }
            set
            {
                sYOZOKUNO1FieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO2
        {
            get
            {
                return sYOZOKUNO2Field;
            }
            set
            {
                sYOZOKUNO2Field = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SYOZOKUNO2Specified
        {
            get
            {
                return sYOZOKUNO2FieldSpecified;
            }
            set
            {
                sYOZOKUNO2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1
        {
            get
            {
                return nUMBER1Field;
            }
            set
            {
                nUMBER1Field = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2
        {
            get
            {
                return nUMBER2Field;
            }
            set
            {
                nUMBER2Field = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NUMBER2Specified
        {
            get
            {
                return nUMBER2FieldSpecified;
            }
            set
            {
                nUMBER2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI
        {
            get
            {
                return kYOGISYAMEIField;
            }
            set
            {
                kYOGISYAMEIField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA
        {
            get
            {
                return kYOGISYAKANAField;
            }
            set
            {
                kYOGISYAKANAField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN
        {
            get
            {
                return gAKUNENField;
            }
            set
            {
                gAKUNENField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN
        {
            get
            {
                return sEINENField;
            }
            set
            {
                sEINENField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI
        {
            get
            {
                return kOJINSYOZOKUTIMEIField;
            }
            set
            {
                kOJINSYOZOKUTIMEIField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI
        {
            get
            {
                return sYOZOKUMEIField;
            }
            set
            {
                sYOZOKUMEIField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI_E
        {
            get
            {
                return kYOGISYAMEI_EField;
            }
            set
            {
                kYOGISYAMEI_EField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI_E
        {
            get
            {
                return kOJINSYOZOKUTIMEI_EField;
            }
            set
            {
                kOJINSYOZOKUTIMEI_EField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI_E
        {
            get
            {
                return sYOZOKUMEI_EField;
            }
            set
            {
                sYOZOKUMEI_EField = value;
            }
        }
    }
}
