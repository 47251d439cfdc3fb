using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	// 注意: 生成されたコードには少なくとも .NET Framework 2.0 が必要です。
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.SerializableAttribute()]
	public class SQL_SELa006Unit
	{

		private int pRINTNOField;

		private bool pRINTNOFieldSpecified;

		private int sYUBETUNOField;

		private string sYUBETUMEIField;

		private string sYUBETUKANAField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PRINTNO
		{
			get
			{
				return this.pRINTNOField;
			}
			set
			{
				this.pRINTNOField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PRINTNOSpecified
		{
			get
			{
				return this.pRINTNOFieldSpecified;
			}
			set
			{
				this.pRINTNOFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUBETUNO
		{
			get
			{
				return this.sYUBETUNOField;
			}
			set
			{
				this.sYUBETUNOField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYUBETUMEI
		{
			get
			{
				return this.sYUBETUMEIField;
			}
			set
			{
				this.sYUBETUMEIField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYUBETUKANA
		{
			get
			{
				return this.sYUBETUKANAField;
			}
			set
			{
				this.sYUBETUKANAField = value;
			}
		}
	}

}
