using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region ユニット

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class SQL_SELa213Unit
	{
		private int lAPSUField;
		private bool lAPSUFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LAPSU {
			get {
				return this.lAPSUField;
			}
			set {
				this.lAPSUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LAPSUSpecified {
			get {
				return this.lAPSUFieldSpecified;
			}
			set {
				this.lAPSUFieldSpecified = value;
			}
		}
	}

	#endregion ユニット
}

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SELa507Parameters
	{

		private int TAIKAINO_;

		private int KYOGINO_;

		public int TAIKAINO
		{
			get
			{
				return this.TAIKAINO_;
			}
			set
			{
				this.TAIKAINO_ = value;
			}
		}

		public int KYOGINO
		{
			get
			{
				return this.KYOGINO_;
			}
			set
			{
				this.KYOGINO_ = value;
			}
		}
	}

	public class SQL_SELa501Parameters
	{

		private int TAIKAINO_;

		private int KYOGINO_;

		private int SUBNO_;

		private int ROUNDNO_;

		private int KUMINO_;

		private int LANE_;

		public int TAIKAINO
		{
			get
			{
				return this.TAIKAINO_;
			}
			set
			{
				this.TAIKAINO_ = value;
			}
		}

		public int KYOGINO
		{
			get
			{
				return this.KYOGINO_;
			}
			set
			{
				this.KYOGINO_ = value;
			}
		}

		public int SUBNO
		{
			get
			{
				return this.SUBNO_;
			}
			set
			{
				this.SUBNO_ = value;
			}
		}

		public int ROUNDNO
		{
			get
			{
				return this.ROUNDNO_;
			}
			set
			{
				this.ROUNDNO_ = value;
			}
		}

		public int KUMINO
		{
			get
			{
				return this.KUMINO_;
			}
			set
			{
				this.KUMINO_ = value;
			}
		}

		public int LANE
		{
			get
			{
				return this.LANE_;
			}
			set
			{
				this.LANE_ = value;
			}
		}
	}
}
