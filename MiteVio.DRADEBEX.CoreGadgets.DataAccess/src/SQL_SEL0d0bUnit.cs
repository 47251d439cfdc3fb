namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Data.SqlClient;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL0d0bUnit
    {

        private int lAPIDField;

        private bool lAPIDFieldSpecified;

        private int sIGINOField;

        private bool sIGINOFieldSpecified;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private string eXTEND1Field;

        private string eXTEND2Field;

        private string eXTEND3Field;

        private string eXTEND4Field;

        private decimal kIROKU1Field;

        private bool kIROKU1FieldSpecified;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SIGINO
        {
            get
            {
                return this.sIGINOField;
            }
            set
            {
                this.sIGINOField = value;
            }
        }

        [XmlIgnore()]
        public bool SIGINOSpecified
        {
            get
            {
                return this.sIGINOFieldSpecified;
            }
            set
            {
                this.sIGINOFieldSpecified = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [XmlIgnore()]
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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1
        {
            get
            {
                return this.eXTEND1Field;
            }
            set
            {
                this.eXTEND1Field = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2
        {
            get
            {
                return this.eXTEND2Field;
            }
            set
            {
                this.eXTEND2Field = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND3
        {
            get
            {
                return this.eXTEND3Field;
            }
            set
            {
                this.eXTEND3Field = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4
        {
            get
            {
                return this.eXTEND4Field;
            }
            set
            {
                this.eXTEND4Field = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU1
        {
            get
            {
                return this.kIROKU1Field;
            }
            set
            {
                this.kIROKU1Field = value;
            }
        }

        [XmlIgnore()]
        public bool KIROKU1Specified
        {
            get
            {
                return this.kIROKU1FieldSpecified;
            }
            set
            {
                this.kIROKU1FieldSpecified = value;
            }
        }
    }
}
