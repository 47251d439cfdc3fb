namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0501Unit
    {
        
        private string iField;
        
        private int tAIKAINOField;
        
        private bool tAIKAINOFieldSpecified;
        
        private string tAIKAIMEIField;
        
        private string kAISIField;
        
        private string sYURYOField;
        
        private int tAIKAIFLGField;
        
        private bool tAIKAIFLGFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string I {
            get {
                return this.iField;
            }
            set {
                this.iField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAIKAINOSpecified {
            get {
                return this.tAIKAINOFieldSpecified;
            }
            set {
                this.tAIKAINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAIKAIMEI {
            get {
                return this.tAIKAIMEIField;
            }
            set {
                this.tAIKAIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI {
            get {
                return this.kAISIField;
            }
            set {
                this.kAISIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYURYO {
            get {
                return this.sYURYOField;
            }
            set {
                this.sYURYOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAIFLG {
            get {
                return this.tAIKAIFLGField;
            }
            set {
                this.tAIKAIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAIKAIFLGSpecified {
            get {
                return this.tAIKAIFLGFieldSpecified;
            }
            set {
                this.tAIKAIFLGFieldSpecified = value;
            }
        }
    }
}
