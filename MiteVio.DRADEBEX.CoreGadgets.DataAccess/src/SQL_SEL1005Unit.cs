using System;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Serializable()]
    public class SQL_SEL1005Unit
    {
        private int kYOGINOField;
        private string kYOGIMEIField;
        private int sEIBETUNOField;
        private int sYUBETUNOField;
        private int sYUMOKUKUBUNField;
        private bool sYUMOKUKUBUNFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI
        {
            get
            {
                return this.kYOGIMEIField;
            }
            set
            {
                this.kYOGIMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETUNO
        {
            get
            {
                return this.sEIBETUNOField;
            }
            set
            {
                this.sEIBETUNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO
        {
            get
            {
                return this.sYUBETUNOField;
            }
            set
            {
                this.sYUBETUNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN
        {
            get
            {
                return this.sYUMOKUKUBUNField;
            }
            set
            {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified
        {
            get
            {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set
            {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }

    }
}
