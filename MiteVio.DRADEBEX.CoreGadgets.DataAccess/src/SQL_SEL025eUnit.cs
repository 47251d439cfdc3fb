using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL025eUnit {
        private int sYUMOKUNOField;

        private string sYUMOKUMEIField;

        private string sYUMOKUKANAField;

        private string sYUMOKUMEI_EField;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;

        private int kONSEIFLGField;

        private bool kONSEIFLGFieldSpecified;

        private int kONSEISYUMOKUSUField;

        private bool kONSEISYUMOKUSUFieldSpecified;

        private int kONSEICOUNTField;

        private bool kONSEICOUNTFieldSpecified;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.sYUMOKUMEIField;
            }
            set {
                this.sYUMOKUMEIField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUKANA {
            get {
                return this.sYUMOKUKANAField;
            }
            set {
                this.sYUMOKUKANAField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI_E {
            get {
                return this.sYUMOKUMEI_EField;
            }
            set {
                this.sYUMOKUMEI_EField = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEIFLG {
            get {
                return this.kONSEIFLGField;
            }
            set {
                this.kONSEIFLGField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool KONSEIFLGSpecified {
            get {
                return this.kONSEIFLGFieldSpecified;
            }
            set {
                this.kONSEIFLGFieldSpecified = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEISYUMOKUSU {
            get {
                return this.kONSEISYUMOKUSUField;
            }
            set {
                this.kONSEISYUMOKUSUField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool KONSEISYUMOKUSUSpecified {
            get {
                return this.kONSEISYUMOKUSUFieldSpecified;
            }
            set {
                this.kONSEISYUMOKUSUFieldSpecified = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEICOUNT {
            get {
                return this.kONSEICOUNTField;
            }
            set {
                this.kONSEICOUNTField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool KONSEICOUNTSpecified {
            get {
                return this.kONSEICOUNTFieldSpecified;
            }
            set {
                this.kONSEICOUNTFieldSpecified = value;
            }
        }
    }
}
