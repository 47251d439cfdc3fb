using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class SQL_SEL0106Unit
    {

        private int sYUBETUNOField;

        private string sYUBETUMEIField;

        private string sYUBETUKANAField;

        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO
        {
            get
            {
                return this.sYUBETUNOField;
            }
            set
            {
                this.sYUBETUNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUBETUMEI
        {
            get
            {
                return this.sYUBETUMEIField;
            }
            set
            {
                this.sYUBETUMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUBETUKANA
        {
            get
            {
                return this.sYUBETUKANAField;
            }
            set
            {
                this.sYUBETUKANAField = value;
            }
        }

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
    }
}
