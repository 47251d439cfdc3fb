using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL032bUnit {
    
		private int cOUNTField;
		
		private bool cOUNTFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int COUNT {
			get {
				return this.cOUNTField;
			}
			set {
				this.cOUNTField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool COUNTSpecified {
			get {
				return this.cOUNTFieldSpecified;
			}
			set {
				this.cOUNTFieldSpecified = value;
			}
		}
	}
}
