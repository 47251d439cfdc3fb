/*
 * Models one record of eight text values for XML serialization. Each public property is bound to
 * an unqualified child element with the property's name, so element names and property names must
 * stay in step. Every member is a string, so none needs a Specified companion: a null property is
 * left out of the output, and a missing element deserializes as null. Any numbers carried here
 * travel as text, so parsing and formatting are up to whoever fills or reads the record.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class SQL_SEL2009Unit {
        
        /// <summary>
        /// Holds text exactly as received. No trimming, length check or format check happens on get
        /// or set.
        /// </summary>
        private string jIKOKUField;
        
        private string tENKIField;
        
        private string kIONField;
        
        private string sITUDOField;
        
        private string fUSOKUField;
        
        private string fUKOField;
        
        private string kIATUField;
        
        /// <summary>
        /// This is the last backing field. XmlSerializer only sees public members, so a new field
        /// here also needs a matching public property with an XmlElement attribute.
        /// </summary>
        private string bASYOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string JIKOKU {
            get {
                return this.jIKOKUField;
            }
            // The setter stores whatever it is given, including null. Assigning null is how a
            // caller drops the JIKOKU element from the output.
            set {
                this.jIKOKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TENKI {
            get {
                return this.tENKIField;
            }
            set {
                this.tENKIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KION {
            get {
                return this.kIONField;
            }
            set {
                this.kIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SITUDO {
            get {
                return this.sITUDOField;
            }
            set {
                this.sITUDOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FUSOKU {
            get {
                return this.fUSOKUField;
            }
            set {
                this.fUSOKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FUKO {
            get {
                return this.fUKOField;
            }
            set {
                this.fUKOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIATU {
            get {
                return this.kIATUField;
            }
            set {
                this.kIATUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BASYO {
            get {
                return this.bASYOField;
            }
            set {
                this.bASYOField = value;
            }
        }
    }
}
