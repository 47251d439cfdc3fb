using System;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Serializable()]
    public class SQL_SEL1126Unit
    {
        private string sYOZOKUTIKANAField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIKANA
        {
            get
            {
                return this.sYOZOKUTIKANAField;
            }
            set
            {
                this.sYOZOKUTIKANAField = value;
            }
        }
    }
}
