using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELff04Unit
	{
		private int tAIKAINOField;
		private int kYOGINOField;
		private int sUBNOField;
		private int rOUNDNOField;
		private int kUMINOField;
		private int lANEField;
		private int sOUJUNField;
		private int kYOGISYANOField;
		private bool kYOGISYANOFieldSpecified;
		private int kUMINO_LField;
		private int kYOGISYANO_LField;
		private bool kYOGISYANO_LFieldSpecified;
		private int lANE_LField;
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int TAIKAINO
		{
			get { return this.tAIKAINOField; }
			set { this.tAIKAINOField = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int KYOGINO
		{
			get { return this.kYOGINOField; }
			set { this.kYOGINOField = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int SUBNO
		{
			get { return this.sUBNOField; }
			set { this.sUBNOField = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int ROUNDNO
		{
			get { return this.rOUNDNOField; }
			set { this.rOUNDNOField = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int KUMINO
		{
			get { return this.kUMINOField; }
			set { this.kUMINOField = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int LANE
		{
			get { return this.lANEField; }
			set { this.lANEField = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int SOUJUN
		{
			get { return this.sOUJUNField; }
			set { this.sOUJUNField = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int KYOGISYANO
		{
			get { return this.kYOGISYANOField; }
			set { this.kYOGISYANOField = value; }
		}
		
		[XmlIgnoreAttribute()]
		public bool KYOGISYANOSpecified
		{
			get { return this.kYOGISYANOFieldSpecified; }
			set { this.kYOGISYANOFieldSpecified = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int KUMINO_L
		{
			get { return this.kUMINO_LField; }
			set { this.kUMINO_LField = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int KYOGISYANO_L
		{
			get { return this.kYOGISYANO_LField; }
			set { this.kYOGISYANO_LField = value; }
		}
		
		[XmlIgnoreAttribute()]
		public bool KYOGISYANO_LSpecified
		{
			get { return this.kYOGISYANO_LFieldSpecified; }
			set { this.kYOGISYANO_LFieldSpecified = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int LANE_L
		{
			get { return this.lANE_LField; }
			set { this.lANE_LField = value; }
		}
	}
}
