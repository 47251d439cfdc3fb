namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Data.SqlClient;

    /// <summary>
    /// returned Result Set 0
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SELa802Unit
    {
        #region Private Fields/Properties (*ByCodeGen)
        private string tAIKAIMEIField;
        private string sYOSAIField;
        private string sOUMUField;
        private string sINPAN_TRACKField;
        private string sINPAN_JUMPField;
        private string sINPAN_THROWField;
        private string sINPAN_KONSEIField;
        private string sINPAN_KYOSOField;
        private string sINPAN_KYOHOField;
        private string sINPAN_SYOSYUJOField;
        private string kIROKU_SYUNINField;
        #endregion
        #region Public Fields/Properties
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAIKAIMEI {
            get {
                return this.tAIKAIMEIField;
            }
            set {
                this.tAIKAIMEIField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOSAI {
            get {
                return this.sYOSAIField;
            }
            set {
                this.sYOSAIField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SOUMU {
            get {
                return this.sOUMUField;
            }
            set {
                this.sOUMUField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_TRACK {
            get {
                return this.sINPAN_TRACKField;
            }
            set {
                this.sINPAN_TRACKField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_JUMP {
            get {
                return this.sINPAN_JUMPField;
            }
            set {
                this.sINPAN_JUMPField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_THROW {
            get {
                return this.sINPAN_THROWField;
            }
            set {
                this.sINPAN_THROWField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KONSEI {
            get {
                return this.sINPAN_KONSEIField;
            }
            set {
                this.sINPAN_KONSEIField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KYOSO {
            get {
                return this.sINPAN_KYOSOField;
            }
            set {
                this.sINPAN_KYOSOField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KYOHO {
            get {
                return this.sINPAN_KYOHOField;
            }
            set {
                this.sINPAN_KYOHOField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_SYOSYUJO {
            get {
                return this.sINPAN_SYOSYUJOField;
            }
            set {
                this.sINPAN_SYOSYUJOField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKU_SYUNIN {
            get {
                return this.kIROKU_SYUNINField;
            }
            set {
                this.kIROKU_SYUNINField = value;
            }
        }
        #endregion
    }

}
