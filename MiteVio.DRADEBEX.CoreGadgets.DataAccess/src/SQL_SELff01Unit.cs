using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class SQL_SELff01Unit
	{


		private int tAIKAINOField;

		private int kYOGINOField;

		private int kYOGISYANOField;

		private decimal kIROKUField;

		private bool kIROKUFieldSpecified;

		private int oPENFLGField;

		private bool oPENFLGFieldSpecified;

		private int kIROKUFLGField;

		private bool kIROKUFLGFieldSpecified;



/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public int TAIKAINO
	{
	get
	{
		return this.tAIKAINOField;
	}
	set
	{
		this.tAIKAINOField = value;
	}
	}
/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public int KYOGINO
	{
	get
	{
		return this.kYOGINOField;
	}
	set
	{
		this.kYOGINOField = value;
	}
	}
/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public int KYOGISYANO
	{
	get
	{
		return this.kYOGISYANOField;
	}
	set
	{
		this.kYOGISYANOField = value;
	}
	}
/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
	[System.Xml.Serialization.XmlIgnoreAttribute()]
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
	[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public int OPENFLG
	{
	get
	{
		return this.oPENFLGField;
	}
	set
	{
		this.oPENFLGField = value;
	}
	}
/// <remarks/>
	[System.Xml.Serialization.XmlIgnoreAttribute()]
	public bool OPENFLGSpecified
	{
	get
	{
		return this.oPENFLGFieldSpecified;
	}
	set
	{
		this.oPENFLGFieldSpecified = value;
	}
	}
/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public int KIROKUFLG
	{
	get
	{
		return this.kIROKUFLGField;
	}
	set
	{
		this.kIROKUFLGField = value;
	}
	}
/// <remarks/>
	[System.Xml.Serialization.XmlIgnoreAttribute()]
	public bool KIROKUFLGSpecified
	{
	get
	{
		return this.kIROKUFLGFieldSpecified;
	}
	set
	{
		this.kIROKUFLGFieldSpecified = value;
	}
	}
}}
