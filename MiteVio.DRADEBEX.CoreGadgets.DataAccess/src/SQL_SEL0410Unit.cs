// Unit of SQL_SEL0410: its columns as SQL_SEL0410.cs maps them.
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL0410Unit
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CNT { get; set; }
    }
}
