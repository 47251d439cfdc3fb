using System;
using System.Xml.Serialization;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SEL0123Unit
	{
		private int kUBUNNOField;
		private bool kUBUNNOFieldSpecified;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUBUNNO {
			get {
				return this.kUBUNNOField;
			}
			set {
				this.kUBUNNOField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUBUNNOSpecified {
			get {
				return this.kUBUNNOFieldSpecified;
			}
			set {
				this.kUBUNNOFieldSpecified = value;
			}
		}
	}
}
