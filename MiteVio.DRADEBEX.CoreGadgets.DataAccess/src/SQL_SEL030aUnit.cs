using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Diagnostics; 
using System.ComponentModel;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class SQL_SEL030aUnit {
		
		private int kUMINOField;
		
		private int lANEField;
		
		private int kYOGISYANOField;
		
		private string kYOGISYAMEIField;
		
		private string kYOGISYAKANAField;
		
		private string gAKUNENField;
		
		private string sEINENField;
		
		private string kOJINSYOZOKUTIMEIField;
		
		private string nUMBER1Field;
		
		private int nUMBER2Field;
		
		private bool nUMBER2FieldSpecified;
		
		private int sYOZOKUNOField;
		
		private string sYOZOKUMEIField;
		
		private string sYOZOKUKANAField;
		
		private int sYOZOKUTINOField;
		
		private string sYOZOKUTIMEIField;
		
		private decimal kIROKUField;
		
		private bool kIROKUFieldSpecified;
		
		private int oPENFLGField;
		
		private bool oPENFLGFieldSpecified;
		
		private int kIROKUFLGField;
		
		private bool kIROKUFLGFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO {
			get {
				return this.kUMINOField;
			}
			set {
				this.kUMINOField = value;
			}
		}
		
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
		public int SYOZOKUNO {
			get {
				return this.sYOZOKUNOField;
			}
			set {
				this.sYOZOKUNOField = value;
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
		public string SYOZOKUKANA {
			get {
				return this.sYOZOKUKANAField;
			}
			set {
				this.sYOZOKUKANAField = value;
			}
		}
		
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
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUFLG {
			get {
				return this.kIROKUFLGField;
			}
			set {
				this.kIROKUFLGField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUFLGSpecified {
			get {
				return this.kIROKUFLGFieldSpecified;
			}
			set {
				this.kIROKUFLGFieldSpecified = value;
			}
		}
	}
}
