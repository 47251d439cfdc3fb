using MiteVio.DRADEBEX.CoreGadgets;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb765Unit
    {
        private int nUMBERField;

        private string kYOGISYAMEIField;

        private string kYOGISYAKANAField;

        private string sYOZOKUMEIField;

        private int kYOGISYANOField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER
        {
            get
            {
                return this.nUMBERField;
            }
            set
            {
                this.nUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI
        {
            get
            {
                return this.kYOGISYAMEIField;
            }
            set
            {
                this.kYOGISYAMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA
        {
            get
            {
                return this.kYOGISYAKANAField;
            }
            set
            {
                this.kYOGISYAKANAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI
        {
            get
            {
                return this.sYOZOKUMEIField;
            }
            set
            {
                this.sYOZOKUMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO
        {
            get
            {
                return this.kYOGISYANOField;
            }
            set
            {
                this.kYOGISYANOField = value;
            }
        }
    }
}
