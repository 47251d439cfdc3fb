using System;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SEL0202用Unit
    /// <summary>
    /// SQL_SEL0202Queryの戻り値
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public partial class SQL_SEL0202Unit
    {

        private int sYUBETUNOField;

        private string sYUBETUMEIField;

        private string sYUBETUKANAField;

        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    #endregion
}
