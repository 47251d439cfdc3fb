namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.CodeDom.Compiler;



    [GeneratedCode("xsd", "2.0.50727.1432")]
    [Serializable]
    [XmlType(AnonymousType=true)]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class SQL_SELf108Unit
    {

        private int rESULTField;

        private bool rESULTFieldSpecified;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int RESULT
        {
            get
            {
                return this.rESULTField;
            }
            set
            {
                this.rESULTField = value;
            }
        }

        [XmlIgnore]
        public bool RESULTSpecified
        {
            get
            {
                return this.rESULTFieldSpecified;
            }
            set
            {
                this.rESULTFieldSpecified = value;
            }
        }
    }
}
