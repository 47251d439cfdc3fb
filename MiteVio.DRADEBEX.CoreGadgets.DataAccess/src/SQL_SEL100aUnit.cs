using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL100aUnit
    {
        private int tAIKOSENNOField;

        private int hOUHOUField;

        private bool hOUHOUFieldSpecified;

        private int sYOZOKUNOField;

        private bool sYOZOKUNOFieldSpecified;

        private string sYOZOKUMEIField;

        private string sYOZOKUSEISIKIField;

        private string sYOZOKUKANAField;

        private string sYOZOKUTIMEIField;

        private int sYUKEINOField;

        private bool sYUKEINOFieldSpecified;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private decimal tOKUTENField;

        private bool tOKUTENFieldSpecified;

        private decimal bONUSField;

        private bool bONUSFieldSpecified;

        private decimal sANKAField;

        private bool sANKAFieldSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKOSENNO
        {
            get
            {
                return this.tAIKOSENNOField;
            }
            set
            {
                this.tAIKOSENNOField = value;
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int HOUHOU {
			get {
				return this.hOUHOUField;
			}
			set {
				this.hOUHOUField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool HOUHOUSpecified {
			get {
				return this.hOUHOUFieldSpecified;
			}
			set {
				this.hOUHOUFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYOZOKUNO {
			get {
				return this.sYOZOKUNOField;
			}
			set {
				this.sYOZOKUNOField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYOZOKUNOSpecified {
			get {
				return this.sYOZOKUNOFieldSpecified;
			}
			set {
				this.sYOZOKUNOFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUMEI {
			get {
				return this.sYOZOKUMEIField;
			}
			set {
				this.sYOZOKUMEIField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUSEISIKI {
			get {
				return this.sYOZOKUSEISIKIField;
			}
			set {
				this.sYOZOKUSEISIKIField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUKANA {
			get {
				return this.sYOZOKUKANAField;
			}
			set {
				this.sYOZOKUKANAField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUTIMEI {
			get {
				return this.sYOZOKUTIMEIField;
			}
			set {
				this.sYOZOKUTIMEIField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUKEINO {
			get {
				return this.sYUKEINOField;
			}
			set {
				this.sYUKEINOField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUKEINOSpecified {
			get {
				return this.sYUKEINOFieldSpecified;
			}
			set {
				this.sYUKEINOFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int JYUNI {
			get {
				return this.jYUNIField;
			}
			set {
				this.jYUNIField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool JYUNISpecified {
			get {
				return this.jYUNIFieldSpecified;
			}
			set {
				this.jYUNIFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal TOKUTEN {
			get {
				return this.tOKUTENField;
			}
			set {
				this.tOKUTENField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TOKUTENSpecified {
			get {
				return this.tOKUTENFieldSpecified;
			}
			set {
				this.tOKUTENFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal BONUS {
			get {
				return this.bONUSField;
			}
			set {
				this.bONUSField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BONUSSpecified {
			get {
				return this.bONUSFieldSpecified;
			}
			set {
				this.bONUSFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal SANKA {
			get {
				return this.sANKAField;
			}
			set {
				this.sANKAField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SANKASpecified {
			get {
				return this.sANKAFieldSpecified;
			}
			set {
				this.sANKAFieldSpecified = value;
			}
		}
	}
}
