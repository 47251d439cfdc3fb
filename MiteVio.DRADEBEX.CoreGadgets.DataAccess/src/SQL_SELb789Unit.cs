using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SELb789Unit
	{

		private int cOLUMN_IDField;

		private int mAX_LENGTHField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int COLUMN_ID
		{
			get
			{
				return this.cOLUMN_IDField;
			}
			set
			{
				this.cOLUMN_IDField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int MAX_LENGTH
		{
			get
			{
				return this.mAX_LENGTHField;
			}
			set
			{
				this.mAX_LENGTHField = value;
			}
		}
	}
}
