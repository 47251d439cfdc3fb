using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SELb811Unit
	{

		private int tAIKAINOField;

		private int kYOGINOField;

		private int kYOGISYANOField;

		private int idField;

		private bool idFieldSpecified;

		private int sYUMOKUNOField;

		private string sYUMOKUMEIField;

		private decimal kIROKUField;

		private bool kIROKUFieldSpecified;

		private int kIROKUFLGField;

		private bool kIROKUFLGFieldSpecified;

		private int kIROKUKUBUNField;

		private bool kIROKUKUBUNFieldSpecified;

		private int sYUMOKUKUBUNField;

		private bool sYUMOKUKUBUNFieldSpecified;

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
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGISYANO
		{
			get
			{
				return this.kYOGISYANOField;
			}
			set
			{
				this.kYOGISYANOField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ID
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IDSpecified
		{
			get
			{
				return this.idFieldSpecified;
			}
			set
			{
				this.idFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUNO
		{
			get
			{
				return this.sYUMOKUNOField;
			}
			set
			{
				this.sYUMOKUNOField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYUMOKUMEI
		{
			get
			{
				return this.sYUMOKUMEIField;
			}
			set
			{
				this.sYUMOKUMEIField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal KIROKU
		{
			get
			{
				return this.kIROKUField;
			}
			set
			{
				this.kIROKUField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUSpecified
		{
			get
			{
				return this.kIROKUFieldSpecified;
			}
			set
			{
				this.kIROKUFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUFLG
		{
			get
			{
				return this.kIROKUFLGField;
			}
			set
			{
				this.kIROKUFLGField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUFLGSpecified
		{
			get
			{
				return this.kIROKUFLGFieldSpecified;
			}
			set
			{
				this.kIROKUFLGFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUKUBUN
		{
			get
			{
				return this.kIROKUKUBUNField;
			}
			set
			{
				this.kIROKUKUBUNField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUKUBUNSpecified
		{
			get
			{
				return this.kIROKUKUBUNFieldSpecified;
			}
			set
			{
				this.kIROKUKUBUNFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUKUBUN
		{
			get
			{
				return this.sYUMOKUKUBUNField;
			}
			set
			{
				this.sYUMOKUKUBUNField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUMOKUKUBUNSpecified
		{
			get
			{
				return this.sYUMOKUKUBUNFieldSpecified;
			}
			set
			{
				this.sYUMOKUKUBUNFieldSpecified = value;
			}
		}
	}
}
