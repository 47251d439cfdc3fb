using System;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SEL0229Unit
	{

		private int cOMMENTNOField;

		private string cOMMENTMEIField;

		private string cOMMENTRYAKUField;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int COMMENTNO
		{
			get { return this.cOMMENTNOField; }
			set { this.cOMMENTNOField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string COMMENTMEI
		{
			get { return this.cOMMENTMEIField; }
			set { this.cOMMENTMEIField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string COMMENTRYAKU
		{
			get { return this.cOMMENTRYAKUField; }
			set { this.cOMMENTRYAKUField = value; }
		}
	}
}
