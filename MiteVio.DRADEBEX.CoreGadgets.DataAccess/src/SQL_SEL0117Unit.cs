using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class SQL_SEL0117Unit
    {

        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;

        private int cOMMENTNOField;

        private string cOMMENTRYAKUField;

        private string bUNRUIField;

        private int uTIWAKEField;

        private bool uTIWAKEFieldSpecified;

        private string cOMMENTMEIField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO
        {
            get
            {
                return this.pRINTNOField;
            }
            set
            {
                this.pRINTNOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified
        {
            get
            {
                return this.pRINTNOFieldSpecified;
            }
            set
            {
                this.pRINTNOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COMMENTNO
        {
            get
            {
                return this.cOMMENTNOField;
            }
            set
            {
                this.cOMMENTNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTRYAKU
        {
            get
            {
                return this.cOMMENTRYAKUField;
            }
            set
            {
                this.cOMMENTRYAKUField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BUNRUI
        {
            get
            {
                return this.bUNRUIField;
            }
            set
            {
                this.bUNRUIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UTIWAKE
        {
            get
            {
                return this.uTIWAKEField;
            }
            set
            {
                this.uTIWAKEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UTIWAKESpecified
        {
            get
            {
                return this.uTIWAKEFieldSpecified;
            }
            set
            {
                this.uTIWAKEFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTMEI
        {
            get
            {
                return this.cOMMENTMEIField;
            }
            set
            {
                this.cOMMENTMEIField = value;
            }
        }
    }
}
