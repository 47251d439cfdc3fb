namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL060dUnit {
		
		private int lANEField;
		
		private int kYOGISYANOField;
		
		private string nUMBER1Field;
		
		private int nUMBER2Field;
		
		private bool nUMBER2FieldSpecified;
		
		private string sEINENField;
		
		private string gAKUNENField;
		
		private string kYOGISYAMEIField;
		
		private string kYOGISYAKANAField;
		
		private string sYOZOKUMEIField;
		
		private string kOJINSYOZOKUTIMEIField;
		
		private string sYOZOKUTIMEIField;
		
		private decimal kIROKUField;
		
		private bool kIROKUFieldSpecified;
		
		private int jYUNIField;
		
		private bool jYUNIFieldSpecified;
		
		private string rCOMMENTField;
		
		private int sYUKKETUField;
		
		private bool sYUKKETUFieldSpecified;
		
		private int oPENFLGField;
		
		private bool oPENFLGFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LANE {
			get {
				return this.lANEField;
			}
			set {
				this.lANEField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGISYANO {
			get {
				return this.kYOGISYANOField;
			}
			set {
				this.kYOGISYANOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NUMBER1 {
			get {
				return this.nUMBER1Field;
			}
			set {
				this.nUMBER1Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int NUMBER2 {
			get {
				return this.nUMBER2Field;
			}
			set {
				this.nUMBER2Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NUMBER2Specified {
			get {
				return this.nUMBER2FieldSpecified;
			}
			set {
				this.nUMBER2FieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SEINEN {
			get {
				return this.sEINENField;
			}
			set {
				this.sEINENField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string GAKUNEN {
			get {
				return this.gAKUNENField;
			}
			set {
				this.gAKUNENField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAMEI {
			get {
				return this.kYOGISYAMEIField;
			}
			set {
				this.kYOGISYAMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAKANA {
			get {
				return this.kYOGISYAKANAField;
			}
			set {
				this.kYOGISYAKANAField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUMEI {
			get {
				return this.sYOZOKUMEIField;
			}
			set {
				this.sYOZOKUMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KOJINSYOZOKUTIMEI {
			get {
				return this.kOJINSYOZOKUTIMEIField;
			}
			set {
				this.kOJINSYOZOKUTIMEIField = value;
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
		public decimal KIROKU {
			get {
				return this.kIROKUField;
			}
			set {
				this.kIROKUField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUSpecified {
			get {
				return this.kIROKUFieldSpecified;
			}
			set {
				this.kIROKUFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int JYUNI {
			get {
				return this.jYUNIField;
			}
			set {
				this.jYUNIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool JYUNISpecified {
			get {
				return this.jYUNIFieldSpecified;
			}
			set {
				this.jYUNIFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string RCOMMENT {
			get {
				return this.rCOMMENTField;
			}
			set {
				this.rCOMMENTField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUKKETU {
			get {
				return this.sYUKKETUField;
			}
			set {
				this.sYUKKETUField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUKKETUSpecified {
			get {
				return this.sYUKKETUFieldSpecified;
			}
			set {
				this.sYUKKETUFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int OPENFLG {
			get {
				return this.oPENFLGField;
			}
			set {
				this.oPENFLGField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OPENFLGSpecified {
			get {
				return this.oPENFLGFieldSpecified;
			}
			set {
				this.oPENFLGFieldSpecified = value;
			}
		}
	}
}
