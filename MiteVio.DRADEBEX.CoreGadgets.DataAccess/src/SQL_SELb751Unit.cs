using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public partial class SQL_SELb751Unit
	{	
		
		private int kYOGINOField;
		
		private decimal kIROKUField;
		
		private bool kIROKUFieldSpecified;
		
		private int oPENFLGField;
		
		private bool oPENFLGFieldSpecified;
		
		private int kIROKUFLGField;
		
		private bool kIROKUFLGFieldSpecified;
		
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
		public decimal KIROKU {
			get {
				return this.kIROKUField;
			}
			set {
				this.kIROKUField = value;
			}
		}
		
		[XmlIgnoreAttribute()]
		public bool KIROKUSpecified {
			get {
				return this.kIROKUFieldSpecified;
			}
			set {
				this.kIROKUFieldSpecified = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int OPENFLG {
			get {
				return this.oPENFLGField;
			}
			set {
				this.oPENFLGField = value;
			}
		}
		
		[XmlIgnoreAttribute()]
		public bool OPENFLGSpecified {
			get {
				return this.oPENFLGFieldSpecified;
			}
			set {
				this.oPENFLGFieldSpecified = value;
			}
		}
		
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUFLG {
			get {
				return this.kIROKUFLGField;
			}
			set {
				this.kIROKUFLGField = value;
			}
		}
		
		[XmlIgnoreAttribute()]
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
