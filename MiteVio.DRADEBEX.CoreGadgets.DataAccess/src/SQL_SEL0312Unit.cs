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
    public class SQL_SEL0312Unit {
        
        private int cNTField;

        private bool cNTFieldSpecified;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CNT {
            get {
                return this.cNTField;
            }
            set {
                this.cNTField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool CNTSpecified {
            get {
                return this.cNTFieldSpecified;
            }
            set {
                this.cNTFieldSpecified = value;
            }
        }
    }
}
