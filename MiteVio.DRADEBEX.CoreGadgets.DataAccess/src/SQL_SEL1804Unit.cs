using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class SQL_SEL1804Unit {
		
		private int cATEGORYNOField;
		
		private int kYOGINOField;
		
		private bool kYOGINOFieldSpecified;
		
		private string kYOGIMEIField;
		
		private int sYUMOKUKUBUNField;

		private bool sYUMOKUKUBUNFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int CATEGORYNO {
			get {
				return this.cATEGORYNOField;
			}
			set {
				this.cATEGORYNOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO {
			get {
				return this.kYOGINOField;
			}
			set {
				this.kYOGINOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KYOGINOSpecified {
			get {
				return this.kYOGINOFieldSpecified;
			}
			set {
				this.kYOGINOFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGIMEI {
			get {
				return this.kYOGIMEIField;
			}
			set {
				this.kYOGIMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUKUBUN {
			get {
				return this.sYUMOKUKUBUNField;
			}
			set {
				this.sYUMOKUKUBUNField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUMOKUKUBUNSpecified {
			get {
				return this.sYUMOKUKUBUNFieldSpecified;
			}
			set {
				this.sYUMOKUKUBUNFieldSpecified = value;
			}
		}
	}
}
