using System;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Serializable()]
	public class SQL_SEL1203Unit {
		private int kYOGISYANOField;
		private string kYOGISYAMEIField;
		private string kYOGISYAKANAField;
		private string nUMBER1Field;
		private int nUMBER2Field;
		private bool nUMBER2FieldSpecified;
		private string sYOZOKUMEIField;
		private string kOJINSYOZOKUTIMEIField;
		private string gAKUNENField;
		private string sEINENField;
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGISYANO {
			get {
				return this.kYOGISYANOField;
			}
			set {
				this.kYOGISYANOField = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAMEI {
			get {
				return this.kYOGISYAMEIField;
			}
			set {
				this.kYOGISYAMEIField = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAKANA {
			get {
				return this.kYOGISYAKANAField;
			}
			set {
				this.kYOGISYAKANAField = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NUMBER1 {
			get {
				return this.nUMBER1Field;
			}
			set {
				this.nUMBER1Field = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int NUMBER2 {
			get {
				return this.nUMBER2Field;
			}
			set {
				this.nUMBER2Field = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NUMBER2Specified {
			get {
				return this.nUMBER2FieldSpecified;
			}
			set {
				this.nUMBER2FieldSpecified = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUMEI {
			get {
				return this.sYOZOKUMEIField;
			}
			set {
				this.sYOZOKUMEIField = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KOJINSYOZOKUTIMEI {
			get {
				return this.kOJINSYOZOKUTIMEIField;
			}
			set {
				this.kOJINSYOZOKUTIMEIField = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string GAKUNEN {
			get {
				return this.gAKUNENField;
			}
			set {
				this.gAKUNENField = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SEINEN {
			get {
				return this.sEINENField;
			}
			set {
				this.sEINENField = value;
			}
		}
	}
}
