namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL041eUnit
    {
        
        private int rOLLCALLFLGField;
        
        private bool rOLLCALLFLGFieldSpecified;
        
        private int kYOGIFLGField;
        
        private bool kYOGIFLGFieldSpecified;
        
        private string hOSTField;
        
        private int lAPFLGField;
        
        private bool lAPFLGFieldSpecified;
        
        private int kINOUFLGField;
        
        private bool kINOUFLGFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROLLCALLFLG
        {
            get
            {
                return this.rOLLCALLFLGField;
            }
            set
            {
                this.rOLLCALLFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROLLCALLFLGSpecified
        {
            get
            {
                return this.rOLLCALLFLGFieldSpecified;
            }
            set
            {
                this.rOLLCALLFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG
        {
            get
            {
                return this.kYOGIFLGField;
            }
            set
            {
                this.kYOGIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified
        {
            get
            {
                return this.kYOGIFLGFieldSpecified;
            }
            set
            {
                this.kYOGIFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        /// <remarks/>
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LAPFLGSpecified
        {
            get
            {
                return this.lAPFLGFieldSpecified;
            }
            set
            {
                this.lAPFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KINOUFLGSpecified
        {
            get
            {
                return this.kINOUFLGFieldSpecified;
            }
            set
            {
                this.kINOUFLGFieldSpecified = value;
            }
        }
    }
}
