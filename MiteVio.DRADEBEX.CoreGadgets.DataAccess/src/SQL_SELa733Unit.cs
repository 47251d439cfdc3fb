namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELa733Unit
    {
        private int tAIKAINOField;

        private int kYOGINOField;

        private int sUBNOField;

        private int rOUNDNOField;

        private int kUMINOField;

        private bool kUMINOFieldSpecified;

        private string rOUNDMEIField;

        private int lAPIDField;

        private bool lAPIDFieldSpecified;

        private string lAPMEIField;

        private string nUMBERField;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO
        {
            get
            {
                return this.tAIKAINOField;
            }
            set
            {
                this.tAIKAINOField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO
        {
            get
            {
                return this.rOUNDNOField;
            }
            set
            {
                this.rOUNDNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO
        {
            get
            {
                return this.kUMINOField;
            }
            set
            {
                this.kUMINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified
        {
            get
            {
                return this.kUMINOFieldSpecified;
            }
            set
            {
                this.kUMINOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI
        {
            get
            {
                return this.rOUNDMEIField;
            }
            set
            {
                this.rOUNDMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPID
        {
            get
            {
                return this.lAPIDField;
            }
            set
            {
                this.lAPIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LAPIDSpecified
        {
            get
            {
                return this.lAPIDFieldSpecified;
            }
            set
            {
                this.lAPIDFieldSpecified = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
    }
}
