using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	// 
	// このソース コードは xsd によって自動生成されました。バージョン =2.0.50727.1432。
	// 
	

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SELf116Unit
	{

		private int tOKUTENField;

		private bool tOKUTENFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TOKUTEN
		{
			get
			{
				return this.tOKUTENField;
			}
			set
			{
				this.tOKUTENField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TOKUTENSpecified
		{
			get
			{
				return this.tOKUTENFieldSpecified;
			}
			set
			{
				this.tOKUTENFieldSpecified = value;
			}
		}
	}
}
