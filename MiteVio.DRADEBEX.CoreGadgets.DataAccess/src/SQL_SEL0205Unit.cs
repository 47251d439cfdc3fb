using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL0205Unit
    {

        private int sYOZOKUNOField;

        private string sYOZOKUMEIField;

        private string sYOZOKUKANAField;

        private string sYOZOKUSEISIKIField;

        private string sYOZOKURYAKUField;

        private string sYOZOKUMEI_EField;

        private string sYOZOKUTIMEIField;

        private int kOJIN_DANSHI_CNTField;

        private bool kOJIN_DANSHI_CNTFieldSpecified;

        private int kOJIN_JOSHI_CNTField;

        private bool kOJIN_JOSHI_CNTFieldSpecified;

        private int kOJIN_GOKEI_CNTField;

        private bool kOJIN_GOKEI_CNTFieldSpecified;

        private int tEAM_DANSHI_CNTField;

        private bool tEAM_DANSHI_CNTFieldSpecified;

        private int tEAM_JOSHI_CNTField;

        private bool tEAM_JOSHI_CNTFieldSpecified;

        private int tEAM_GOKEI_CNTField;

        private bool tEAM_GOKEI_CNTFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUSEISIKI
        {
            get
            {
                return this.sYOZOKUSEISIKIField;
            }
            set
            {
                this.sYOZOKUSEISIKIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKURYAKU
        {
            get
            {
                return this.sYOZOKURYAKUField;
            }
            set
            {
                this.sYOZOKURYAKUField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOJIN_DANSHI_CNT
        {
            get
            {
                return this.kOJIN_DANSHI_CNTField;
            }
            set
            {
                this.kOJIN_DANSHI_CNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOJIN_DANSHI_CNTSpecified
        {
            get
            {
                return this.kOJIN_DANSHI_CNTFieldSpecified;
            }
            set
            {
                this.kOJIN_DANSHI_CNTFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOJIN_JOSHI_CNT
        {
            get
            {
                return this.kOJIN_JOSHI_CNTField;
            }
            set
            {
                this.kOJIN_JOSHI_CNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOJIN_JOSHI_CNTSpecified
        {
            get
            {
                return this.kOJIN_JOSHI_CNTFieldSpecified;
            }
            set
            {
                this.kOJIN_JOSHI_CNTFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOJIN_GOKEI_CNT
        {
            get
            {
                return this.kOJIN_GOKEI_CNTField;
            }
            set
            {
                this.kOJIN_GOKEI_CNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOJIN_GOKEI_CNTSpecified
        {
            get
            {
                return this.kOJIN_GOKEI_CNTFieldSpecified;
            }
            set
            {
                this.kOJIN_GOKEI_CNTFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAM_DANSHI_CNT
        {
            get
            {
                return this.tEAM_DANSHI_CNTField;
            }
            set
            {
                this.tEAM_DANSHI_CNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEAM_DANSHI_CNTSpecified
        {
            get
            {
                return this.tEAM_DANSHI_CNTFieldSpecified;
            }
            set
            {
                this.tEAM_DANSHI_CNTFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAM_JOSHI_CNT
        {
            get
            {
                return this.tEAM_JOSHI_CNTField;
            }
            set
            {
                this.tEAM_JOSHI_CNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEAM_JOSHI_CNTSpecified
        {
            get
            {
                return this.tEAM_JOSHI_CNTFieldSpecified;
            }
            set
            {
                this.tEAM_JOSHI_CNTFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAM_GOKEI_CNT
        {
            get
            {
                return this.tEAM_GOKEI_CNTField;
            }
            set
            {
                this.tEAM_GOKEI_CNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEAM_GOKEI_CNTSpecified
        {
            get
            {
                return this.tEAM_GOKEI_CNTFieldSpecified;
            }
            set
            {
                this.tEAM_GOKEI_CNTFieldSpecified = value;
            }
        }
    }
}
