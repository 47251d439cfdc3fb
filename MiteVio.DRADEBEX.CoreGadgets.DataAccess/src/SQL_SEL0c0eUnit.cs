/*
 * Holds one TBL_LANE row returned by SQL_SEL0c0e as three int properties, which XmlSerializer
 * writes as unqualified elements. None of them has a Specified flag, so every property is always
 * written, as 0 when never set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0c0eUnit {
        
        /// <summary>
        /// Copied from the ROUNDNO column through QueryEvaluator.ConvertToInt32, in the same way as
        /// the other two fields.
        /// </summary>
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        /// <summary>
        /// LANE, ROUNDNO and KUMINO are all that a unit holds; the lookup keys are not copied back
        /// into it.
        /// </summary>
        private int lANEField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
    }
}
