using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELf134Unit {
		
		private string kYOGIMEIField;
		
		private string kYOGIKANAField;
		
		private int sEIBETUNOField;
		
		private bool sEIBETUNOFieldSpecified;
		
		private string rOUNDMEIField;
		
		private int kUMISUUField;
		
		private bool kUMISUUFieldSpecified;
		
		private int tYAKUDORIField;
		
		private bool tYAKUDORIFieldSpecified;
		
		private int pLUSField;
		
		private bool pLUSFieldSpecified;
		
		private string hIDUKEField;
		
		private string rOUNDKAISIField;
		
		private string rOUNDSYOSYUField;
		
		private int kUMINOField;
		
		private bool kUMINOFieldSpecified;
		
		private string kUMIKAISIField;
		
		private string kUMISYOSYUField;
		
		private int kYOGIFLGField;
		
		private bool kYOGIFLGFieldSpecified;
		
		private string sYUMOKUMEIField;
		
		private int sYUMOKUKUBUNField;
		
		private bool sYUMOKUKUBUNFieldSpecified;
		
		private int kIROKUKUBUNField;
		
		private bool kIROKUKUBUNFieldSpecified;
		
		private string sUBSYUMOKUMEIField;
		
		private int sUBSYUMOKUKUBUNField;
		
		private bool sUBSYUMOKUKUBUNFieldSpecified;
		
		private int sUBKIROKUKUBUNField;
		
		private bool sUBKIROKUKUBUNFieldSpecified;
		
		private string sYUBETUMEIField;
		
		private string fURYOKUField;
		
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
		public string KYOGIKANA {
			get {
				return this.kYOGIKANAField;
			}
			set {
				this.kYOGIKANAField = value;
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
		public string HIDUKE {
			get {
				return this.hIDUKEField;
			}
			set {
				this.hIDUKEField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDKAISI {
			get {
				return this.rOUNDKAISIField;
			}
			set {
				this.rOUNDKAISIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDSYOSYU {
			get {
				return this.rOUNDSYOSYUField;
			}
			set {
				this.rOUNDSYOSYUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO {
			get {
				return this.kUMINOField;
			}
			set {
				this.kUMINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUMINOSpecified {
			get {
				return this.kUMINOFieldSpecified;
			}
			set {
				this.kUMINOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KUMIKAISI {
			get {
				return this.kUMIKAISIField;
			}
			set {
				this.kUMIKAISIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KUMISYOSYU {
			get {
				return this.kUMISYOSYUField;
			}
			set {
				this.kUMISYOSYUField = value;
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
		public string SYUMOKUMEI {
			get {
				return this.sYUMOKUMEIField;
			}
			set {
				this.sYUMOKUMEIField = value;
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
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SUBSYUMOKUMEI {
			get {
				return this.sUBSYUMOKUMEIField;
			}
			set {
				this.sUBSYUMOKUMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBSYUMOKUKUBUN {
			get {
				return this.sUBSYUMOKUKUBUNField;
			}
			set {
				this.sUBSYUMOKUKUBUNField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SUBSYUMOKUKUBUNSpecified {
			get {
				return this.sUBSYUMOKUKUBUNFieldSpecified;
			}
			set {
				this.sUBSYUMOKUKUBUNFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBKIROKUKUBUN {
			get {
				return this.sUBKIROKUKUBUNField;
			}
			set {
				this.sUBKIROKUKUBUNField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SUBKIROKUKUBUNSpecified {
			get {
				return this.sUBKIROKUKUBUNFieldSpecified;
			}
			set {
				this.sUBKIROKUKUBUNFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYUBETUMEI {
			get {
				return this.sYUBETUMEIField;
			}
			set {
				this.sYUBETUMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string FURYOKU {
			get {
				return this.fURYOKUField;
			}
			set {
				this.fURYOKUField = value;
			}
		}
	}
}
