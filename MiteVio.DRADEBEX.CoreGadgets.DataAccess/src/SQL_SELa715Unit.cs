namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SQL_SELa715Unit
    {
        private int lAPNOField;
        private bool lAPNOFieldSpecified;
        private string lAPMEIField;
        private decimal kIROKUField;
        private bool kIROKUFieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO
        {
            get
            {
                return this.lAPNOField;
            }
            set
            {
                this.lAPNOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LAPNOSpecified
        {
            get
            {
                return this.lAPNOFieldSpecified;
            }
            set
            {
                this.lAPNOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI
        {
            get
            {
                return this.lAPMEIField;
            }
            set
            {
                this.lAPMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU
        {
            get
            {
                return this.kIROKUField;
            }
            set
            {
                this.kIROKUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified
        {
            get
            {
                return this.kIROKUFieldSpecified;
            }
            set
            {
                this.kIROKUFieldSpecified = value;
            }
        }
    }
}
