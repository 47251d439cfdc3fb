namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0634Unit {
        
        private int kYOGIFLGField;

        private bool kYOGIFLGFieldSpecified;

        private string hOSTField;

        private int kYOGIFLG2Field;

        private bool kYOGIFLG2FieldSpecified;

        private string hOST2Field;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST {
            get {
                return this.hOSTField;
            }
            set {
                this.hOSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG2 {
            get {
                return this.kYOGIFLG2Field;
            }
            set {
                this.kYOGIFLG2Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLG2Specified {
            get {
                return this.kYOGIFLG2FieldSpecified;
            }
            set {
                this.kYOGIFLG2FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST2 {
            get {
                return this.hOST2Field;
            }
            set {
                this.hOST2Field = value;
            }
        }
    }
}
