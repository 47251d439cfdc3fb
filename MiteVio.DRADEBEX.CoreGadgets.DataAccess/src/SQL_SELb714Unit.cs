using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELb714Unit {
        private int tAIKAINOField;

        private bool tAIKAINOFieldSpecified;

        private int sEIBETUNOField;

        private bool sEIBETUNOFieldSpecified;

        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;

        private int pRINTNO1Field;

        private bool pRINTNO1FieldSpecified;

        private int idField;

        private bool idFieldSpecified;

        private int kYOGINOField;

        private bool kYOGINOFieldSpecified;

        private int sUBNOField;

        private bool sUBNOFieldSpecified;

        private string kYOGIMEIField;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TAIKAINO {
			get {
				return this.tAIKAINOField;
			}
			set {
				this.tAIKAINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TAIKAINOSpecified {
			get {
				return this.tAIKAINOFieldSpecified;
			}
			set {
				this.tAIKAINOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SEIBETUNO {
			get {
				return this.sEIBETUNOField;
			}
			set {
				this.sEIBETUNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SEIBETUNOSpecified {
			get {
				return this.sEIBETUNOFieldSpecified;
			}
			set {
				this.sEIBETUNOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PRINTNO {
			get {
				return this.pRINTNOField;
			}
			set {
				this.pRINTNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PRINTNOSpecified {
			get {
				return this.pRINTNOFieldSpecified;
			}
			set {
				this.pRINTNOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PRINTNO1 {
			get {
				return this.pRINTNO1Field;
			}
			set {
				this.pRINTNO1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PRINTNO1Specified {
			get {
				return this.pRINTNO1FieldSpecified;
			}
			set {
				this.pRINTNO1FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ID {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IDSpecified {
			get {
				return this.idFieldSpecified;
			}
			set {
				this.idFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO {
			get {
				return this.kYOGINOField;
			}
			set {
				this.kYOGINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KYOGINOSpecified {
			get {
				return this.kYOGINOFieldSpecified;
			}
			set {
				this.kYOGINOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBNO {
			get {
				return this.sUBNOField;
			}
			set {
				this.sUBNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SUBNOSpecified {
			get {
				return this.sUBNOFieldSpecified;
			}
			set {
				this.sUBNOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGIMEI {
			get {
				return this.kYOGIMEIField;
			}
			set {
				this.kYOGIMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUKUBUN {
			get {
				return this.sYUMOKUKUBUNField;
			}
			set {
				this.sYUMOKUKUBUNField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUMOKUKUBUNSpecified {
			get {
				return this.sYUMOKUKUBUNFieldSpecified;
			}
			set {
				this.sYUMOKUKUBUNFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUKUBUN {
			get {
				return this.kIROKUKUBUNField;
			}
			set {
				this.kIROKUKUBUNField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUKUBUNSpecified {
			get {
				return this.kIROKUKUBUNFieldSpecified;
			}
			set {
				this.kIROKUKUBUNFieldSpecified = value;
			}
		}
	}

}
