using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
 
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class SQL_SEL1606Unit {
		
		private int tAIKAINOField;
		
		private int tAIKOSENNOField;
		
		private int kYOGINOField;
		
		private int sEIBETUNOField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TAIKAINO {
			get {
				return this.tAIKAINOField;
			}
			set {
				this.tAIKAINOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TAIKOSENNO {
			get {
				return this.tAIKOSENNOField;
			}
			set {
				this.tAIKOSENNOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO {
			get {
				return this.kYOGINOField;
			}
			set {
				this.kYOGINOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SEIBETUNO {
			get {
				return this.sEIBETUNOField;
			}
			set {
				this.sEIBETUNOField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public partial class SQL_SEL1606 : QueryEvaluator, IEnumerable<SQL_SEL1606Unit>,IEnumerable
	{
		private SQL_SEL1606Unit[] itemsField;
        
		private SQL_SEL1606Parameters parameters;

		protected DataSet resultSet;

		[XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1606Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		public override string Id
		{
			get { return "SQL_SEL1606"; }
		}

		public override string Query {
			get {
				return @"SELECT TK.TAIKAINO, TK.TAIKOSENNO, K.KYOGINO, K.SEIBETUNO FROM TBL_TAIKOU_KYOGI AS TK, TBL_KYOGI AS K WHERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKOSENNO = @TAIKOSENNO AND TK.TAIKAINO = K.TAIKAINO AND TK.KYOGINO = K.KYOGINO";
			}
		}

		public SQL_SEL1606Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public DataSet ResultSet {
			  get { return this.resultSet; }
		}

		public SQL_SEL1606Unit this[int index]
		{
			get { return this.Items[index]; }
		}

		IEnumerator<SQL_SEL1606Unit> IEnumerable<SQL_SEL1606Unit>.GetEnumerator()
		{
			foreach (SQL_SEL1606Unit unit in this.Items)
			{
				yield return unit;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SEL1606Unit>) this).GetEnumerator();
		}

		public SQL_SEL1606(SQL_SEL1606Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			resultSet = new DataSet();
			try
			{
				SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
				SqlCommand command = dataAdapter.SelectCommand;
				command.Transaction = Transaction;
				SqlParameterCollection prams = command.Parameters;
				prams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				prams.Add("@TAIKOSENNO", SqlDbType.Int).Value = parameters.TAIKOSENNO;
				dataAdapter.Fill(resultSet);
				List<SQL_SEL1606Unit> unitList = new List<SQL_SEL1606Unit>();
				if (resultSet.Tables.Count>0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SEL1606Unit unit = new SQL_SEL1606Unit();
						unitList.Add(unit);
						unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
						unit.TAIKOSENNO = ConvertToInt32(row["TAIKOSENNO"]);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
					}
					Items = unitList.ToArray();
				}
			}
			catch (Exception)
			{
				throw;
			}
			return 0;
		}
	}
}
