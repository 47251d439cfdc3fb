namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf007Unit
    {
        
        private string tAIKAIMEIField;
        
        private int tAIKAINOField;
        
        private int tAIKAIFLGField;
        
        private bool tAIKAIFLGFieldSpecified;
        
        private string kAISIField;
        
        private string sYURYOField;
        
        private string kYOGIJOUMEIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAIKAIMEI
        {
            get
            {
                return this.tAIKAIMEIField;
            }
            set
            {
                this.tAIKAIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAIFLG
        {
            get
            {
                return this.tAIKAIFLGField;
            }
            set
            {
                this.tAIKAIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAIKAIFLGSpecified
        {
            get
            {
                return this.tAIKAIFLGFieldSpecified;
            }
            set
            {
                this.tAIKAIFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYURYO
        {
            get
            {
                return this.sYURYOField;
            }
            set
            {
                this.sYURYOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIJOUMEI
        {
            get
            {
                return this.kYOGIJOUMEIField;
            }
            set
            {
                this.kYOGIJOUMEIField = value;
            }
        }
    }
}
