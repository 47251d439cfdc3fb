using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SEL1817Unit
	{
		private int mAXNOField;
		private bool mAXNOFieldSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int MAXNO
		{
			get
			{
				return this.mAXNOField;
			}
			set
			{
				this.mAXNOField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MAXNOSpecified
		{
			get
			{
				return this.mAXNOFieldSpecified;
			}
			set
			{
				this.mAXNOFieldSpecified = value;
			}
		}
	}

}
