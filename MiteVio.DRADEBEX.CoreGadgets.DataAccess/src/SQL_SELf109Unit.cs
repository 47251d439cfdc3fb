namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SELf109Unit {
        
        private int kYOGINOField;
        
        private int sYUMOKUNOField;
        
        private int sYUBETUNOField;
        
        private int sEIBETUNOField;
        
        private string kYOGIMEIField;
        
        private string kYOGIKANAField;
        
        private string kYOGISEISIKIField;
        
        private string kYOGIMEI_EField;
        
        private decimal kIROKUAField;
        
        private bool kIROKUAFieldSpecified;
        
        private decimal kIROKUBField;
        
        private bool kIROKUBFieldSpecified;
        
        private int kIROKUFLGAField;
        
        private bool kIROKUFLGAFieldSpecified;
        
        private int kIROKUFLGBField;
        
        private bool kIROKUFLGBFieldSpecified;
        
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
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO {
            get {
                return this.sYUBETUNOField;
            }
            set {
                this.sYUBETUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETUNO {
            get {
                return this.sEIBETUNOField;
            }
            set {
                this.sEIBETUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIKANA {
            get {
                return this.kYOGIKANAField;
            }
            set {
                this.kYOGIKANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISEISIKI {
            get {
                return this.kYOGISEISIKIField;
            }
            set {
                this.kYOGISEISIKIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI_E {
            get {
                return this.kYOGIMEI_EField;
            }
            set {
                this.kYOGIMEI_EField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKUA {
            get {
                return this.kIROKUAField;
            }
            set {
                this.kIROKUAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUASpecified {
            get {
                return this.kIROKUAFieldSpecified;
            }
            set {
                this.kIROKUAFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKUB {
            get {
                return this.kIROKUBField;
            }
            set {
                this.kIROKUBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUBSpecified {
            get {
                return this.kIROKUBFieldSpecified;
            }
            set {
                this.kIROKUBFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLGA {
            get {
                return this.kIROKUFLGAField;
            }
            set {
                this.kIROKUFLGAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGASpecified {
            get {
                return this.kIROKUFLGAFieldSpecified;
            }
            set {
                this.kIROKUFLGAFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLGB {
            get {
                return this.kIROKUFLGBField;
            }
            set {
                this.kIROKUFLGBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGBSpecified {
            get {
                return this.kIROKUFLGBFieldSpecified;
            }
            set {
                this.kIROKUFLGBFieldSpecified = value;
            }
        }
    }
}
