using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [Serializable()]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true)]
    public class SQL_SEL0001Unit {
        
        private string tAIKAIMEIField;
        
        private string kAISIField;
        
        private string sYURYOField;
        
        private int tAIKAIFLGField;
        
        private bool tAIKAIFLGFieldSpecified;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAIKAIMEI {
            get {
                return this.tAIKAIMEIField;
            }
            set {
                this.tAIKAIMEIField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI {
            get {
                return this.kAISIField;
            }
            set {
                this.kAISIField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYURYO {
            get {
                return this.sYURYOField;
            }
            set {
                this.sYURYOField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAIFLG {
            get {
                return this.tAIKAIFLGField;
            }
            set {
                this.tAIKAIFLGField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public bool TAIKAIFLGSpecified {
            get {
                return this.tAIKAIFLGFieldSpecified;
            }
            set {
                this.tAIKAIFLGFieldSpecified = value;
            }
        }
    }
}
