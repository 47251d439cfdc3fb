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
    using System.Xml;
    using System.Xml.XPath;
    
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa71bUnit
    {
        
        private string sIGIJYUNField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SIGIJYUN
        {
            get
            {
                return this.sIGIJYUNField;
            }
            set
            {
                this.sIGIJYUNField = value;
            }
        }
    }
}
