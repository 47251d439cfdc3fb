/*
 * Describes one record for XML serialization. Each public property maps to an unqualified child
 * element of the same name, and XmlSerializer reads and writes the record through the property
 * accessors. Two of the integers have a companion Specified flag, the XmlSerializer convention for
 * optional value-type elements. The other integer and the decimal have no flag, so they are always
 * written, even when they hold 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class SQL_SEL190bUnit {
        
        private int kANMONNOField;
        
        private string kANMONMEIField;
        
        /// <summary>
        /// With no Specified companion this element is always written. If the element is missing on
        /// input, the value stays at 0m.
        /// </summary>
        private decimal tUKAKIROKUField;
        
        private int tUKAJYUNIField;
        
        /// <summary>
        /// Stays false unless a caller or XmlSerializer sets it. While it is false, TUKAJYUNI is
        /// left out of the XML output even when it holds a nonzero value.
        /// </summary>
        private bool tUKAJYUNIFieldSpecified;
        
        private int tUKAKIROKUKUBUNField;
        
        /// <summary>
        /// Works with tUKAKIROKUKUBUNField the same way. Setting TUKAKIROKUKUBUN alone does not
        /// make the element appear in the XML.
        /// </summary>
        private bool tUKAKIROKUKUBUNFieldSpecified;
        
        /// <summary>
        /// This is a reference type, like KANMONMEI, so a null value makes XmlSerializer leave the
        /// element out instead of writing an empty one.
        /// </summary>
        private string rCOMMENTField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KANMONNO {
            get {
                return this.kANMONNOField;
            }
            set {
                this.kANMONNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KANMONMEI {
            get {
                return this.kANMONMEIField;
            }
            set {
                this.kANMONMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TUKAKIROKU {
            get {
                return this.tUKAKIROKUField;
            }
            set {
                this.tUKAKIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TUKAJYUNI {
            get {
                return this.tUKAJYUNIField;
            }
            set {
                this.tUKAJYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUKAJYUNISpecified {
            // XmlIgnore keeps the flag itself from becoming an element. XmlSerializer sets it to
            // true when it reads a TUKAJYUNI element.
            get {
                return this.tUKAJYUNIFieldSpecified;
            }
            set {
                this.tUKAJYUNIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TUKAKIROKUKUBUN {
            get {
                return this.tUKAKIROKUKUBUNField;
            }
            set {
                this.tUKAKIROKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUKAKIROKUKUBUNSpecified {
            get {
                return this.tUKAKIROKUKUBUNFieldSpecified;
            }
            set {
                this.tUKAKIROKUKUBUNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }
    }
}
