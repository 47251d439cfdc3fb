using System;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SEL021f用Unit
    /// <summary>
    /// SQL_SEL021fQueryの戻り値
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public partial class SQL_SEL021fUnit
    {

        private int cOUNT1Field;

        private bool cOUNT1FieldSpecified;

        private int cOUNT2Field;

        private bool cOUNT2FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT1
        {
            get
            {
                return this.cOUNT1Field;
            }
            set
            {
                this.cOUNT1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNT1Specified
        {
            get
            {
                return this.cOUNT1FieldSpecified;
            }
            set
            {
                this.cOUNT1FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT2
        {
            get
            {
                return this.cOUNT2Field;
            }
            set
            {
                this.cOUNT2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNT2Specified
        {
            get
            {
                return this.cOUNT2FieldSpecified;
            }
            set
            {
                this.cOUNT2FieldSpecified = value;
            }
        }
    }
    #endregion
}
