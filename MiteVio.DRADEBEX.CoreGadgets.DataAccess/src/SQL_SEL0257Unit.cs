using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThrough()]
    public class SQL_SEL0257Unit {
        
        private int cOUNTField;

        private bool cOUNTFieldSpecified;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
            }
        }
    }
}
