using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true), XmlRoot(Namespace="", IsNullable=false)]
	[DebuggerStepThrough]
	[GeneratedCode("xsd", "2.0.50727.1432")]
	public class SQL_SELa30a : QueryEvaluator, IEnumerable<SQL_SELa30aUnit>
	{
		public SQL_SELa30aUnit this[int index]
		{
			get { return Items[index]; }
		}
		#region IEnumerable<SQL_SELa30aUnit> Members
		IEnumerator<SQL_SELa30aUnit> IEnumerable<SQL_SELa30aUnit>.GetEnumerator()
		{
			foreach (SQL_SELa30aUnit unit in Items)
			{
				yield return unit;
			}
		}
		#endregion
		#region IEnumerable Members
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SELa30aUnit>) this).GetEnumerator();
		}
		#endregion
		[XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELa30aUnit[] Items
		{
			get
			{
				return itemsField;
			}
			set
			{
				itemsField = value;
			}
		}
		SQL_SELa30aUnit[] itemsField;
		public SQL_SELa30aParameters Parameters
		{
			get
			{
				return parameters;
			}
			set
			{
				parameters = value;
			}
		}
		SQL_SELa30aParameters parameters;
		public override string Id
		{
			get
			{
				return "SQL_SELa30a";
			}
		}
		public override string Query
		{
			get
			{
				return "SELECT B.SYUMOKUKUBUN FROM TBL_KYOGI AS A LEFT JOIN TBL_SYUMOKU_MASTER AS B ON A.SYUMOKUNO = B.SYUMOKUNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO";
			}
		}
		protected DataSet resultSet;
		public DataSet ResultSet
		{
			get
			{
				return resultSet;
			}
		}
		public SQL_SELa30a(SQL_SELa30aParameters parameters)
		{
			this.parameters = parameters;
		}
		public override int ExecuteQuery()
		{
			resultSet = new DataSet();
			try
			{
				System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
				System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
				command.Transaction = Transaction;
				System.Data.SqlClient.SqlParameterCollection queryParams = command.Parameters;
				queryParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				queryParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				adapter.Fill(resultSet);
				List<SQL_SELa30aUnit> listOfQueryResultUnits = new List<SQL_SELa30aUnit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SELa30aUnit queryResultUnit = new SQL_SELa30aUnit();
						listOfQueryResultUnits.Add(queryResultUnit);
						queryResultUnit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
					}
					this.Items = listOfQueryResultUnits.ToArray();
				}
				return 0;
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true)]
	[DebuggerStepThrough]
	[GeneratedCode("xsd", "2.0.50727.1432")]
	public class SQL_SELa30aUnit
	{
		[XmlIgnore]
		public bool SYUMOKUKUBUNSpecified
		{
			get
			{
				return (sYUMOKUKUBUNFieldSpecified);
			}
			set
			{
				sYUMOKUKUBUNFieldSpecified = value;
			}
		}
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUKUBUN
		{
			get
			{
				return sYUMOKUKUBUNField;
			}
			set
			{
				sYUMOKUKUBUNField = value;
			}
		}
		int sYUMOKUKUBUNField;
		bool sYUMOKUKUBUNFieldSpecified;
	}
}
