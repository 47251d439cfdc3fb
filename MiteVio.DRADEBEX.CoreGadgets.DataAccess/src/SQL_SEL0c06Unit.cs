using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
/// <remarks/>
[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true)]
public class SQL_SEL0c06Unit
{

	#region local variables
	
	private string eXTEND5Field;
	
	#endregion

	#region properties
	
	/// <remarks/>
	[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string EXTEND5
	{
		get
		{
			return this.eXTEND5Field;
		}
		set
		{
			this.eXTEND5Field = value;
		}
	}

	#endregion
	
}
}
