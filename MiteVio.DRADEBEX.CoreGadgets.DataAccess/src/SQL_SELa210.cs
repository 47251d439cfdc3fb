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
	public class SQL_SELa210 : QueryEvaluator, IEnumerable<SQL_SELa210Unit>
	{
		public SQL_SELa210Unit this[int index]
		{
			get { return Items[index]; }
		}
		#region IEnumerable<SQL_SELa210Unit> Members
		IEnumerator<SQL_SELa210Unit> IEnumerable<SQL_SELa210Unit>.GetEnumerator()
		{
			foreach (SQL_SELa210Unit unit in Items)
			{
				yield return unit;
			}
		}
		#endregion
		#region IEnumerable Members
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SELa210Unit>) this).GetEnumerator();
		}
		#endregion
		[XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELa210Unit[] Items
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
		SQL_SELa210Unit[] itemsField;
		public SQL_SELa210Parameters Parameters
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
		SQL_SELa210Parameters parameters;
		public override string Id
		{
			get
			{
				return "SQL_SELa210";
			}
		}
		public override string Query
		{
			get
			{
				return "SELECT A.TEAMNO,A.ID,B.NUMBER1,B.NUMBER2,B.KYOGISYAMEI, B.SEINEN,B.GAKUNEN,B.KYOGISYAKANA,B.KOJINSYOZOKUTIMEI,C.SYOZOKUMEI FROM TBL_TEAM AS A LEFT JOIN TBL_KYOGISYA AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS C ON B.TAIKAINO = C.TAIKAINO AND B.SYOZOKUNO1 = C.SYOZOKUNO WHERE A.TAIKAINO = @TAIKAINO";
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
		public SQL_SELa210(SQL_SELa210Parameters parameters)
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
				adapter.Fill(resultSet);
				List<SQL_SELa210Unit> listOfQueryResultUnits = new List<SQL_SELa210Unit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SELa210Unit queryResultUnit = new SQL_SELa210Unit();
						listOfQueryResultUnits.Add(queryResultUnit);
						queryResultUnit.TEAMNO = ConvertToInt32(row["TEAMNO"]);
						queryResultUnit.ID = ConvertToInt32(row["ID"]);
						queryResultUnit.NUMBER1 = ConvertToString(row["NUMBER1"]);
						queryResultUnit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						queryResultUnit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						queryResultUnit.SEINEN = ConvertToString(row["SEINEN"]);
						queryResultUnit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						queryResultUnit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						queryResultUnit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						queryResultUnit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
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
	public class SQL_SELa210Unit
	{
		[XmlIgnore]
		public bool NUMBER2Specified
		{
			get
			{
				return (nUMBER2FieldSpecified);
			}
			set
			{
				nUMBER2FieldSpecified = value;
			}
		}
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TEAMNO
		{
			get
			{
				return tEAMNOField;
			}
			set
			{
				tEAMNOField = value;
			}
		}
		int tEAMNOField;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ID
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}
		int idField;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NUMBER1
		{
			get
			{
				return nUMBER1Field;
			}
			set
			{
				nUMBER1Field = value;
			}
		}
		string nUMBER1Field;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int NUMBER2
		{
			get
			{
				return nUMBER2Field;
			}
			set
			{
				nUMBER2Field = value;
			}
		}
		int nUMBER2Field;
		bool nUMBER2FieldSpecified;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAMEI
		{
			get
			{
				return kYOGISYAMEIField;
			}
			set
			{
				kYOGISYAMEIField = value;
			}
		}
		string kYOGISYAMEIField;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SEINEN
		{
			get
			{
				return sEINENField;
			}
			set
			{
				sEINENField = value;
			}
		}
		string sEINENField;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string GAKUNEN
		{
			get
			{
				return gAKUNENField;
			}
			set
			{
				gAKUNENField = value;
			}
		}
		string gAKUNENField;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAKANA
		{
			get
			{
				return kYOGISYAKANAField;
			}
			set
			{
				kYOGISYAKANAField = value;
			}
		}
		string kYOGISYAKANAField;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KOJINSYOZOKUTIMEI
		{
			get
			{
				return kOJINSYOZOKUTIMEIField;
			}
			set
			{
				kOJINSYOZOKUTIMEIField = value;
			}
		}
		string kOJINSYOZOKUTIMEIField;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUMEI
		{
			get
			{
				return sYOZOKUMEIField;
			}
			set
			{
				sYOZOKUMEIField = value;
			}
		}
		string sYOZOKUMEIField;
	}
}
