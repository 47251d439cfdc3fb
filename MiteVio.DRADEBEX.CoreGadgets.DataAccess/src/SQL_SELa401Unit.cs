namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Xml.XPath;
    
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa401Unit
    {
        
        private string hIDUKEField;

        private string jIKOKUField;

        private string tENKIField;

        private string kIONField;

        private string sITUDOField;

        private string fUKOField;

        private string fUSOKUField;

        private string kIATUField;

        private string wBGTField;

        private string bASYOField;

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string HIDUKE
        {
            get
            {
                return this.hIDUKEField;
            }
            set
            {
                this.hIDUKEField = value;
            }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string JIKOKU
        {
            get
            {
                return this.jIKOKUField;
            }
            set
            {
                this.jIKOKUField = value;
            }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string TENKI
        {
            get
            {
                return this.tENKIField;
            }
            set
            {
                this.tENKIField = value;
            }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string KION
        {
            get
            {
                return this.kIONField;
            }
            set
            {
                this.kIONField = value;
            }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string SITUDO
        {
            get
            {
                return this.sITUDOField;
            }
            set
            {
                this.sITUDOField = value;
            }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string FUKO
        {
            get
            {
                return this.fUKOField;
            }
            set
            {
                this.fUKOField = value;
            }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string FUSOKU
        {
            get
            {
                return this.fUSOKUField;
            }
            set
            {
                this.fUSOKUField = value;
            }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string KIATU
        {
            get
            {
                return this.kIATUField;
            }
            set
            {
                this.kIATUField = value;
            }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string WBGT
        {
            get
            {
                return this.wBGTField;
            }
            set
            {
                this.wBGTField = value;
            }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string BASYO
        {
            get
            {
                return this.bASYOField;
            }
            set
            {
                this.bASYOField = value;
            }
        }
    }
}
