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
	public class SQL_SELb806Unit {
		
		private int kYOGINOField;
		
		private string kYOGIMEIField;
		
		private int kYOGISYANOField;
		
		private string kYOGISYAMEIField;
		
		private string sYOZOKUMEIField;
		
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
		public string KYOGIMEI {
			get {
				return this.kYOGIMEIField;
			}
			set {
				this.kYOGIMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGISYANO {
			get {
				return this.kYOGISYANOField;
			}
			set {
				this.kYOGISYANOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAMEI {
			get {
				return this.kYOGISYAMEIField;
			}
			set {
				this.kYOGISYAMEIField = value;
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
	}
	
}
