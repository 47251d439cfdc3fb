namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb796Unit
    {
        
        private int sYUMOKUNOField;
        
        private string sYUMOKUMEI_EField;
        
        private string sYUMOKUMEI_RYAKU_EField;
        
        private int eXTEND1Field;
        
        private bool eXTEND1FieldSpecified;
        
        private int eXTEND2Field;
        
        private bool eXTEND2FieldSpecified;
        
        private int eXTEND3Field;
        
        private bool eXTEND3FieldSpecified;
        
        private decimal eXTEND4Field;
        
        private bool eXTEND4FieldSpecified;
        
        private decimal eXTEND5Field;
        
        private bool eXTEND5FieldSpecified;
        
        private decimal eXTEND6Field;
        
        private bool eXTEND6FieldSpecified;
        
        private string eXTEND7Field;
        
        private string eXTEND8Field;
        
        private string eXTEND9Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO
        {
            get
            {
                return this.sYUMOKUNOField;
            }
            set
            {
                this.sYUMOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI_E
        {
            get
            {
                return this.sYUMOKUMEI_EField;
            }
            set
            {
                this.sYUMOKUMEI_EField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI_RYAKU_E
        {
            get
            {
                return this.sYUMOKUMEI_RYAKU_EField;
            }
            set
            {
                this.sYUMOKUMEI_RYAKU_EField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND1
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND1Specified
        {
            get
            {
                return this.eXTEND1FieldSpecified;
            }
            set
            {
                this.eXTEND1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND2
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND2Specified
        {
            get
            {
                return this.eXTEND2FieldSpecified;
            }
            set
            {
                this.eXTEND2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND3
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND3Specified
        {
            get
            {
                return this.eXTEND3FieldSpecified;
            }
            set
            {
                this.eXTEND3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND4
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND4Specified
        {
            get
            {
                return this.eXTEND4FieldSpecified;
            }
            set
            {
                this.eXTEND4FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND5
        {
            get
            {
                return this.eXTEND5Field;
            }
            set
            {
                this.eXTEND5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND5Specified
        {
            get
            {
                return this.eXTEND5FieldSpecified;
            }
            set
            {
                this.eXTEND5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND6
        {
            get
            {
                return this.eXTEND6Field;
            }
            set
            {
                this.eXTEND6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND6Specified
        {
            get
            {
                return this.eXTEND6FieldSpecified;
            }
            set
            {
                this.eXTEND6FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND7
        {
            get
            {
                return this.eXTEND7Field;
            }
            set
            {
                this.eXTEND7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND8
        {
            get
            {
                return this.eXTEND8Field;
            }
            set
            {
                this.eXTEND8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND9
        {
            get
            {
                return this.eXTEND9Field;
            }
            set
            {
                this.eXTEND9Field = value;
            }
        }
    }
}
