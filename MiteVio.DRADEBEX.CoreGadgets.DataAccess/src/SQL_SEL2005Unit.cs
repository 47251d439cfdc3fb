namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true)]
    public class SQL_SEL2005Unit {
        
        private int idField;
        
        private int cATEGORYNOField;
        
        private string jIKOKUField;
        
        private string tENKIField;
        
        private string kIONField;
        
        private string sITUDOField;
        
        private string fUSOKUField;
        
        private string fUKOField;
        
        private string kIATUField;
        
        private string bASYOField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CATEGORYNO {
            get {
                return this.cATEGORYNOField;
            }
            set {
                this.cATEGORYNOField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string JIKOKU {
            get {
                return this.jIKOKUField;
            }
            set {
                this.jIKOKUField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TENKI {
            get {
                return this.tENKIField;
            }
            set {
                this.tENKIField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KION {
            get {
                return this.kIONField;
            }
            set {
                this.kIONField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SITUDO {
            get {
                return this.sITUDOField;
            }
            set {
                this.sITUDOField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FUSOKU {
            get {
                return this.fUSOKUField;
            }
            set {
                this.fUSOKUField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FUKO {
            get {
                return this.fUKOField;
            }
            set {
                this.fUKOField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIATU {
            get {
                return this.kIATUField;
            }
            set {
                this.kIATUField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BASYO {
            get {
                return this.bASYOField;
            }
            set {
                this.bASYOField = value;
            }
        }
    }
}
