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
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThrough()]
    public class SQL_SEL0268Unit {
        
        private int tAIKAINOField;

        private int sYOZOKUNOField;

        private string sYOZOKUMEI_EField;

        private int eXTEND1Field;

        private bool eXTEND1FieldSpecified;

        private int eXTEND2Field;

        private bool eXTEND2FieldSpecified;

        private int eXTEND3Field;

        private bool eXTEND3FieldSpecified;

        private decimal eXTEND4Field;

        private bool eXTEND4FieldSpecified;

        private decimal eXTEND5Field;

        private bool eXTEND5FieldSpecified;

        private decimal eXTEND6Field;

        private bool eXTEND6FieldSpecified;

        private string eXTEND7Field;

        private string eXTEND8Field;

        private string eXTEND9Field;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO {
            get {
                return this.sYOZOKUNOField;
            }
            set {
                this.sYOZOKUNOField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI_E {
            get {
                return this.sYOZOKUMEI_EField;
            }
            set {
                this.sYOZOKUMEI_EField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool EXTEND1Specified {
            get {
                return this.eXTEND1FieldSpecified;
            }
            set {
                this.eXTEND1FieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool EXTEND2Specified {
            get {
                return this.eXTEND2FieldSpecified;
            }
            set {
                this.eXTEND2FieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool EXTEND3Specified {
            get {
                return this.eXTEND3FieldSpecified;
            }
            set {
                this.eXTEND3FieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool EXTEND4Specified {
            get {
                return this.eXTEND4FieldSpecified;
            }
            set {
                this.eXTEND4FieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool EXTEND5Specified {
            get {
                return this.eXTEND5FieldSpecified;
            }
            set {
                this.eXTEND5FieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND6 {
            get {
                return this.eXTEND6Field;
            }
            set {
                this.eXTEND6Field = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool EXTEND6Specified {
            get {
                return this.eXTEND6FieldSpecified;
            }
            set {
                this.eXTEND6FieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND7 {
            get {
                return this.eXTEND7Field;
            }
            set {
                this.eXTEND7Field = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND8 {
            get {
                return this.eXTEND8Field;
            }
            set {
                this.eXTEND8Field = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND9 {
            get {
                return this.eXTEND9Field;
            }
            set {
                this.eXTEND9Field = value;
            }
        }
    }
}
