using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb754Unit
    {
        private int kYOGISYANOField;

        private string kYOGISYAMEIField;

        private string kYOGISYAKANAField;

        private int sYOZOKUNOField;

        private string sYOZOKUMEIField;

        private int sYOZOKUTINOField;

        private string sYOZOKUTIMEIField;

        private string kYOGISYARYAKUField;

        private string kYOGISYASEISIKIField;

        private string rIKURENField;

        private string kOJINSYOZOKUTIMEIField;

        private string gAKUNENField;

        private string sEINENField;

        private string gAPPIField;

        private int sEIBETUField;

        private bool sEIBETUFieldSpecified;

        private int sYOZOKUNO1Field;

        private bool sYOZOKUNO1FieldSpecified;

        private int sYOZOKUNO2Field;

        private bool sYOZOKUNO2FieldSpecified;

        private string kYOGISYAMEI_EField;

        private string sYOZOKUMEI_EField;

        private string cOUNTRYField;

        private int sEIBETU1Field;

        private bool sEIBETU1FieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO
        {
            get
            {
                return this.sYOZOKUNOField;
            }
            set
            {
                this.sYOZOKUNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO
        {
            get
            {
                return this.sYOZOKUTINOField;
            }
            set
            {
                this.sYOZOKUTINOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYARYAKU
        {
            get
            {
                return this.kYOGISYARYAKUField;
            }
            set
            {
                this.kYOGISYARYAKUField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYASEISIKI
        {
            get
            {
                return this.kYOGISYASEISIKIField;
            }
            set
            {
                this.kYOGISYASEISIKIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RIKUREN
        {
            get
            {
                return this.rIKURENField;
            }
            set
            {
                this.rIKURENField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAPPI
        {
            get
            {
                return this.gAPPIField;
            }
            set
            {
                this.gAPPIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETU
        {
            get
            {
                return this.sEIBETUField;
            }
            set
            {
                this.sEIBETUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETUSpecified
        {
            get
            {
                return this.sEIBETUFieldSpecified;
            }
            set
            {
                this.sEIBETUFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETU1
        {
            get
            {
                return this.sEIBETU1Field;
            }
            set
            {
                this.sEIBETU1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETU1Specified
        {
            get
            {
                return this.sEIBETU1FieldSpecified;
            }
            set
            {
                this.sEIBETU1FieldSpecified = value;
            }
        }
    }
}
