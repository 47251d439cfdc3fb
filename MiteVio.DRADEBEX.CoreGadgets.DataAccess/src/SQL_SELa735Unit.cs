using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELa735Unit {
        private int sYUMOKUNOField;

        private bool sYUMOKUNOFieldSpecified;

        private int idField;

        private bool idFieldSpecified;

        private int kONSEINOField;

        private bool kONSEINOFieldSpecified;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUNO {
			get {
				return this.sYUMOKUNOField;
			}
			set {
				this.sYUMOKUNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUMOKUNOSpecified {
			get {
				return this.sYUMOKUNOFieldSpecified;
			}
			set {
				this.sYUMOKUNOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ID {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IDSpecified {
			get {
				return this.idFieldSpecified;
			}
			set {
				this.idFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KONSEINO {
			get {
				return this.kONSEINOField;
			}
			set {
				this.kONSEINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KONSEINOSpecified {
			get {
				return this.kONSEINOFieldSpecified;
			}
			set {
				this.kONSEINOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUKUBUN {
			get {
				return this.sYUMOKUKUBUNField;
			}
			set {
				this.sYUMOKUKUBUNField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUMOKUKUBUNSpecified {
			get {
				return this.sYUMOKUKUBUNFieldSpecified;
			}
			set {
				this.sYUMOKUKUBUNFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUKUBUN {
			get {
				return this.kIROKUKUBUNField;
			}
			set {
				this.kIROKUKUBUNField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUKUBUNSpecified {
			get {
				return this.kIROKUKUBUNFieldSpecified;
			}
			set {
				this.kIROKUKUBUNFieldSpecified = value;
			}
		}
	}
}
