/*
 * Carries one row of a SQL_SEL0c13 result as read/write properties for XmlSerializer, using the
 * serializer's XxxSpecified pattern for most value-typed members. For each int or decimal that has
 * a companion bool, the serializer writes the element only while the bool is true, and sets the
 * bool to true when it reads the element back. The value and its flag are stored separately, so a
 * setter never changes its flag. KYOGISYANO has no flag and is always written; string members are
 * written only when they are non-null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0c13Unit {
        
        /// <summary>
        /// Pairs with sYOZOKUTINOFieldSpecified: a new unit holds 0 here and false there, so
        /// SYOZOKUTINO is left out of the XML until a caller sets the flag.
        /// </summary>
        private int sYOZOKUTINOField;
        
        /// <summary>
        /// Backing store for SYOZOKUTINOSpecified; nothing else in this class changes it, so it
        /// only changes through that property or the serializer.
        /// </summary>
        private bool sYOZOKUTINOFieldSpecified;
        
        private string sYOZOKUTIMEIField;
        
        /// <summary>
        /// The one int with no Specified companion, so 0 is written even when no value was ever
        /// assigned.
        /// </summary>
        private int kYOGISYANOField;
        
        /// <summary>
        /// NUMBER1 is a string and NUMBER2 an int with its own flag, so the two are left out under
        /// different conditions: a null value for the first, a false flag for the second.
        /// </summary>
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        /// <summary>
        /// Plain strings such as this one, SYOZOKUTIMEI and GAKUNEN have no flag; XmlSerializer
        /// omits each one that is null and writes an empty element for an empty string.
        /// </summary>
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string gAKUNENField;
        
        private int kYOGISYAFLGField;
        
        private bool kYOGISYAFLGFieldSpecified;
        
        /// <summary>
        /// OPENFLG defaults to 0 with its flag false, so a unit read from XML that has no OPENFLG
        /// element looks the same as one built in code.
        /// </summary>
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private int kYOGINOField;
        
        private bool kYOGINOFieldSpecified;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        /// <summary>
        /// This and the following key fields start at 0 with their flags false; nothing here checks
        /// ranges, so a negative value is stored and written as given.
        /// </summary>
        private int rOUNDNOField;
        
        private bool rOUNDNOFieldSpecified;
        
        private int sUBNOField;
        
        private bool sUBNOFieldSpecified;
        
        private int kUMINOField;
        
        private bool kUMINOFieldSpecified;
        
        private int lANEField;
        
        private bool lANEFieldSpecified;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        /// <summary>
        /// The only decimal member; while KIROKUSpecified is false it is dropped from the XML
        /// whatever its value, so 12.34 set without the flag produces no element.
        /// </summary>
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private int rANKField;
        
        private bool rANKFieldSpecified;
        
        /// <summary>
        /// RCOMMENT has no flag and follows the rule that a null string is left out.
        /// </summary>
        private string rCOMMENTField;
        
        private string eXTEND1Field;
        
        private string eXTEND2Field;
        
        private string eXTEND3Field;
        
        private string eXTEND4Field;
        
        private string eXTEND5Field;
        
        /// <summary>
        /// REX_EXTEND1 is the only int among the extension members, so, unlike EXTEND1 to EXTEND5,
        /// whether it is written depends on REX_EXTEND1Specified.
        /// </summary>
        private int rEX_EXTEND1Field;
        
        private bool rEX_EXTEND1FieldSpecified;
        
        /// <summary>
        /// KUMIMEI is a string without a flag, so it is written only when non-null.
        /// </summary>
        private string kUMIMEIField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; the serializer still finds it by name to
        /// decide whether SYOZOKUTINO is written.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUTINOSpecified {
            get {
                return this.sYOZOKUTINOFieldSpecified;
            }
            set {
                this.sYOZOKUTINOFieldSpecified = value;
            }
        }

        /// <summary>
        /// Paired with SYOZOKUTINO but not tied to it: either one can be present in the XML without
        /// the other.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }

        /// <summary>
        /// Always serialised, so setting it to 0 and never setting it produce the same XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }

        /// <summary>
        /// NUMBER2Specified has to be set as well, or a value such as 7 assigned here never reaches
        /// the XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2 {
            get {
                return this.nUMBER2Field;
            }
            set {
                this.nUMBER2Field = value;
            }
        }

        /// <summary>
        /// On deserialisation XmlSerializer sets this to true when a NUMBER2 element is present;
        /// with no element it stays false and NUMBER2 keeps 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified {
            get {
                return this.nUMBER2FieldSpecified;
            }
            set {
                this.nUMBER2FieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }

        /// <summary>
        /// Stored exactly as assigned; no trimming or conversion happens in this class.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }

        /// <summary>
        /// KYOGISYAFLG and OPENFLG each have their own flag, so one can be written while the other
        /// is omitted.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYAFLG {
            get {
                return this.kYOGISYAFLGField;
            }
            set {
                this.kYOGISYAFLGField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYAFLGSpecified {
            get {
                return this.kYOGISYAFLGFieldSpecified;
            }
            set {
                this.kYOGISYAFLGFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
            }
        }

        /// <summary>
        /// KYOGINO, SUBNO, ROUNDNO and KUMINO each carry a separate flag, so a caller copying a key
        /// into a unit has to set both the value and the flag for it to appear in the XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGINOSpecified {
            get {
                return this.kYOGINOFieldSpecified;
            }
            set {
                this.kYOGINOFieldSpecified = value;
            }
        }

        /// <summary>
        /// SYUMOKUKUBUN and KIROKUKUBUN follow the same pairing; the value alone cannot tell a
        /// stored 0 from a missing element, so check the flag.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROUNDNOSpecified {
            get {
                return this.rOUNDNOFieldSpecified;
            }
            set {
                this.rOUNDNOFieldSpecified = value;
            }
        }

        /// <summary>
        /// SUBNO 0 with SUBNOSpecified true writes an element holding 0, unlike the flag-false
        /// case, where nothing is written.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBNOSpecified {
            get {
                return this.sUBNOFieldSpecified;
            }
            set {
                this.sUBNOFieldSpecified = value;
            }
        }

        /// <summary>
        /// For example, KUMINO = 3 with KUMINOSpecified false writes no KUMINO element, and reading
        /// that XML back gives KUMINO 0 and KUMINOSpecified false.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified {
            get {
                return this.kUMINOFieldSpecified;
            }
            set {
                this.kUMINOFieldSpecified = value;
            }
        }

        /// <summary>
        /// LANE's flag is independent of the ROUNDNO and KUMINO flags; each pair is checked on its
        /// own.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified {
            get {
                return this.lANEFieldSpecified;
            }
            set {
                this.lANEFieldSpecified = value;
            }
        }

        /// <summary>
        /// SYUKKETU follows the int-with-flag rule; its setter leaves SYUKKETUSpecified untouched.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }

        /// <summary>
        /// XmlSerializer writes the value in an invariant format, so the decimal separator is '.'
        /// whatever the current culture.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }

        /// <summary>
        /// JYUNI and RANK are separate ints with separate flags, so one may be present in the XML
        /// and the other absent.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RANK {
            get {
                return this.rANKField;
            }
            set {
                this.rANKField = value;
            }
        }

        /// <summary>
        /// Like the other flags it defaults to false, so a unit built in code leaves out RANK until
        /// this is set.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RANKSpecified {
            get {
                return this.rANKFieldSpecified;
            }
            set {
                this.rANKFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }

        /// <summary>
        /// EXTEND1 to EXTEND5 are independent strings with no flags; a null one is simply left out.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }

        /// <summary>
        /// Reading back XML without this element leaves 0 here, the same as an explicit 0 with a
        /// false flag; only REX_EXTEND1Specified tells the two apart.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int REX_EXTEND1 {
            get {
                return this.rEX_EXTEND1Field;
            }
            set {
                this.rEX_EXTEND1Field = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool REX_EXTEND1Specified {
            get {
                return this.rEX_EXTEND1FieldSpecified;
            }
            set {
                this.rEX_EXTEND1FieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIMEI {
            get {
                return this.kUMIMEIField;
            }
            set {
                this.kUMIMEIField = value;
            }
        }
    }
}
