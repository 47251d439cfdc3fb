/*
 * Holds one row of the SQL_SEL0c02 query as plain read/write properties, filled by
 * SQL_SEL0c02.ExecuteQuery and written by XmlSerializer as unqualified child elements. None of the
 * int properties has a Specified flag, so each is always serialised, as 0 when never set. A string
 * property is left out while it is null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0c02Unit {
        
        private int sYUMOKUNOField;
        
        private int kIROKUKUBUNField;
        
        private int sYUMOKUKUBUNField;
        
        /// <summary>
        /// Taken from TL.LAPNO rather than TRL.LAPNO, so it is set even for laps that have no
        /// result row.
        /// </summary>
        private int lAPNOField;
        
        /// <summary>
        /// Taken from TL.ID, the column the query sorts by, so units arrive in ascending ID order.
        /// </summary>
        private int iDField;
        
        /// <summary>
        /// LAPMEI and BIKOU come from TBL_LAP_MASTER, matched to the lap by LAPNO.
        /// </summary>
        private string lAPMEIField;
        
        private string bIKOUField;
        
        /// <summary>
        /// Comes from an outer-joined column. When there is no matching TBL_RESULT_LAP row the
        /// source value is DB null, and the stored int is whatever ConvertToInt32 yields for that.
        /// </summary>
        private int kYOGIFLGField;
        
        /// <summary>
        /// Also comes from the outer-joined table, with the same missing-row case handled by
        /// ConvertToString.
        /// </summary>
        private string hOSTField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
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

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO {
            get {
                return this.lAPNOField;
            }
            set {
                this.lAPNOField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI {
            get {
                return this.lAPMEIField;
            }
            set {
                this.lAPMEIField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIKOU {
            get {
                return this.bIKOUField;
            }
            set {
                this.bIKOUField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST {
            get {
                return this.hOSTField;
            }
            set {
                this.hOSTField = value;
            }
        }
    }
}
