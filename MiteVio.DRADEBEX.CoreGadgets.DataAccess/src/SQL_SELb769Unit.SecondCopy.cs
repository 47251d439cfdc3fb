using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable]
    public class SQL_SELb769Unit
    {
        private int dENKONOField;
        private int lAYOUTNOField;
        private string lAYOUTMEIField;
        private int bGCOLORField;
        private bool bGCOLORFieldSpecified;

        private string bODY_Field;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DENKONO
        {
            get
            {
                return this.dENKONOField;
            }
            set
            {
                this.dENKONOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAYOUTNO
        {
            get
            {
                return this.lAYOUTNOField;
            }
            set
            {
                this.lAYOUTNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAYOUTMEI
        {
            get
            {
                return this.lAYOUTMEIField;
            }
            set
            {
                this.lAYOUTMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int BGCOLOR
        {
            get
            {
                return this.bGCOLORField;
            }
            set
            {
                this.bGCOLORField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BGCOLORSpecified
        {
            get
            {
                return this.bGCOLORFieldSpecified;
            }
            set
            {
                this.bGCOLORFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BODY_
        {
            get
            {
                return this.bODY_Field;
            }
            set
            {
                this.bODY_Field = value;
            }
        }
    }
}
