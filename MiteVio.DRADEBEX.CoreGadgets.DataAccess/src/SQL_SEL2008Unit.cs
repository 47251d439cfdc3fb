using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	// 注意: 生成されたコードには少なくとも .NET Framework 2.0 が必要です。
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SEL2008Unit
	{

		private string hIDUKEField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string HIDUKE
		{
			get
			{
				return this.hIDUKEField;
			}
			set
			{
				this.hIDUKEField = value;
			}
		}
	}

}
