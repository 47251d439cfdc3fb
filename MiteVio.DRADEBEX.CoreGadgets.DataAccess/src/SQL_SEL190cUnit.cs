namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL190cUnit {
        
        private int tUKAJYUNIField;
        
        private bool tUKAJYUNIFieldSpecified;

        private decimal tUKAKIROKUField;

        private int tUKAKIROKUKUBUNField;

        private bool tUKAKIROKUKUBUNFieldSpecified;

        private string rCOMMENTField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TUKAJYUNI
        {
            get {
                return this.tUKAJYUNIField;
            }
            set {
                this.tUKAJYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUKAJYUNISpecified
        {
            get {
                return this.tUKAJYUNIFieldSpecified;
            }
            set {
                this.tUKAJYUNIFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TUKAKIROKUKUBUN
        {
            get
            {
                return this.tUKAKIROKUKUBUNField;
            }
            set
            {
                this.tUKAKIROKUKUBUNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUKAKIROKUKUBUNSpecified
        {
            get
            {
                return this.tUKAKIROKUKUBUNFieldSpecified;
            }
            set
            {
                this.tUKAKIROKUKUBUNFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT
        {
            get
            {
                return this.rCOMMENTField;
            }
            set
            {
                this.rCOMMENTField = value;
            }
        }
    }                
}
