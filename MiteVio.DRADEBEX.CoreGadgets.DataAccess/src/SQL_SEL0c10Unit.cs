namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0c10Unit {
        
        private int sYOZOKUTINOField;
        
        private string sYOZOKUTIMEIField;
        
        private string sYOZOKUTIKANAField;
        
        private int kOJIN_DANSHI_CNTField;
        
        private bool kOJIN_DANSHI_CNTFieldSpecified;
        
        private int kOJIN_JYOSHI_CNTField;
        
        private bool kOJIN_JYOSHI_CNTFieldSpecified;
        
        private int kOJIN_GOKEI_CNTField;
        
        private bool kOJIN_GOKEI_CNTFieldSpecified;
        
        private int tEAM_DANSHI_CNTField;
        
        private bool tEAM_DANSHI_CNTFieldSpecified;
        
        private int tEAM_JOSHI_CNTField;
        
        private bool tEAM_JOSHI_CNTFieldSpecified;
        
        private int tEAM_GOKEI_CNTField;
        
        private bool tEAM_GOKEI_CNTFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIKANA {
            get {
                return this.sYOZOKUTIKANAField;
            }
            set {
                this.sYOZOKUTIKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOJIN_DANSHI_CNT {
            get {
                return this.kOJIN_DANSHI_CNTField;
            }
            set {
                this.kOJIN_DANSHI_CNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOJIN_DANSHI_CNTSpecified {
            get {
                return this.kOJIN_DANSHI_CNTFieldSpecified;
            }
            set {
                this.kOJIN_DANSHI_CNTFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOJIN_JYOSHI_CNT {
            get {
                return this.kOJIN_JYOSHI_CNTField;
            }
            set {
                this.kOJIN_JYOSHI_CNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOJIN_JYOSHI_CNTSpecified {
            get {
                return this.kOJIN_JYOSHI_CNTFieldSpecified;
            }
            set {
                this.kOJIN_JYOSHI_CNTFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KOJIN_GOKEI_CNT {
            get {
                return this.kOJIN_GOKEI_CNTField;
            }
            set {
                this.kOJIN_GOKEI_CNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOJIN_GOKEI_CNTSpecified {
            get {
                return this.kOJIN_GOKEI_CNTFieldSpecified;
            }
            set {
                this.kOJIN_GOKEI_CNTFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAM_DANSHI_CNT {
            get {
                return this.tEAM_DANSHI_CNTField;
            }
            set {
                this.tEAM_DANSHI_CNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEAM_DANSHI_CNTSpecified {
            get {
                return this.tEAM_DANSHI_CNTFieldSpecified;
            }
            set {
                this.tEAM_DANSHI_CNTFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAM_JOSHI_CNT {
            get {
                return this.tEAM_JOSHI_CNTField;
            }
            set {
                this.tEAM_JOSHI_CNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEAM_JOSHI_CNTSpecified {
            get {
                return this.tEAM_JOSHI_CNTFieldSpecified;
            }
            set {
                this.tEAM_JOSHI_CNTFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAM_GOKEI_CNT {
            get {
                return this.tEAM_GOKEI_CNTField;
            }
            set {
                this.tEAM_GOKEI_CNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEAM_GOKEI_CNTSpecified {
            get {
                return this.tEAM_GOKEI_CNTFieldSpecified;
            }
            set {
                this.tEAM_GOKEI_CNTFieldSpecified = value;
            }
        }
    }
}
