using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL0c0bUnit {
		
		private int sENSYUNOField;
		
		private string kYOGISYAMEIField;
		
		private string sYOZOKUTIMEIField;
		
		private int jYUNIField;
		
		private bool jYUNIFieldSpecified;
		
		private string kIROKUField;
		
		private string eXTEND5Field;
		
		private string rCOMMENTField;
		
		private int kUMIField;
		
		private bool kUMIFieldSpecified;
		
		private int lANEField;
		
		private bool lANEFieldSpecified;
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.Int32 SENSYUNO {
			get {
				return this.sENSYUNOField;
			}
			set {
				this.sENSYUNOField = value;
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
		public System.Int32 JYUNI {
			get {
				return this.jYUNIField;
			}
			set {
				this.jYUNIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool JYUNISpecified {
			get {
				return this.jYUNIFieldSpecified;
			}
			set {
				this.jYUNIFieldSpecified = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KIROKU {
			get {
				return this.kIROKUField;
			}
			set {
				this.kIROKUField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND5 {
			get {
				return this.eXTEND5Field;
			}
			set {
				this.eXTEND5Field = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string RCOMMENT {
			get {
				return this.rCOMMENTField;
			}
			set {
				this.rCOMMENTField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.Int32 KUMI {
			get {
				return this.kUMIField;
			}
			set {
				this.kUMIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUMISpecified {
			get {
				return this.kUMIFieldSpecified;
			}
			set {
				this.kUMIFieldSpecified = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.Int32 LANE {
			get {
				return this.lANEField;
			}
			set {
				this.lANEField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LANESpecified {
			get {
				return this.lANEFieldSpecified;
			}
			set {
				this.lANEFieldSpecified = value;
			}
		}
	}
}
