using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL011bUnit
    {
        
        private int sYUMOKUNOField;
        
        private string sYUMOKUMEIField;
        
        private string sYUMOKUKANAField;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private string bIKOUField;
        
        private int kONSEIFLGField;
        
        private bool kONSEIFLGFieldSpecified;
        
        private int kONSEISYUMOKUSUField;
        
        private bool kONSEISYUMOKUSUFieldSpecified;
        
        private int kONSEICOUNTField;
        
        private bool kONSEICOUNTFieldSpecified;
        
        private string sYUMOKUMEI_EField;
        
        private string sYUMOKUMEI_RYAKU_EField;

        private int eXTEND1Field;
        
        private bool eXTEND1FieldSpecified;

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
        public string SYUMOKUMEI
        {
            get
            {
                return this.sYUMOKUMEIField;
            }
            set
            {
                this.sYUMOKUMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUKANA
        {
            get
            {
                return this.sYUMOKUKANAField;
            }
            set
            {
                this.sYUMOKUKANAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN
        {
            get
            {
                return this.kIROKUKUBUNField;
            }
            set
            {
                this.kIROKUKUBUNField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified
        {
            get
            {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set
            {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN
        {
            get
            {
                return this.sYUMOKUKUBUNField;
            }
            set
            {
                this.sYUMOKUKUBUNField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified
        {
            get
            {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set
            {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIKOU
        {
            get
            {
                return this.bIKOUField;
            }
            set
            {
                this.bIKOUField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEIFLG
        {
            get
            {
                return this.kONSEIFLGField;
            }
            set
            {
                this.kONSEIFLGField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KONSEIFLGSpecified
        {
            get
            {
                return this.kONSEIFLGFieldSpecified;
            }
            set
            {
                this.kONSEIFLGFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEISYUMOKUSU
        {
            get
            {
                return this.kONSEISYUMOKUSUField;
            }
            set
            {
                this.kONSEISYUMOKUSUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KONSEISYUMOKUSUSpecified
        {
            get
            {
                return this.kONSEISYUMOKUSUFieldSpecified;
            }
            set
            {
                this.kONSEISYUMOKUSUFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEICOUNT
        {
            get
            {
                return this.kONSEICOUNTField;
            }
            set
            {
                this.kONSEICOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KONSEICOUNTSpecified
        {
            get
            {
                return this.kONSEICOUNTFieldSpecified;
            }
            set
            {
                this.kONSEICOUNTFieldSpecified = value;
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
    }
}
