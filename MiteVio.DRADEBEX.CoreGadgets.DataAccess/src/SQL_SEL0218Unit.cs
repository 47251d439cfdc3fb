using System;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SEL0218Unit
	{

		private int kYOGISYANOField;

		private string kYOGISYAMEIField;

		private string kYOGISYAKANAField;

		private int sYOZOKUNOField;

		private string sYOZOKUMEIField;

		private string sYOZOKUKANAField;

		private string sYOZOKUTIMEIField;

		private decimal kIROKUField;

		private bool kIROKUFieldSpecified;

        private int cOUNTField;

		private bool cOUNTFieldSpecified;

		private int kIROKUKUBUNField;

		private bool kIROKUKUBUNFieldSpecified;

		private int sYUMOKUKUBUNField;

		private bool sYUMOKUKUBUNFieldSpecified;

		private int kIROKUFLGField;

		private bool kIROKUFLGFieldSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGISYANO
		{
			get { return this.kYOGISYANOField; }
			set { this.kYOGISYANOField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAMEI
		{
			get { return this.kYOGISYAMEIField; }
			set { this.kYOGISYAMEIField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAKANA
		{
			get { return this.kYOGISYAKANAField; }
			set { this.kYOGISYAKANAField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYOZOKUNO
		{
			get { return this.sYOZOKUNOField; }
			set { this.sYOZOKUNOField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUMEI
		{
			get { return this.sYOZOKUMEIField; }
			set { this.sYOZOKUMEIField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUKANA
		{
			get { return this.sYOZOKUKANAField; }
			set { this.sYOZOKUKANAField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUTIMEI
		{
			get { return this.sYOZOKUTIMEIField; }
			set { this.sYOZOKUTIMEIField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal KIROKU
		{
			get { return this.kIROKUField; }
			set { this.kIROKUField = value; }
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUSpecified
		{
			get { return this.kIROKUFieldSpecified; }
			set { this.kIROKUFieldSpecified = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int COUNT
		{
			get { return this.cOUNTField; }
			set { this.cOUNTField = value; }
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool COUNTSpecified
		{
			get { return this.cOUNTFieldSpecified; }
			set { this.cOUNTFieldSpecified = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUKUBUN
		{
			get { return this.kIROKUKUBUNField; }
			set { this.kIROKUKUBUNField = value; }
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUKUBUNSpecified
		{
			get { return this.kIROKUKUBUNFieldSpecified; }
			set { this.kIROKUKUBUNFieldSpecified = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUKUBUN
		{
			get { return this.sYUMOKUKUBUNField; }
			set { this.sYUMOKUKUBUNField = value; }
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUMOKUKUBUNSpecified
		{
			get { return this.sYUMOKUKUBUNFieldSpecified; }
			set { this.sYUMOKUKUBUNFieldSpecified = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUFLG
		{
			get { return this.kIROKUFLGField; }
			set { this.kIROKUFLGField = value; }
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUFLGSpecified
		{
			get { return this.kIROKUFLGFieldSpecified; }
			set { this.kIROKUFLGFieldSpecified = value; }
		}
	}
}
