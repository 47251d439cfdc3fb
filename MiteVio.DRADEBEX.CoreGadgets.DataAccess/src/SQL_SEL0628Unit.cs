namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data.SqlClient;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class SQL_SEL0628Unit
    {
        private int cNTField;

        private bool cNTFieldSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int CNT
        {
            get
            {
                return this.cNTField;
            }
            set
            {
                this.cNTField = value;
            }
        }

        [XmlIgnore()]
        public bool CNTSpecified
        {
            get
            {
                return this.cNTFieldSpecified;
            }
            set
            {
                this.cNTFieldSpecified = value;
            }
        }
    }
}
