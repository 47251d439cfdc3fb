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
    public class SQL_SELf14dUnit
    {

        private int cOLUMN_IDField;

        private int mAX_LENGTHField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COLUMN_ID
        {
            get
            {
                return this.cOLUMN_IDField;
            }
            set
            {
                this.cOLUMN_IDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MAX_LENGTH
        {
            get
            {
                return this.mAX_LENGTHField;
            }
            set
            {
                this.mAX_LENGTHField = value;
            }
        }
    }
}
