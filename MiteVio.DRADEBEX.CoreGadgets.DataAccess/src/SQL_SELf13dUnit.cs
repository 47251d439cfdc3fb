#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Data.SqlClient;
    using System.Diagnostics;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SELf13dUnit {
        
        private int kYOGICOUNTField;

        private bool kYOGICOUNTFieldSpecified;

        private int cOMPLETEDCOUNTField;

        private bool cOMPLETEDCOUNTFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGICOUNT {
            get {
                return this.kYOGICOUNTField;
            }
            set {
                this.kYOGICOUNTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGICOUNTSpecified {
            get {
                return this.kYOGICOUNTFieldSpecified;
            }
            set {
                this.kYOGICOUNTFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COMPLETEDCOUNT {
            get {
                return this.cOMPLETEDCOUNTField;
            }
            set {
                this.cOMPLETEDCOUNTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COMPLETEDCOUNTSpecified {
            get {
                return this.cOMPLETEDCOUNTFieldSpecified;
            }
            set {
                this.cOMPLETEDCOUNTFieldSpecified = value;
            }
        }
    }
}
#pragma warning restore 1591
