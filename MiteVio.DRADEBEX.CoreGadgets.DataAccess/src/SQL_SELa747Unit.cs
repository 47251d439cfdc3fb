namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    
    /// <summary>
    /// returned Result Set 0
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SELa747Unit 
    {
        #region Private Fields/Properties (*ByCodeGen)
        private string nUMBER1Field;
        private int nUMBER2Field;
        private bool nUMBER2FieldSpecified;
        private string kYOGISYAMEIField;
        private string kYOGISYAKANAField;
        private string kYOGISYAMEI_EField;
        private string gAKUNENField;
        private string sEINENField;
        #endregion
        #region Public Fields/Properties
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
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI_E {
            get {
                return this.kYOGISYAMEI_EField;
            }
            set {
                this.kYOGISYAMEI_EField = value;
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
        #endregion

    }
}
