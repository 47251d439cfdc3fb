namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Diagnostics.CodeAnalysis;
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0b1eUnit {
        private int gATTAIFLGField;
        private bool gATTAIFLGFieldSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int GATTAIFLG {
            get {
                return this.gATTAIFLGField;
            }
            set {
                this.gATTAIFLGField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GATTAIFLGSpecified {
            get {
                return this.gATTAIFLGFieldSpecified;
            }
            set {
                this.gATTAIFLGFieldSpecified = value;
            }
        }
    }
}
