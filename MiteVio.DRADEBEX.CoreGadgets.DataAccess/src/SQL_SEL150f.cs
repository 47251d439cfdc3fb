using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SEL150fParameters
	{
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		public int TAIKAINO
		{
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}
		public int KYOGINO
		{
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}
		public int SUBNO
		{
			get { return this.SUBNO_; }
			set { this.SUBNO_ = value; }
		}
		public int ROUNDNO
		{
			get { return this.ROUNDNO_; }
			set { this.ROUNDNO_ = value; }
		}
		public int KUMINO
		{
			get { return this.KUMINO_; }
			set { this.KUMINO_ = value; }
		}
	}
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public partial class SQL_SEL150f : QueryEvaluator, IEnumerable<SQL_SEL150fUnit>,IEnumerable
	{
		
		private SQL_SEL150fParameters parameters;

		protected DataSet resultSet;

		private SQL_SEL150fUnit[] itemsField;

		public override string Id
		{
			get { return "SQL_SEL150f"; }
		}

		public override string Query {
			get {
				return @"SELECT DISTINCT EXTEND1 FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND EXTEND1 <> '' ORDER BY EXTEND1";
			}
		}

		public SQL_SEL150fParameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public DataSet ResultSet {
			  get { return this.resultSet; }
		}

		public SQL_SEL150fUnit this[int index]
		{
			get { return this.Items[index]; }
		}

		IEnumerator<SQL_SEL150fUnit> IEnumerable<SQL_SEL150fUnit>.GetEnumerator()
		{
			foreach (SQL_SEL150fUnit unit in this.Items)
			{
				yield return unit;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SEL150fUnit>) this).GetEnumerator();
		}

		public SQL_SEL150f(SQL_SEL150fParameters parameters)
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
				prams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				prams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				prams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				prams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				dataAdapter.Fill(resultSet);
				List<SQL_SEL150fUnit> unitList = new List<SQL_SEL150fUnit>();
				if (resultSet.Tables.Count>0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SEL150fUnit unit = new SQL_SEL150fUnit();
						unitList.Add(unit);
						unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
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

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL150fUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
	}
