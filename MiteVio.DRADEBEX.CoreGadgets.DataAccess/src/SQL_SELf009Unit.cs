namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.CodeDom.Compiler;


    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlType(AnonymousType=true)]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class SQL_SELf009Unit
    {

        private string sYUKEIMEIField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SYUKEIMEI
        {
            get
            {
                return this.sYUKEIMEIField;
            }
            set
            {
                this.sYUKEIMEIField = value;
            }
        }
    }
}
