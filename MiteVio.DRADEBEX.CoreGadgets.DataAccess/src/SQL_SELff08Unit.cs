namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System.Xml.Serialization;

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELff08Unit {
		
		private int tAIKAINOField;
		
		private int kYOGINOField;
		
		private int sUBNOField;
		
		private int rOUNDNOField;
		
		private string rOUNDMEIField;
		
		private int kUMISUUField;
		
		private bool kUMISUUFieldSpecified;
		
		private int kUMINONINZUUField;
		
		private bool kUMINONINZUUFieldSpecified;
		
		private string hIDUKEField;
		
		private string kAISIField;
		
		private string sYOSYUField;
		
		private int tYAKUDORIField;
		
		private bool tYAKUDORIFieldSpecified;
		
		private int pLUSField;
		
		private bool pLUSFieldSpecified;
		
		private string bASYOField;
		
		private decimal tUKAKIROKUField;
		
		private bool tUKAKIROKUFieldSpecified;
		
		private int kUMIWAKEFLGField;
		
		private bool kUMIWAKEFLGFieldSpecified;
		
		private int rOLLCALLFLGField;
		
		private bool rOLLCALLFLGFieldSpecified;
		
		private int kYOGIFLGField;
		
		private bool kYOGIFLGFieldSpecified;
		
		private string hOSTField;
		
		private int kAISILANEField;
		
		private bool kAISILANEFieldSpecified;
		
		private int lANESUUField;
		
		private bool lANESUUFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

		public int TAIKAINO {
			get {
				return this.tAIKAINOField;
			}
			set {
				this.tAIKAINOField = value;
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
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBNO {
			get {
				return this.sUBNOField;
			}
			set {
				this.sUBNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDNO {
			get {
				return this.rOUNDNOField;
			}
			set {
				this.rOUNDNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDMEI {
			get {
				return this.rOUNDMEIField;
			}
			set {
				this.rOUNDMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMISUU {
			get {
				return this.kUMISUUField;
			}
			set {
				this.kUMISUUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUMISUUSpecified {
			get {
				return this.kUMISUUFieldSpecified;
			}
			set {
				this.kUMISUUFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINONINZUU {
			get {
				return this.kUMINONINZUUField;
			}
			set {
				this.kUMINONINZUUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUMINONINZUUSpecified {
			get {
				return this.kUMINONINZUUFieldSpecified;
			}
			set {
				this.kUMINONINZUUFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string HIDUKE {
			get {
				return this.hIDUKEField;
			}
			set {
				this.hIDUKEField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KAISI {
			get {
				return this.kAISIField;
			}
			set {
				this.kAISIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOSYU {
			get {
				return this.sYOSYUField;
			}
			set {
				this.sYOSYUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TYAKUDORI {
			get {
				return this.tYAKUDORIField;
			}
			set {
				this.tYAKUDORIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TYAKUDORISpecified {
			get {
				return this.tYAKUDORIFieldSpecified;
			}
			set {
				this.tYAKUDORIFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PLUS {
			get {
				return this.pLUSField;
			}
			set {
				this.pLUSField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PLUSSpecified {
			get {
				return this.pLUSFieldSpecified;
			}
			set {
				this.pLUSFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string BASYO {
			get {
				return this.bASYOField;
			}
			set {
				this.bASYOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal TUKAKIROKU {
			get {
				return this.tUKAKIROKUField;
			}
			set {
				this.tUKAKIROKUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TUKAKIROKUSpecified {
			get {
				return this.tUKAKIROKUFieldSpecified;
			}
			set {
				this.tUKAKIROKUFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMIWAKEFLG {
			get {
				return this.kUMIWAKEFLGField;
			}
			set {
				this.kUMIWAKEFLGField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUMIWAKEFLGSpecified {
			get {
				return this.kUMIWAKEFLGFieldSpecified;
			}
			set {
				this.kUMIWAKEFLGFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROLLCALLFLG {
			get {
				return this.rOLLCALLFLGField;
			}
			set {
				this.rOLLCALLFLGField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ROLLCALLFLGSpecified {
			get {
				return this.rOLLCALLFLGFieldSpecified;
			}
			set {
				this.rOLLCALLFLGFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGIFLG {
			get {
				return this.kYOGIFLGField;
			}
			set {
				this.kYOGIFLGField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KYOGIFLGSpecified {
			get {
				return this.kYOGIFLGFieldSpecified;
			}
			set {
				this.kYOGIFLGFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string HOST {
			get {
				return this.hOSTField;
			}
			set {
				this.hOSTField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KAISILANE {
			get {
				return this.kAISILANEField;
			}
			set {
				this.kAISILANEField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KAISILANESpecified {
			get {
				return this.kAISILANEFieldSpecified;
			}
			set {
				this.kAISILANEFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LANESUU {
			get {
				return this.lANESUUField;
			}
			set {
				this.lANESUUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LANESUUSpecified {
			get {
				return this.lANESUUFieldSpecified;
			}
			set {
				this.lANESUUFieldSpecified = value;
			}
		}
	}
}
