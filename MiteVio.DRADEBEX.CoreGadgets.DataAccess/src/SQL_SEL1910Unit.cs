/*
 * Holds two unrelated types that share only the namespace: SQL_SEL1911Parameters, a parameter
 * object with one integer TAIKAINO, and SQL_SEL1910Unit, an XML-serializable record with one
 * string element.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL1911Parameters {
        /// <summary>
        /// Defaults to 0 when never assigned.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class SQL_SEL1910Unit {
        
        /// <summary>
        /// A null value makes XmlSerializer leave the CATEGORYMEI element out.
        /// </summary>
        private string cATEGORYMEIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CATEGORYMEI {
            get {
                return this.cATEGORYMEIField;
            }
            set {
                this.cATEGORYMEIField = value;
            }
        }
    }
}
