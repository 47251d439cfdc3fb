using System.CodeDom.Compiler;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    ///     競技者情報テーブルから、条件に該当する競技者情報を返すSQL文の出力パラメータ
    /// </summary>
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]

    public class SQL_SEL120cUnit
    {

        private string kOJINSYOZOKUTIMEIField;

        private string kYOGISYAKANAField;

        private string kYOGISYAMEIField;

        private string kYOGISYAMEI_EField;

        private string cOUNTRYField;

        private int kYOGISYANOField;

        private string nUMBER1Field;

        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;

        private string sEINENField;

        private string gAKUNENField;

        private int oPENFLGField;

        private bool oPENFLGFieldSpecified;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private string sYOZOKUMEIField;

        private string sYOZOKUKANAField;

        private string sYOZOKUMEI_EField;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private int tOKUTENField;

        private bool tOKUTENFieldSpecified;

        private string rCOMMENTField;

        private int tOKUTENFLGField;

        private bool tOKUTENFLGFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COUNTRY
        {
            get
            {
                return this.cOUNTRYField;
            }
            set
            {
                this.cOUNTRYField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlIgnoreAttribute()]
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

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI_E
        {
            get
            {
                return this.sYOZOKUMEI_EField;
            }
            set
            {
                this.sYOZOKUMEI_EField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TOKUTEN
        {
            get
            {
                return this.tOKUTENField;
            }
            set
            {
                this.tOKUTENField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TOKUTENSpecified
        {
            get
            {
                return this.tOKUTENFieldSpecified;
            }
            set
            {
                this.tOKUTENFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TOKUTENFLG
        {
            get
            {
                return this.tOKUTENFLGField;
            }
            set
            {
                this.tOKUTENFLGField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TOKUTENFLGSpecified
        {
            get
            {
                return this.tOKUTENFLGFieldSpecified;
            }
            set
            {
                this.tOKUTENFLGFieldSpecified = value;
            }
        }
    }
}
