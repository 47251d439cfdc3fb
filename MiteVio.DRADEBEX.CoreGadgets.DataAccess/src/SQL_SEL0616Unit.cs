namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0616Unit
    {
        private int lAPNOField;

        private string lAPMEIField;

        private int idField;

        private bool idFieldSpecified;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private string nUMBERField;

        private int kYOGIFLG2Field;

        private bool kYOGIFLG2FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified
        {
            get
            {
                return this.idFieldSpecified;
            }
            set
            {
                this.idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER
        {
            get
            {
                return this.nUMBERField;
            }
            set
            {
                this.nUMBERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG2
        {
            get
            {
                return this.kYOGIFLG2Field;
            }
            set
            {
                this.kYOGIFLG2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLG2Specified
        {
            get
            {
                return this.kYOGIFLG2FieldSpecified;
            }
            set
            {
                this.kYOGIFLG2FieldSpecified = value;
            }
        }
    }
}
