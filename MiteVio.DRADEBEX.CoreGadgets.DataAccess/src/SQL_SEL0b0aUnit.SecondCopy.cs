using System;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0b0aUnit {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUBMEI
        {
            get
            {
                return this.sUBMEIField;
            }
            set
            {
                this.sUBMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBKIROKUKUBUN
        {
            get
            {
                return this.sUBKIROKUKUBUNField;
            }
            set
            {
                this.sUBKIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBSYUMOKUKUBUN
        {
            get
            {
                return this.sUBSYUMOKUKUBUNField;
            }
            set
            {
                this.sUBSYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEIID
        {
            get
            {
                return this.kONSEIIDField;
            }
            set
            {
                this.kONSEIIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO1
        {
            get
            {
                return this.sUBNO1Field;
            }
            set
            {
                this.sUBNO1Field = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int GATTAIFLG
        {
            get
            {
                return this.gATTAIFLGField;
            }
            set
            {
                this.gATTAIFLGField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIKAISI
        {
            get
            {
                return this.kUMIKAISIField;
            }
            set
            {
                this.kUMIKAISIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMISYOSYU
        {
            get
            {
                return this.kUMISYOSYUField;
            }
            set
            {
                this.kUMISYOSYUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMIROLLCALLFLG
        {
            get
            {
                return this.kUMIROLLCALLFLGField;
            }
            set
            {
                this.kUMIROLLCALLFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMIKYOGIFLG
        {
            get
            {
                return this.kUMIKYOGIFLGField;
            }
            set
            {
                this.kUMIKYOGIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIHOST
        {
            get
            {
                return this.kUMIHOSTField;
            }
            set
            {
                this.kUMIHOSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIBASYO
        {
            get
            {
                return this.kUMIBASYOField;
            }
            set
            {
                this.kUMIBASYOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KINOUFLG
        {
            get
            {
                return this.kINOUFLGField;
            }
            set
            {
                this.kINOUFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPFLG
        {
            get
            {
                return this.lAPFLGField;
            }
            set
            {
                this.lAPFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE
        {
            get
            {
                return this.hIDUKEField;
            }
            set
            {
                this.hIDUKEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDKAISI
        {
            get
            {
                return this.rOUNDKAISIField;
            }
            set
            {
                this.rOUNDKAISIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDSYOSYU
        {
            get
            {
                return this.rOUNDSYOSYUField;
            }
            set
            {
                this.rOUNDSYOSYUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYAKUDORI
        {
            get
            {
                return this.tYAKUDORIField;
            }
            set
            {
                this.tYAKUDORIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PLUS
        {
            get
            {
                return this.pLUSField;
            }
            set
            {
                this.pLUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDBASYO
        {
            get
            {
                return this.rOUNDBASYOField;
            }
            set
            {
                this.rOUNDBASYOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TUKAKIROKU
        {
            get
            {
                return this.tUKAKIROKUField;
            }
            set
            {
                this.tUKAKIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDROLLCALLFLG
        {
            get
            {
                return this.rOUNDROLLCALLFLGField;
            }
            set
            {
                this.rOUNDROLLCALLFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDKYOGIFLG
        {
            get
            {
                return this.rOUNDKYOGIFLGField;
            }
            set
            {
                this.rOUNDKYOGIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDHOST
        {
            get
            {
                return this.rOUNDHOSTField;
            }
            set
            {
                this.rOUNDHOSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUBETUMEI
        {
            get
            {
                return this.sYUBETUMEIField;
            }
            set
            {
                this.sYUBETUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal STARTTIME
        {
            get
            {
                return this.sTARTTIMEField;
            }
            set
            {
                this.sTARTTIMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
    }
}
#pragma warning restore 1591
