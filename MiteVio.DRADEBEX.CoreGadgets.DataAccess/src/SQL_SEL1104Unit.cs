using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL1104Unit {
		private int sYUBETUNOField;
		
		private string sENSYUMEIField;
		
		private decimal kIROKUField;
		
		private string hIDUKEField;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUBETUNO {
			get {
				return this.sYUBETUNOField;
			}
			set {
				this.sYUBETUNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SENSYUMEI {
			get {
				return this.sENSYUMEIField;
			}
			set {
				this.sENSYUMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal KIROKU {
			get {
				return this.kIROKUField;
			}
			set {
				this.kIROKUField = value;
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
	}
}
