namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0645Unit {
        
        private int tBL_EXISTS_FLAGField;

        private bool tBL_EXISTS_FLAGFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TBL_EXISTS_FLAG {
            get {
                return this.tBL_EXISTS_FLAGField;
            }
            set {
                this.tBL_EXISTS_FLAGField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TBL_EXISTS_FLAGSpecified {
            get {
                return this.tBL_EXISTS_FLAGFieldSpecified;
            }
            set {
                this.tBL_EXISTS_FLAGFieldSpecified = value;
            }
        }
    }
}
