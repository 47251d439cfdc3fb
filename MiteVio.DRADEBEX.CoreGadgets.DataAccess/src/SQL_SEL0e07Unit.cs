/*
 * Holds one record as a plain XML-serializable object with no logic: every public property just
 * reads or writes its own backing field. Non-string values that may be absent come in pairs, an
 * int and a bool XxxSpecified. This follows the XmlSerializer convention: the bool decides whether
 * the int element is written, and the serializer sets it to true when it reads that element.
 * Strings have no such partner because the serializer leaves a null string out. Every element is
 * written unqualified, so child elements carry no namespace prefix.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0e07Unit
    {
        
        /// <summary>
        /// TAIKAINO, KYOGINO and SENSYUNO have no Specified partner, so XmlSerializer always writes
        /// them; one that was never assigned goes out as 0 instead of being left out.
        /// </summary>
        private int tAIKAINOField;

        private int kYOGINOField;

        private int sENSYUNOField;

        private int jYUNIField;

        /// <summary>
        /// Starts false, so JYUNI is left out of serialized XML until a caller sets JYUNISpecified
        /// to true, even when JYUNI holds a non-zero value; reading XML that contains a JYUNI
        /// element sets this flag to true.
        /// </summary>
        private bool jYUNIFieldSpecified;

        /// <summary>
        /// String fields start as null; a null value is not written, and a missing element
        /// deserializes back to null, so null is the "absent" state for every string member here.
        /// </summary>
        private string kIROKUField;

        private string kAZEField;

        /// <summary>
        /// KUMI, LANE, PREJYUNI, SYUKKETU, OPENFLG, SYOZOKUNO1, SYOZOKUNO2 and NUMBER2 use the same
        /// int-plus-flag pattern as JYUNI, and each flag has to be kept in step with its own value.
        /// </summary>
        private int kUMIField;

        private bool kUMIFieldSpecified;

        private int lANEField;

        private bool lANEFieldSpecified;

        private int pREJYUNIField;

        private bool pREJYUNIFieldSpecified;

        /// <summary>
        /// RCOMMENT sits between flagged ints but, being a string, relies on null alone to be
        /// omitted.
        /// </summary>
        private string rCOMMENTField;

        private int sYUKKETUField;

        private bool sYUKKETUFieldSpecified;

        private int oPENFLGField;

        private bool oPENFLGFieldSpecified;

        private int sYOZOKUNO1Field;

        private bool sYOZOKUNO1FieldSpecified;

        private int sYOZOKUNO2Field;

        private bool sYOZOKUNO2FieldSpecified;

        /// <summary>
        /// NUMBER1 is a string while NUMBER2 is an int with a Specified flag, so they are marked
        /// absent differently: null for NUMBER1, a false flag for NUMBER2.
        /// </summary>
        private string nUMBER1Field;

        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;

        private string kYOGISYAMEIField;

        private string kYOGISYAKANAField;

        private string gAKUNENField;

        private string sEINENField;

        private string kOJINSYOZOKUTIMEIField;
        /// <summary>
        /// SYOZOKUMEI and SYOZOKUKANA, like KOJINSYOZOKUTIMEI above, have no flags; leaving them
        /// null keeps them out of the XML.
        /// </summary>
        private string sYOZOKUMEIField;
        private string sYOZOKUKANAField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO
        {
            // Returns the stored value unchanged; no range check is made, so negative numbers pass
            // through as they are.
            get
            {
                return this.tAIKAINOField;
            }
            // Only stores the value; TAIKAINO has no presence flag to update.
            set
            {
                this.tAIKAINOField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO
        {
            get
            {
                return this.kYOGINOField;
            }
            set
            {
                this.kYOGINOField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SENSYUNO
        {
            get
            {
                return this.sENSYUNOField;
            }
            set
            {
                this.sENSYUNOField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI
        {
            // Does not consult JYUNISpecified, so an absent element and a real 0 both read as 0
            // here; callers that care must test the flag.
            get
            {
                return this.jYUNIField;
            }
            // Leaves JYUNISpecified as it was, so assigning a value alone does not make JYUNI
            // appear in output; set both.
            set
            {
                this.jYUNIField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified
        {
            // The flag property itself is XmlIgnore, so it never becomes an element; it only
            // controls whether JYUNI is emitted.
            get
            {
                return this.jYUNIFieldSpecified;
            }
            // Setting true while JYUNI is still at its default writes an element containing 0.
            set
            {
                this.jYUNIFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKU
        {
            get
            {
                // Null when KIROKU was never set or was missing from the input XML.
                return this.kIROKUField;
            }
            set
            {
                // An empty string is written as an empty element, whereas null is omitted
                // entirely.
                this.kIROKUField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAZE
        {
            get
            {
                return this.kAZEField;
            }
            set
            {
                this.kAZEField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMI
        {
            get
            {
                // Same rule as JYUNI: a zero KUMI cannot be told from a missing one without
                // KUMISpecified.
                return this.kUMIField;
            }
            set
            {
                this.kUMIField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISpecified
        {
            get
            {
                return this.kUMIFieldSpecified;
            }
            set
            {
                this.kUMIFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE
        {
            get
            {
                // LANE reads 0 when absent; check LANESpecified before treating 0 as a real value.
                return this.lANEField;
            }
            set
            {
                this.lANEField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified
        {
            get
            {
                return this.lANEFieldSpecified;
            }
            set
            {
                this.lANEFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PREJYUNI
        {
            get
            {
                return this.pREJYUNIField;
            }
            set
            {
                // Assigning PREJYUNI does not set PREJYUNISpecified.
                this.pREJYUNIField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PREJYUNISpecified
        {
            get
            {
                return this.pREJYUNIFieldSpecified;
            }
            set
            {
                this.pREJYUNIFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT
        {
            get
            {
                return this.rCOMMENTField;
            }
            set
            {
                this.rCOMMENTField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU
        {
            get
            {
                return this.sYUKKETUField;
            }
            set
            {
                // Assigning SYUKKETU does not set SYUKKETUSpecified; both must be set for the
                // element to be written.
                this.sYUKKETUField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified
        {
            get
            {
                return this.sYUKKETUFieldSpecified;
            }
            set
            {
                this.sYUKKETUFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG
        {
            get
            {
                // OPENFLG holds an int, not a bool; the bool beside it is only its presence flag.
                return this.oPENFLGField;
            }
            set
            {
                this.oPENFLGField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified
        {
            get
            {
                return this.oPENFLGFieldSpecified;
            }
            set
            {
                this.oPENFLGFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO1
        {
            get
            {
                // SYOZOKUNO1 and SYOZOKUNO2 each have their own flag; setting one pair does not
                // affect the other.
                return this.sYOZOKUNO1Field;
            }
            set
            {
                this.sYOZOKUNO1Field = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNO1Specified
        {
            get
            {
                return this.sYOZOKUNO1FieldSpecified;
            }
            set
            {
                this.sYOZOKUNO1FieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO2
        {
            get
            {
                return this.sYOZOKUNO2Field;
            }
            set
            {
                this.sYOZOKUNO2Field = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNO2Specified
        {
            get
            {
                return this.sYOZOKUNO2FieldSpecified;
            }
            set
            {
                this.sYOZOKUNO2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1
        {
            get
            {
                // Returns the string exactly as stored, with no numeric parsing.
                return this.nUMBER1Field;
            }
            set
            {
                this.nUMBER1Field = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2
        {
            get
            {
                // Reads 0 when the element was absent; NUMBER2Specified tells the two cases apart.
                return this.nUMBER2Field;
            }
            set
            {
                this.nUMBER2Field = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified
        {
            get
            {
                return this.nUMBER2FieldSpecified;
            }
            set
            {
                this.nUMBER2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI
        {
            get
            {
                // Null when never set or absent from the input; no trimming or validation is
                // applied.
                return this.kYOGISYAMEIField;
            }
            set
            {
                this.kYOGISYAMEIField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA
        {
            get
            {
                return this.kYOGISYAKANAField;
            }
            set
            {
                this.kYOGISYAKANAField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN
        {
            get
            {
                return this.gAKUNENField;
            }
            set
            {
                this.gAKUNENField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN
        {
            get
            {
                return this.sEINENField;
            }
            set
            {
                this.sEINENField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI
        {
            get
            {
                // Like the other strings, null leaves this element out of the output.
                return this.kOJINSYOZOKUTIMEIField;
            }
            set
            {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI
        {
            get
            {
                return this.sYOZOKUMEIField;
            }
            set
            {
                this.sYOZOKUMEIField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUKANA
        {
            get
            {
                return this.sYOZOKUKANAField;
            }
            set
            {
                this.sYOZOKUKANAField = value;
            }
        }
    }
}
