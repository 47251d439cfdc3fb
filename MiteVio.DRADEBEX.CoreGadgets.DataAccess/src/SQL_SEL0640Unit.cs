using System;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    // 
    // このソース コードは xsd によって自動生成されました。
    // 
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0640Unit {
        
        private int kYOGINOField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
    }
}
