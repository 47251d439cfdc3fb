using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary> 結果行クラス </summary>
    [XmlTypeAttribute(AnonymousType = true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class SQL_SEL0231Unit
    {
        private int tAIKAINOField;

        private string tAIKAIMEIField;

        private string kAISIField;

        private string sYURYOField;

        private int tAIKAIFLGField;

        private bool tAIKAIFLGFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO
        {
            get
            {
                return this.tAIKAINOField;
            }
            set
            {
                this.tAIKAINOField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAIKAIMEI
        {
            get
            {
                return this.tAIKAIMEIField;
            }
            set
            {
                this.tAIKAIMEIField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI
        {
            get
            {
                return this.kAISIField;
            }
            set
            {
                this.kAISIField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYURYO
        {
            get
            {
                return this.sYURYOField;
            }
            set
            {
                this.sYURYOField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAIFLG
        {
            get
            {
                return this.tAIKAIFLGField;
            }
            set
            {
                this.tAIKAIFLGField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TAIKAIFLGSpecified
        {
            get
            {
                return this.tAIKAIFLGFieldSpecified;
            }
            set
            {
                this.tAIKAIFLGFieldSpecified = value;
            }
        }
    }
}
