using System;
using System.Xml;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Diagnostics;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELb767Unit {
		
		private int sYOZOKUTINOField;
		
		private string sYOZOKUTIMEIField;
		
		private int pRINTNOField;

		private int jYUNIField;
		
		private int cNTField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYOZOKUTINO {
			get {
				return this.sYOZOKUTINOField;
			}
			set {
				this.sYOZOKUTINOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUTIMEI {
			get {
				return this.sYOZOKUTIMEIField;
			}
			set {
				this.sYOZOKUTIMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PRINTNO {
			get {
				return this.pRINTNOField;
			}
			set {
				this.pRINTNOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int JYUNI
		{
			get
			{
				return this.jYUNIField;
			}
			set
			{
				this.jYUNIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int CNT
		{
			get
			{
				return this.cNTField;
			}
			set
			{
				this.cNTField = value;
			}
		}
	}
	
}
