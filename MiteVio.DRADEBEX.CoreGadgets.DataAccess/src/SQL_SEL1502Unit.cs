namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Diagnostics;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1502Unit
    {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private string rOUNDMEIField;
        
        private int kUMISUUField;

        private bool kUMISUUFieldSpecified;

        private int kUMINONINZUUField;

        private bool kUMINONINZUUFieldSpecified;

        private string kAISIField;

        private string sYOSYUField;

        private string bASYOField;

        private int kUMIWAKEFLGField;

        private bool kUMIWAKEFLGFieldSpecified;

        private string hOSTField;

        private int kAISILANEField;

        private bool kAISILANEFieldSpecified;

        private int lANESUUField;

        private bool lANESUUFieldSpecified;

        private int sEIBETUNOField;

        private string kYOGIMEIField;

        private string kYOGIKANAField;

        private string kYOGISEISIKIField;

        private decimal kIROKUAField;

        private bool kIROKUAFieldSpecified;

        private decimal kIROKUBField;

        private bool kIROKUBFieldSpecified;

        private int kIROKUFLGAField;

        private bool kIROKUFLGAFieldSpecified;

        private int kIROKUFLGBField;

        private bool kIROKUFLGBFieldSpecified;

        private int sYUMOKUNOField;
        
        private int pRINTNO_SYUMOKUField;

        private bool pRINTNO_SYUMOKUFieldSpecified;

        private int sYUBETUNOField;
        
        private int pRINTNO_SYUBETUField;

        private bool pRINTNO_SYUBETUFieldSpecified;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMISUU
        {
            get
            {
                return this.kUMISUUField;
            }
            set
            {
                this.kUMISUUField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool KUMISUUSpecified
        {
            get
            {
                return this.kUMISUUFieldSpecified;
            }
            set
            {
                this.kUMISUUFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINONINZUU
        {
            get
            {
                return this.kUMINONINZUUField;
            }
            set
            {
                this.kUMINONINZUUField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool KUMINONINZUUSpecified
        {
            get
            {
                return this.kUMINONINZUUFieldSpecified;
            }
            set
            {
                this.kUMINONINZUUFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI
        {
            get
            {
                return this.kAISIField;
            }
            set
            {
                this.kAISIField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOSYU
        {
            get
            {
                return this.sYOSYUField;
            }
            set
            {
                this.sYOSYUField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BASYO
        {
            get
            {
                return this.bASYOField;
            }
            set
            {
                this.bASYOField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMIWAKEFLG
        {
            get
            {
                return this.kUMIWAKEFLGField;
            }
            set
            {
                this.kUMIWAKEFLGField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool KUMIWAKEFLGSpecified
        {
            get
            {
                return this.kUMIWAKEFLGFieldSpecified;
            }
            set
            {
                this.kUMIWAKEFLGFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST
        {
            get
            {
                return this.hOSTField;
            }
            set
            {
                this.hOSTField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KAISILANE
        {
            get
            {
                return this.kAISILANEField;
            }
            set
            {
                this.kAISILANEField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool KAISILANESpecified
        {
            get
            {
                return this.kAISILANEFieldSpecified;
            }
            set
            {
                this.kAISILANEFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANESUU
        {
            get
            {
                return this.lANESUUField;
            }
            set
            {
                this.lANESUUField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool LANESUUSpecified
        {
            get
            {
                return this.lANESUUFieldSpecified;
            }
            set
            {
                this.lANESUUFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETUNO
        {
            get
            {
                return this.sEIBETUNOField;
            }
            set
            {
                this.sEIBETUNOField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI
        {
            get
            {
                return this.kYOGIMEIField;
            }
            set
            {
                this.kYOGIMEIField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIKANA
        {
            get
            {
                return this.kYOGIKANAField;
            }
            set
            {
                this.kYOGIKANAField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISEISIKI
        {
            get
            {
                return this.kYOGISEISIKIField;
            }
            set
            {
                this.kYOGISEISIKIField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKUA
        {
            get
            {
                return this.kIROKUAField;
            }
            set
            {
                this.kIROKUAField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool KIROKUASpecified
        {
            get
            {
                return this.kIROKUAFieldSpecified;
            }
            set
            {
                this.kIROKUAFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKUB
        {
            get
            {
                return this.kIROKUBField;
            }
            set
            {
                this.kIROKUBField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool KIROKUBSpecified
        {
            get
            {
                return this.kIROKUBFieldSpecified;
            }
            set
            {
                this.kIROKUBFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLGA
        {
            get
            {
                return this.kIROKUFLGAField;
            }
            set
            {
                this.kIROKUFLGAField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool KIROKUFLGASpecified
        {
            get
            {
                return this.kIROKUFLGAFieldSpecified;
            }
            set
            {
                this.kIROKUFLGAFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLGB
        {
            get
            {
                return this.kIROKUFLGBField;
            }
            set
            {
                this.kIROKUFLGBField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool KIROKUFLGBSpecified
        {
            get
            {
                return this.kIROKUFLGBFieldSpecified;
            }
            set
            {
                this.kIROKUFLGBFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO_SYUMOKU
        {
            get
            {
                return this.pRINTNO_SYUMOKUField;
            }
            set
            {
                this.pRINTNO_SYUMOKUField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool PRINTNO_SYUMOKUSpecified
        {
            get
            {
                return this.pRINTNO_SYUMOKUFieldSpecified;
            }
            set
            {
                this.pRINTNO_SYUMOKUFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO
        {
            get
            {
                return this.sYUBETUNOField;
            }
            set
            {
                this.sYUBETUNOField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO_SYUBETU
        {
            get
            {
                return this.pRINTNO_SYUBETUField;
            }
            set
            {
                this.pRINTNO_SYUBETUField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool PRINTNO_SYUBETUSpecified
        {
            get
            {
                return this.pRINTNO_SYUBETUFieldSpecified;
            }
            set
            {
                this.pRINTNO_SYUBETUFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [XmlIgnoreAttribute()]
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
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [XmlIgnoreAttribute()]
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
    }
}
