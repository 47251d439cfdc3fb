using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SQL_SELb770Unit
    {

        private string kYOGIMEIField;

        private string sUBMEIField;

        private int kYOGINOField;

        private int sUBNOField;

        private bool sUBNOFieldSpecified;

        private int iS_ZUMIField;

        private bool iS_ZUMIFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUBMEI
        {
            get
            {
                return this.sUBMEIField;
            }
            set
            {
                this.sUBMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int IS_ZUMI
        {
            get
            {
                return this.iS_ZUMIField;
            }
            set
            {
                this.iS_ZUMIField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IS_ZUMISpecified
        {
            get
            {
                return this.iS_ZUMIFieldSpecified;
            }
            set
            {
                this.iS_ZUMIFieldSpecified = value;
            }
        }
    }
}
