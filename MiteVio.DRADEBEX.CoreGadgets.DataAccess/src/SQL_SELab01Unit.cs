using System.Xml;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[XmlTypeAttribute(AnonymousType=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SELab01Unit {
		
		private int cOUNTField;
		
		private bool cOUNTFieldSpecified;
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int COUNT {
			get {
				return this.cOUNTField;
			}
			set {
				this.cOUNTField = value;
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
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
