/*
 * Defines one XML-serializable record of three integers and three strings, each written as an
 * unqualified element named after its property. PRINTNO and UTIWAKE are optional in the XML: they
 * are written only while their Specified flags are true, and XmlSerializer sets those flags when
 * the elements are present on input. COMMENTNO has no such flag, so it is always written,
 * including when it is 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class SQL_SELa007Unit {
        
        private int pRINTNOField;
        
        /// <summary>
        /// Defaults to false. A record built in code with only PRINTNO assigned serializes without
        /// that element until PRINTNOSpecified is also set.
        /// </summary>
        private bool pRINTNOFieldSpecified;
        
        /// <summary>
        /// Always written. On input, XML that lacks this element gives 0, which cannot be told
        /// apart from an explicit 0.
        /// </summary>
        private int cOMMENTNOField;
        
        /// <summary>
        /// Strings have no Specified flag; a null value means the element is left out.
        /// </summary>
        private string bUNRUIField;
        
        private string cOMMENTRYAKUField;
        
        private int uTIWAKEField;
        
        /// <summary>
        /// PRINTNO and UTIWAKE each need their own flag set, because the two flags are tracked
        /// independently.
        /// </summary>
        private bool uTIWAKEFieldSpecified;
        
        private string cOMMENTMEIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            // XmlIgnore keeps this flag out of the XML. It only controls whether the PRINTNO
            // element is written.
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COMMENTNO {
            get {
                return this.cOMMENTNOField;
            }
            set {
                this.cOMMENTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BUNRUI {
            get {
                return this.bUNRUIField;
            }
            set {
                this.bUNRUIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTRYAKU {
            get {
                return this.cOMMENTRYAKUField;
            }
            set {
                this.cOMMENTRYAKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UTIWAKE {
            get {
                return this.uTIWAKEField;
            }
            set {
                this.uTIWAKEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UTIWAKESpecified {
            get {
                return this.uTIWAKEFieldSpecified;
            }
            set {
                this.uTIWAKEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTMEI {
            get {
                return this.cOMMENTMEIField;
            }
            set {
                this.cOMMENTMEIField = value;
            }
        }
    }
}
