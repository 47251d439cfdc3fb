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
    public class SQL_SELb731Unit
    {
        private string nUMBER1Field;

        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;

        private string kYOGISYAMEIField;

        private string kYOGISYAKANAField;

        private string gAKUNENField;

        private string sEINENField;

        private string kOJINSYOZOKUTIMEIField;

        private string sYOZOKUMEIField;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private string kIROKUField;

        private string eXTEND5Field;

        private string eXTEND1Field;

        private string rCOMMENTField;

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
        public string EXTEND5
        {
            get
            {
                return eXTEND5Field;
            }
            set
            {
                eXTEND5Field = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1
        {
            get
            {
                return eXTEND1Field;
            }
            set
            {
                eXTEND1Field = value;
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
    }
}
