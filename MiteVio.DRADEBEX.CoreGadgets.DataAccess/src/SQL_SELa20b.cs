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
	public class SQL_SELa20b : QueryEvaluator, IEnumerable<SQL_SELa20bUnit>
	{
		public SQL_SELa20bUnit this[int index]
		{
			get { return Items[index]; }
		}
		#region IEnumerable<SQL_SELa20bUnit> Members
		IEnumerator<SQL_SELa20bUnit> IEnumerable<SQL_SELa20bUnit>.GetEnumerator()
		{
			foreach (SQL_SELa20bUnit unit in Items)
			{
				yield return unit;
			}
		}
		#endregion
		#region IEnumerable Members
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SELa20bUnit>) this).GetEnumerator();
		}
		#endregion
		[XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELa20bUnit[] Items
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
		SQL_SELa20bUnit[] itemsField;
		public SQL_SELa20bParameters Parameters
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
		SQL_SELa20bParameters parameters;
		public override string Id
		{
			get
			{
				return "SQL_SELa20b";
			}
		}
		public override string Query
		{
			get
			{
				return "SELECT A.KUMINO,A.LANE,B.KYOGISYAMEI AS TEAMMEI,B.KYOGISYAKANA AS TEAMKANA,C.KIROKU,C.KIROKUFLG, E.NUMBER1,E.NUMBER2,E.KYOGISYAMEI,E.SEINEN,E.GAKUNEN,E.KYOGISYAKANA,E.KOJINSYOZOKUTIMEI,F.SYOZOKUMEI FROM TBL_LANE AS A LEFT JOIN TBL_KYOGISYA AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_SANKAKYOGI AS C ON A.TAIKAINO = C.TAIKAINO AND A.KYOGINO = C.KYOGINO AND A.KYOGISYANO = C.KYOGISYANO LEFT JOIN TBL_TEAM AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGISYANO = D.TEAMNO LEFT JOIN TBL_KYOGISYA AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGISYANO = E.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS F ON F.TAIKAINO = E.TAIKAINO AND F.SYOZOKUNO = E.SYOZOKUNO1 WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.ROUNDNO = @ROUNDNO AND A.SUBNO = @SUBNO ORDER BY A.KUMINO,A.LANE,E.KYOGISYANO";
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
		public SQL_SELa20b(SQL_SELa20bParameters parameters)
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
				queryParams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				queryParams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				adapter.Fill(resultSet);
				List<SQL_SELa20bUnit> listOfQueryResultUnits = new List<SQL_SELa20bUnit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SELa20bUnit queryResultUnit = new SQL_SELa20bUnit();
						listOfQueryResultUnits.Add(queryResultUnit);
						queryResultUnit.KUMINO = ConvertToInt32(row["KUMINO"]);
						queryResultUnit.LANE = ConvertToInt32(row["LANE"]);
						queryResultUnit.TEAMMEI = ConvertToString(row["TEAMMEI"]);
						queryResultUnit.TEAMKANA = ConvertToString(row["TEAMKANA"]);
						queryResultUnit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						queryResultUnit.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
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
	public class SQL_SELa20bUnit
	{
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO
		{
			get
			{
				return kUMINOField;
			}
			set
			{
				kUMINOField = value;
			}
		}
		int kUMINOField;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LANE
		{
			get
			{
				return lANEField;
			}
			set
			{
				lANEField = value;
			}
		}
		int lANEField;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string TEAMMEI
		{
			get
			{
				return tEAMMEIField;
			}
			set
			{
				tEAMMEIField = value;
			}
		}
		string tEAMMEIField;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string TEAMKANA
		{
			get
			{
				return tEAMKANAField;
			}
			set
			{
				tEAMKANAField = value;
			}
		}
		string tEAMKANAField;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal KIROKU
		{
			get
			{
				return kIROKUField;
			}
			set
			{
				kIROKUField = value;
			}
		}
		decimal kIROKUField;
		[XmlIgnore]
		public bool KIROKUSpecified
		{
			get
			{
				return (kIROKUFieldSpecified);
			}
			set
			{
				kIROKUFieldSpecified = value;
			}
		}
		bool kIROKUFieldSpecified;
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUFLG
		{
			get
			{
				return kIROKUFLGField;
			}
			set
			{
				kIROKUFLGField = value;
			}
		}
		int kIROKUFLGField;
		[XmlIgnore]
		public bool KIROKUFLGSpecified
		{
			get
			{
				return (kIROKUFLGFieldSpecified);
			}
			set
			{
				kIROKUFLGFieldSpecified = value;
			}
		}
		bool kIROKUFLGFieldSpecified;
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
