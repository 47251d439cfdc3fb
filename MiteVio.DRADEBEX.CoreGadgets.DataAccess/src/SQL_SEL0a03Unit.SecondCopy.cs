using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class SQL_SEL0a03Unit
	{
		private int tAIKAINOField;

		private bool tAIKAINOFieldSpecified;

		private int kYOGINOField;

		private bool kYOGINOFieldSpecified;

		private int sUBNOField;

		private bool sUBNOFieldSpecified;

		private int rOUNDNOField;

		private bool rOUNDNOFieldSpecified;

		private string rOUNDMEIField;

		private string kYOGIMEIField;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TAIKAINO
		{
			get
			{
				return this.tAIKAINOField;
			}
			set
			{
				this.tAIKAINOField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TAIKAINOSpecified
		{
			get
			{
				return this.tAIKAINOFieldSpecified;
			}
			set
			{
				this.tAIKAINOFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO
		{
			get
			{
				return this.kYOGINOField;
			}
			set
			{
				this.kYOGINOField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KYOGINOSpecified
		{
			get
			{
				return this.kYOGINOFieldSpecified;
			}
			set
			{
				this.kYOGINOFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBNO
		{
			get
			{
				return this.sUBNOField;
			}
			set
			{
				this.sUBNOField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SUBNOSpecified
		{
			get
			{
				return this.sUBNOFieldSpecified;
			}
			set
			{
				this.sUBNOFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDNO
		{
			get
			{
				return this.rOUNDNOField;
			}
			set
			{
				this.rOUNDNOField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ROUNDNOSpecified
		{
			get
			{
				return this.rOUNDNOFieldSpecified;
			}
			set
			{
				this.rOUNDNOFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDMEI
		{
			get
			{
				return this.rOUNDMEIField;
			}
			set
			{
				this.rOUNDMEIField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGIMEI
		{
			get
			{
				return this.kYOGIMEIField;
			}
			set
			{
				this.kYOGIMEIField = value;
			}
		}
	}
}
