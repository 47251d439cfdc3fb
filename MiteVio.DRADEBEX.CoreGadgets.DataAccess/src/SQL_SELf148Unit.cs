using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class SQL_SELf148Unit
	{


		private int sYOZOKUNOField;

		private string sYOZOKUMEIField;

		private string sYOZOKUKANAField;

		private string sYOZOKUSEISIKIField;

		private string sYOZOKURYAKUField;

		private string sYOZOKUTIMEIField;



/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public int SYOZOKUNO
	{
	get
	{
		return this.sYOZOKUNOField;
	}
	set
	{
		this.sYOZOKUNOField = value;
	}
	}
/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string SYOZOKUMEI
	{
	get
	{
		return this.sYOZOKUMEIField;
	}
	set
	{
		this.sYOZOKUMEIField = value;
	}
	}
/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string SYOZOKUKANA
	{
	get
	{
		return this.sYOZOKUKANAField;
	}
	set
	{
		this.sYOZOKUKANAField = value;
	}
	}
/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string SYOZOKUSEISIKI
	{
	get
	{
		return this.sYOZOKUSEISIKIField;
	}
	set
	{
		this.sYOZOKUSEISIKIField = value;
	}
	}
/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string SYOZOKURYAKU
	{
	get
	{
		return this.sYOZOKURYAKUField;
	}
	set
	{
		this.sYOZOKURYAKUField = value;
	}
	}
/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string SYOZOKUTIMEI
	{
	get
	{
		return this.sYOZOKUTIMEIField;
	}
	set
	{
		this.sYOZOKUTIMEIField = value;
	}
	}
}}
