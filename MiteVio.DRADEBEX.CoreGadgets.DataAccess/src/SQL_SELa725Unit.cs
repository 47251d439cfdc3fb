namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    
    /// <summary>
    /// returned Result Set 0
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SELa725Unit 
    {
        #region Private Fields/Properties (*ByCodeGen)
        private int tAIKAINOField;
        private int kYOGINOField;
        private int sUBNOField;
        private int rOUNDNOField;
        private int kUMINOField;
        private bool kUMINOFieldSpecified;
        private int lANEField;
        private bool lANEFieldSpecified;
        private int lAPNOField;
        private bool lAPNOFieldSpecified;
        private int kYOGISYANOField;
        private bool kYOGISYANOFieldSpecified;
        private string nUMBER1Field;
        private int nUMBER2Field;
        private bool nUMBER2FieldSpecified;
        private string kYOGISYAMEIField;
        private string gAKUNENField;
        private string sEINENField;
        private string kYOGISYAKANAField;
        private string kOJINSYOZOKUTIMEIField;
        private string sYOZOKUMEIField;
        private decimal kIROKUField;
        private bool kIROKUFieldSpecified;
        private string rCOMMENTField;
        private int oPENFLGField;
        private bool oPENFLGFieldSpecified;
        private int sYUKKETUField;
        private bool sYUKKETUFieldSpecified;
        private string tUUKAJYUNIField;
        #endregion
        #region Public Fields/Properties
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        [XmlIgnore]
        public bool KUMINOSpecified {
            get {
                return this.kUMINOFieldSpecified;
            }
            set {
                this.kUMINOFieldSpecified = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        [XmlIgnore]
        public bool LANESpecified {
            get {
                return this.lANEFieldSpecified;
            }
            set {
                this.lANEFieldSpecified = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO {
            get {
                return this.lAPNOField;
            }
            set {
                this.lAPNOField = value;
            }
        }

        [XmlIgnore]
        public bool LAPNOSpecified {
            get {
                return this.lAPNOFieldSpecified;
            }
            set {
                this.lAPNOFieldSpecified = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }
        
        [XmlIgnore]
        public bool KYOGISYANOSpecified {
            get {
                return this.kYOGISYANOFieldSpecified;
            }
            set {
                this.kYOGISYANOFieldSpecified = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2 {
            get {
                return this.nUMBER2Field;
            }
            set {
                this.nUMBER2Field = value;
            }
        }
        
        [XmlIgnore]
        public bool NUMBER2Specified {
            get {
                return this.nUMBER2FieldSpecified;
            }
            set {
                this.nUMBER2FieldSpecified = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        [XmlIgnore]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }
        
        [XmlIgnore]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        
        [XmlIgnore]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TUUKAJYUNI {
            get {
                return this.tUUKAJYUNIField;
            }
            set {
                this.tUUKAJYUNIField = value;
            }
        }
        #endregion
    }
}
