using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// Remarks/Lemlist: Timerace
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class SQL_SELb738Unit
    {

        private int sENSYUNOField;

        private string kYOGISYAMEIField;

        private string sYOZOKUTIMEIField;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private string kIROKUField;

        private string eXTEND5Field;

        private string rCOMMENTField;

        private int kUMIField;

        private bool kUMIFieldSpecified;

        private int lANEField;

        private bool lANEFieldSpecified;

        private string kYOGISYAMEI_EField;

        private string sYOZOKUTIMEI_EField;

        /// <remarks/>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI
        {
            get
            {
                return this.sYOZOKUTIMEIField;
            }
            set
            {
                this.sYOZOKUTIMEIField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlIgnore()]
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

        /// <remarks/>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string EXTEND5
        {
            get
            {
                return this.eXTEND5Field;
            }
            set
            {
                this.eXTEND5Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlIgnore()]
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

        /// <remarks/>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlIgnore()]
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

        /// <remarks/>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI_E
        {
            get
            {
                return this.kYOGISYAMEI_EField;
            }
            set
            {
                this.kYOGISYAMEI_EField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI_E
        {
            get
            {
                return this.sYOZOKUTIMEI_EField;
            }
            set
            {
                this.sYOZOKUTIMEI_EField = value;
            }
        }
    }

    public class SQL_SELb738Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
    }
}
