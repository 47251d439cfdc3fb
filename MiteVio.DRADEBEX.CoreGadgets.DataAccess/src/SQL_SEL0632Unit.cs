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
    public partial class SQL_SEL0632Unit
    {
        
        private int rOUNDSUUField;
        
        private bool rOUNDSUUFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDSUU
        {
            get
            {
                return this.rOUNDSUUField;
            }
            set
            {
                this.rOUNDSUUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROUNDSUUSpecified
        {
            get
            {
                return this.rOUNDSUUFieldSpecified;
            }
            set
            {
                this.rOUNDSUUFieldSpecified = value;
            }
        }
    }
}
