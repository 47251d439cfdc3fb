using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable()]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true)]
    public class SQL_SELf141Unit
    {

        private int tAIKOSENNOField;

        private string sYUKEIMEIField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKOSENNO
        {
            get
            {
                return this.tAIKOSENNOField;
            }
            set
            {
                this.tAIKOSENNOField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
