using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
/// <remarks/>
[GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true)]
public class SQL_SEL0d05Unit
{

	#region local variables
	
	private long rOWNUMField;
	
	private bool rOWNUMFieldSpecified;

	private string sYUMOKUMEIField;

	private decimal kIROKUField;
	
	private bool kIROKUFieldSpecified;

	private string eXTEND1Field;

	private string eXTEND3Field;

	private string rCOMMENTField;

	private int pLUSField;
	
	private bool pLUSFieldSpecified;
	
	#endregion

	#region properties
	
	/// <remarks/>
	[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public long ROWNUM
	{
		get
		{
			return this.rOWNUMField;
		}
		set
		{
			this.rOWNUMField = value;
		}
	}
	
	/// <remarks/>
	[XmlIgnoreAttribute()]
	public bool ROWNUMSpecified
	{
		get
		{
			return this.rOWNUMFieldSpecified;
		}
		set
		{
			this.rOWNUMFieldSpecified = value;
		}
	}

	/// <remarks/>
	[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string SYUMOKUMEI
	{
		get
		{
			return this.sYUMOKUMEIField;
		}
		set
		{
			this.sYUMOKUMEIField = value;
		}
	}

	/// <remarks/>
	[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public decimal KIROKU
	{
		get
		{
			return this.kIROKUField;
		}
		set
		{
			this.kIROKUField = value;
		}
	}
	
	/// <remarks/>
	[XmlIgnoreAttribute()]
	public bool KIROKUSpecified
	{
		get
		{
			return this.kIROKUFieldSpecified;
		}
		set
		{
			this.kIROKUFieldSpecified = value;
		}
	}

	/// <remarks/>
	[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string EXTEND1
	{
		get
		{
			return this.eXTEND1Field;
		}
		set
		{
			this.eXTEND1Field = value;
		}
	}

	/// <remarks/>
	[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string EXTEND3
	{
		get
		{
			return this.eXTEND3Field;
		}
		set
		{
			this.eXTEND3Field = value;
		}
	}

	/// <remarks/>
	[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string RCOMMENT
	{
		get
		{
			return this.rCOMMENTField;
		}
		set
		{
			this.rCOMMENTField = value;
		}
	}

	/// <remarks/>
	[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public int PLUS
	{
		get
		{
			return this.pLUSField;
		}
		set
		{
			this.pLUSField = value;
		}
	}
	
	/// <remarks/>
	[XmlIgnoreAttribute()]
	public bool PLUSSpecified
	{
		get
		{
			return this.pLUSFieldSpecified;
		}
		set
		{
			this.pLUSFieldSpecified = value;
		}
	}

	#endregion
	
}
}
