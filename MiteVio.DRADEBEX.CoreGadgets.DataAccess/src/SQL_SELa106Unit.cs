/*
 * Defines one XML-serializable record made of six strings, one always-present integer and five
 * optional numeric values. Each value property maps to an unqualified element of the same name.
 * KYOGISYANO is always written. KIROKU and the four integers after it each have an XmlIgnore'd
 * Specified flag, and a value is written only while its flag is true. On input, XmlSerializer sets
 * a flag to true when the matching element appears. A flag still false after deserialization
 * therefore means the element was absent, not that the value was 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class SQL_SELa106Unit {
        
        private string kYOGIMEIField;
        
        /// <summary>
        /// This is the only numeric member without a Specified flag. It is written on every
        /// serialization and reads back as 0 when the element is missing.
        /// </summary>
        private int kYOGISYANOField;
        
        private string kYOGISYAMEIField;
        
        /// <summary>
        /// As with the other string members, null here makes XmlSerializer leave the element out;
        /// no flag is involved.
        /// </summary>
        private string kYOGISYAKANAField;
        
        private string kYOGISYASEISIKIField;
        
        private string kYOGISYARYAKUField;
        
        private string sYOZOKUMEIField;
        
        /// <summary>
        /// Stored as a decimal, so values with fractional digits are kept exactly in base ten.
        /// Whether it is written depends on kIROKUFieldSpecified, not on the value.
        /// </summary>
        private decimal kIROKUField;
        
        /// <summary>
        /// Must be set to true along with KIROKU for the value to appear in the output. For
        /// example, a record with KIROKU = 12.5 and this flag false serializes with no KIROKU
        /// element.
        /// </summary>
        private bool kIROKUFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        /// <summary>
        /// Independent of kIROKUFieldSpecified, so KIROKU and KIROKUKUBUN can each be present or
        /// absent on their own.
        /// </summary>
        private bool kIROKUKUBUNFieldSpecified;
        
        private int oPENFLGField;
        
        /// <summary>
        /// The value of OPENFLG is not checked against any range. Once this flag is true, 0 and any
        /// other int are written the same way.
        /// </summary>
        private bool oPENFLGFieldSpecified;
        
        private int sYUMOKUKUBUNField;
        
        /// <summary>
        /// Controls whether SYUMOKUKUBUN is written. Without it, XmlSerializer drops the element
        /// even when the value is nonzero.
        /// </summary>
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int kIROKUFLGField;
        
        /// <summary>
        /// This is the last of the five Specified flags. A round trip through XML keeps track of
        /// which of the five optional values were present.
        /// </summary>
        private bool kIROKUFLGFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            // The getter returns the stored string as is; no default text replaces null.
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYASEISIKI {
            get {
                return this.kYOGISYASEISIKIField;
            }
            set {
                this.kYOGISYASEISIKIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYARYAKU {
            get {
                return this.kYOGISYARYAKUField;
            }
            set {
                this.kYOGISYARYAKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            // XmlSerializer finds this flag by the name pattern KIROKU plus Specified, so renaming
            // either property breaks the link between them.
            get {
                return this.kIROKUFieldSpecified;
            }
            // The setter is public, so code that builds records by hand decides through this flag
            // whether KIROKU is present.
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLG {
            get {
                return this.kIROKUFLGField;
            }
            set {
                this.kIROKUFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGSpecified {
            get {
                return this.kIROKUFLGFieldSpecified;
            }
            set {
                this.kIROKUFLGFieldSpecified = value;
            }
        }
    }
}
