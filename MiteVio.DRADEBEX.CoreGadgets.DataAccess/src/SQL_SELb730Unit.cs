using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// SQL_SELb730データ格納用クラス
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELb730Unit {
		
		private string kYOGIMEIField;

		private int sYUMOKUKUBUNField;

		private bool sYUMOKUKUBUNFieldSpecified;

		private int kIROKUKUBUNField;

		private bool kIROKUKUBUNFieldSpecified;
		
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
