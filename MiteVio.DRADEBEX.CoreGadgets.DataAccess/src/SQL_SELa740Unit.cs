using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// SQL_SELa740データ格納用クラス
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELa740Unit {
		
		private int lAPNOField;

		private bool lAPNOFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LAPNO {
			get {
				return this.lAPNOField;
			}
			set {
				this.lAPNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LAPNOSpecified {
			get {
				return this.lAPNOFieldSpecified;
			}
			set {
				this.lAPNOFieldSpecified = value;
			}
		}
	}
}
