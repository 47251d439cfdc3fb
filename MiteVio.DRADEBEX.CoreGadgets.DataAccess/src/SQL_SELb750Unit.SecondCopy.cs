using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class SQL_SELb750Unit
	{	
		
		private int tAIKAINOField;
		
		private int kYOGINOField;
		
		private int sUBNOField;
		
		private int rOUNDNOField;
		
		private int kUMINOField;
		
		private string kAISIField;
		
		private string sYOSYUField;
		
		private string bASYOField;
		
		private int rOLLCALLFLGField;
		
		private int kYOGIFLGField;
		
		private string hOSTField;
		
		private decimal sTARTTIMEField;
		
		private int lAPFLGField;
		
		private int kINOUFLGField;
		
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
		public int KYOGINO {
			get {
				return this.kYOGINOField;
			}
			set {
				this.kYOGINOField = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBNO {
			get {
				return this.sUBNOField;
			}
			set {
				this.sUBNOField = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDNO {
			get {
				return this.rOUNDNOField;
			}
			set {
				this.rOUNDNOField = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO {
			get {
				return this.kUMINOField;
			}
			set {
				this.kUMINOField = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KAISI {
			get {
				return this.kAISIField;
			}
			set {
				this.kAISIField = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOSYU {
			get {
				return this.sYOSYUField;
			}
			set {
				this.sYOSYUField = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string BASYO {
			get {
				return this.bASYOField;
			}
			set {
				this.bASYOField = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROLLCALLFLG {
			get {
				return this.rOLLCALLFLGField;
			}
			set {
				this.rOLLCALLFLGField = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGIFLG {
			get {
				return this.kYOGIFLGField;
			}
			set {
				this.kYOGIFLGField = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string HOST {
			get {
				return this.hOSTField;
			}
			set {
				this.hOSTField = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal STARTTIME {
			get {
				return this.sTARTTIMEField;
			}
			set {
				this.sTARTTIMEField = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LAPFLG {
			get {
				return this.lAPFLGField;
			}
			set {
				this.lAPFLGField = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KINOUFLG {
			get {
				return this.kINOUFLGField;
			}
			set {
				this.kINOUFLGField = value;
			}
		}
	}
}
