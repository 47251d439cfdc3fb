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
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELf10bUnit {
		
		private int rEKIDAINOField;
		
		private int kYOGINOField;
		
		private int sABUNOField;
		
		private bool sABUNOFieldSpecified;
		
		private decimal kIROKUField;
		
		private bool kIROKUFieldSpecified;
		
		private string sENSYUMEIField;
		
		private string sYOZOKUMEIField;
		
		private string hIDUKEField;
		
		private int sOKUTEIField;
		
		private bool sOKUTEIFieldSpecified;
		
		private string kOJINSYOZOKUTIMEIField;
		
		private int cOMMENTNOField;
		
		private bool cOMMENTNOFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int REKIDAINO {
			get {
				return this.rEKIDAINOField;
			}
			set {
				this.rEKIDAINOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO {
			get {
				return this.kYOGINOField;
			}
			set {
				this.kYOGINOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SABUNO {
			get {
				return this.sABUNOField;
			}
			set {
				this.sABUNOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SABUNOSpecified {
			get {
				return this.sABUNOFieldSpecified;
			}
			set {
				this.sABUNOFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal KIROKU {
			get {
				return this.kIROKUField;
			}
			set {
				this.kIROKUField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUSpecified {
			get {
				return this.kIROKUFieldSpecified;
			}
			set {
				this.kIROKUFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SENSYUMEI {
			get {
				return this.sENSYUMEIField;
			}
			set {
				this.sENSYUMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUMEI {
			get {
				return this.sYOZOKUMEIField;
			}
			set {
				this.sYOZOKUMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string HIDUKE {
			get {
				return this.hIDUKEField;
			}
			set {
				this.hIDUKEField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SOKUTEI {
			get {
				return this.sOKUTEIField;
			}
			set {
				this.sOKUTEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SOKUTEISpecified {
			get {
				return this.sOKUTEIFieldSpecified;
			}
			set {
				this.sOKUTEIFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KOJINSYOZOKUTIMEI {
			get {
				return this.kOJINSYOZOKUTIMEIField;
			}
			set {
				this.kOJINSYOZOKUTIMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int COMMENTNO {
			get {
				return this.cOMMENTNOField;
			}
			set {
				this.cOMMENTNOField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool COMMENTNOSpecified {
			get {
				return this.cOMMENTNOFieldSpecified;
			}
			set {
				this.cOMMENTNOFieldSpecified = value;
			}
		}
	}
	
}
