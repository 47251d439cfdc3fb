namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL0d09Unit {
        
        private int cNT_LAPIDField;
        
        private bool cNT_LAPIDFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CNT_LAPID {
            get {
                return this.cNT_LAPIDField;
            }
            set {
                this.cNT_LAPIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CNT_LAPIDSpecified {
            get {
                return this.cNT_LAPIDFieldSpecified;
            }
            set {
                this.cNT_LAPIDFieldSpecified = value;
            }
        }
    }
}
