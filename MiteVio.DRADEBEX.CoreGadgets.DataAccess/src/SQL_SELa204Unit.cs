using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	// 注意: 生成されたコードには少なくとも .NET Framework 2.0 が必要です。
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELa204Unit{
		
		private string rOUNDMEIField;
		
		private int kUMISUUField;
		
		private bool kUMISUUFieldSpecified;
		
		private int tYAKUDORIField;
		
		private bool tYAKUDORIFieldSpecified;
		
		private int pLUSField;
		
		private bool pLUSFieldSpecified;
		
		private decimal tUKAKIROKUField;
		
		private bool tUKAKIROKUFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDMEI {
			get {
				return this.rOUNDMEIField;
			}
			set {
				this.rOUNDMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMISUU {
			get {
				return this.kUMISUUField;
			}
			set {
				this.kUMISUUField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUMISUUSpecified {
			get {
				return this.kUMISUUFieldSpecified;
			}
			set {
				this.kUMISUUFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TYAKUDORI {
			get {
				return this.tYAKUDORIField;
			}
			set {
				this.tYAKUDORIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TYAKUDORISpecified {
			get {
				return this.tYAKUDORIFieldSpecified;
			}
			set {
				this.tYAKUDORIFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PLUS {
			get {
				return this.pLUSField;
			}
			set {
				this.pLUSField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PLUSSpecified {
			get {
				return this.pLUSFieldSpecified;
			}
			set {
				this.pLUSFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal TUKAKIROKU {
			get {
				return this.tUKAKIROKUField;
			}
			set {
				this.tUKAKIROKUField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TUKAKIROKUSpecified {
			get {
				return this.tUKAKIROKUFieldSpecified;
			}
			set {
				this.tUKAKIROKUFieldSpecified = value;
			}
		}
	}
	
}
