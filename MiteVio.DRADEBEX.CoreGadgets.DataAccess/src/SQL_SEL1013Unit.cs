namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SEL1013Unit {

        private int kYOGINOField;

        private decimal tOKUTENField;

        private bool tOKUTENFieldSpecified;

        private string jYUNILISTField;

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
        public decimal TOKUTEN {
            get {
                return this.tOKUTENField;
            }
            set {
                this.tOKUTENField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOKUTENSpecified {
            get {
                return this.tOKUTENFieldSpecified;
            }
            set {
                this.tOKUTENFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string JYUNILIST {
            get {
                return this.jYUNILISTField;
            }
            set {
                this.jYUNILISTField = value;
            }
        }
    }
}
