using System;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    public class SQL_SELb762Unit
    {
        
        private int tAIKAINOField;
        
        private int kYOGISYANOField;
        
        private int sYOZOKUNO1Field;
        
        private bool sYOZOKUNO1FieldSpecified;
        
        private int sYOZOKUNO2Field;
        
        private bool sYOZOKUNO2FieldSpecified;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string kYOGISYARYAKUField;
        
        private string kYOGISYASEISIKIField;
        
        private int sEIBETUField;
        
        private bool sEIBETUFieldSpecified;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string gAPPIField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string rIKURENField;
        
        private int kYOGISYAFLGField;
        
        private bool kYOGISYAFLGFieldSpecified;
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlIgnore()]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlIgnore()]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlIgnore()]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlIgnore()]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYAFLG
        {
            get
            {
                return this.kYOGISYAFLGField;
            }
            set
            {
                this.kYOGISYAFLGField = value;
            }
        }
        
        [XmlIgnore()]
        public bool KYOGISYAFLGSpecified
        {
            get
            {
                return this.kYOGISYAFLGFieldSpecified;
            }
            set
            {
                this.kYOGISYAFLGFieldSpecified = value;
            }
        }
    }
}
