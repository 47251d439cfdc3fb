/*
 * Declares two plain containers with no logic. SQL_SEL1509Parameters holds four int filter values,
 * TAIKAINO, KYOGINO, SUBNO and ROUNDNO, and SQL_SEL1509Unit holds one KUMINO int. Every value
 * reads 0 until it is set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Data.SqlClient;



    /// <summary>
    /// Plain ints, so an unset value is 0, never null.
    /// </summary>
    public class SQL_SEL1509Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1509Unit
    {
        private int kUMINOField;

        /// <summary>
        /// The unqualified form writes KUMINO as an XML element without a namespace.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO
        {
            get
            {
                return this.kUMINOField;
            }
            set
            {
                this.kUMINOField = value;
            }
        }


    }
}
