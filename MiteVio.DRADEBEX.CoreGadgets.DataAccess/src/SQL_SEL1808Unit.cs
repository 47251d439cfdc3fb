using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1808Unit
    {
		private int sIGINOField;
		private decimal kIROKUField;
		private bool kIROKUFieldSpecified;
		private string eXTEND1Field;
		private string eXTEND2Field;
		private string eXTEND3Field;
	
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SIGINO {
			get {
				return sIGINOField;
			}
			set {
				sIGINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal KIROKU {
			get {
				return kIROKUField;
			}
			set {
				kIROKUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUSpecified {
			get {
				return kIROKUFieldSpecified;
			}
			set {
				kIROKUFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND1 {
			get {
				return eXTEND1Field;
			}
			set {
				eXTEND1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND2 {
			get {
				return eXTEND2Field;
			}
			set {
				eXTEND2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND3 {
			get {
				return eXTEND3Field;
			}
			set {
				eXTEND3Field = value;
			}
		}
	}
}
