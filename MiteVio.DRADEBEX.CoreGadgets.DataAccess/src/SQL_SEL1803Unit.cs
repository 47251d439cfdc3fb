namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1803Unit {
        
        private int cATEGORYNOField;
        
        private string cATEGORYMEIField;
        
        private int sTATUSField;
        
        private string sIBORIField;
        
        private int nETTIMEField;
        
        private int dATAOUTPUTFLGField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CATEGORYNO {
            get {
                return this.cATEGORYNOField;
            }
            set {
                this.cATEGORYNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CATEGORYMEI {
            get {
                return this.cATEGORYMEIField;
            }
            set {
                this.cATEGORYMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SIBORI {
            get {
                return this.sIBORIField;
            }
            set {
                this.sIBORIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NETTIME {
            get {
                return this.nETTIMEField;
            }
            set {
                this.nETTIMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DATAOUTPUTFLG {
            get {
                return this.dATAOUTPUTFLGField;
            }
            set {
                this.dATAOUTPUTFLGField = value;
            }
        }
    }
}
