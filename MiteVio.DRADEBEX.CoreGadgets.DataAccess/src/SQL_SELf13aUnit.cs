namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf13aUnit
    {
        private int hOUHOUField;

        private bool hOUHOUFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int HOUHOU
        {
            get
            {
                return this.hOUHOUField;
            }
            set
            {
                this.hOUHOUField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HOUHOUSpecified
        {
            get
            {
                return this.hOUHOUFieldSpecified;
            }
            set
            {
                this.hOUHOUFieldSpecified = value;
            }
        }
    }
}
