using System;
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
	public class SQL_SELf006Unit
	{

		private int pRINTNOField;

		private int tYPENOField;

		private bool tYPENOFieldSpecified;

		private int kINOUNOField;

		private bool kINOUNOFieldSpecified;

		private int sTATUSField;

		private bool sTATUSFieldSpecified;

		private int tAIKAINOField;

		private bool tAIKAINOFieldSpecified;

		private int kYOGINOField;

		private bool kYOGINOFieldSpecified;

		private int sUBNOField;

		private bool sUBNOFieldSpecified;

		private int rOUNDNOField;

		private bool rOUNDNOFieldSpecified;

		private int kUMINOField;

		private bool kUMINOFieldSpecified;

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
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TYPENO
		{
			get
			{
				return this.tYPENOField;
			}
			set
			{
				this.tYPENOField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TYPENOSpecified
		{
			get
			{
				return this.tYPENOFieldSpecified;
			}
			set
			{
				this.tYPENOFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KINOUNO
		{
			get
			{
				return this.kINOUNOField;
			}
			set
			{
				this.kINOUNOField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KINOUNOSpecified
		{
			get
			{
				return this.kINOUNOFieldSpecified;
			}
			set
			{
				this.kINOUNOFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int STATUS
		{
			get
			{
				return this.sTATUSField;
			}
			set
			{
				this.sTATUSField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool STATUSSpecified
		{
			get
			{
				return this.sTATUSFieldSpecified;
			}
			set
			{
				this.sTATUSFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

		/// <remarks/>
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
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

		/// <remarks/>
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
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

		/// <remarks/>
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
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

		/// <remarks/>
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
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO
		{
			get
			{
				return this.kUMINOField;
			}
			set
			{
				this.kUMINOField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUMINOSpecified
		{
			get
			{
				return this.kUMINOFieldSpecified;
			}
			set
			{
				this.kUMINOFieldSpecified = value;
			}
		}
	}
}
