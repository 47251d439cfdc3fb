using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SELa744Unit {
    
        private int sYUKEINOField;
    
        private string sYUKEIMEIField;
    
        private string sYUKEIMEI_EField;
    
        private int kYOGINOField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKEINO {
            get {
                return this.sYUKEINOField;
            }
            set {
                this.sYUKEINOField = value;
            }
        }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUKEIMEI {
            get {
                return this.sYUKEIMEIField;
            }
            set {
                this.sYUKEIMEIField = value;
            }
        }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUKEIMEI_E {
            get {
                return this.sYUKEIMEI_EField;
            }
            set {
                this.sYUKEIMEI_EField = value;
            }
        }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
