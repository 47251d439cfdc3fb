using System;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SEL0235用Unit
    /// <summary>
    /// SQL_SEL0235Queryの戻り値
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public partial class SQL_SEL0235Unit
    {

        private string sYOZOKUMEIField;

        private string sYOZOKUKANAField;

        private string sYOZOKURYAKUField;

        private string sYOZOKUSEISIKIField;

        private string sYOZOKUMEI_EField;

        private int sYOZOKUTINOField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
    }
    #endregion
}
