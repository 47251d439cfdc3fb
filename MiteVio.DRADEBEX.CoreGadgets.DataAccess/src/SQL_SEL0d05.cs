using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
/// <remarks/>
[GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true)]
[XmlRootAttribute(Namespace="", IsNullable=false)]
public class SQL_SEL0d05 : QueryEvaluator, IEnumerable<SQL_SEL0d05Unit>
{

#region Query Evaluator 부분

	public override String Id
	{
		get { return "SQL_SEL0d05"; }
	}
	
	public override String Query
	{
		get { return @"SELECT ROW_NUMBER() OVER (ORDER BY TG.ID) AS ROWNUM,SYUMOKUMEI,KIROKU,EXTEND1,EXTEND3,RCOMMENT,PLUS FROM TBL_KYOGI AS TK LEFT OUTER JOIN ( SELECT TKM.SYUMOKUNO, TKM.KONSEINO AS SUBNO, TKM.ID, TSM.SYUMOKUMEI, TSM.SYUMOKUKANA, TSM.SYUMOKUKUBUN, TSM.KIROKUKUBUN FROM TBL_KONSEI_MASTER AS TKM LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS TSM ON TSM.SYUMOKUNO = TKM.KONSEINO ) AS TG ON TG.SYUMOKUNO = TK.SYUMOKUNO LEFT JOIN TBL_RESULT AS TR ON (TK.TAIKAINO = TR.TAIKAINO AND TK.KYOGINO = TR.KYOGINO AND TG.SUBNO = TR.SUBNO) WHERE TK.TAIKAINO = @TAIKAINO AND TK.KYOGINO= @KYOGINO AND (TR.KYOGINO = @KYOGINO OR TR.ROUNDNO IS NULL) AND (TR.KUMINO = @KUMINO OR TR.KUMINO IS NULL) AND (TR.LANE = @LANE OR TR.LANE IS NULL)"; }
	}
	
	public SQL_SEL0d05Parameters Parameters
	{
		get { return parameters; }
		set { this.parameters = value; }
	}
	
	public DataSet ResultSet
	{
		get { return resultSet; }
	}

#endregion

#region Constructor
	
	public SQL_SEL0d05(SQL_SEL0d05Parameters parameters)
	{
		this.parameters = parameters;
	}
	
#endregion
	
#region Execute

	public override int ExecuteQuery()
	{
		// Execute
		resultSet = new DataSet();
		SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
		SqlCommand command = adapter.SelectCommand;
		command.Transaction = Transaction;

		SqlParameterCollection pcollection = command.Parameters;
		pcollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
		pcollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
		pcollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
		pcollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
		
		try
		{
			adapter.Fill(resultSet);

			// 처리 이후 부분
			List<SQL_SEL0d05Unit> il = new List<SQL_SEL0d05Unit>();
			if (resultSet.Tables.Count > 0)
			{
				foreach (DataRow r in resultSet.Tables[0].Rows)
				{
					SQL_SEL0d05Unit item = new SQL_SEL0d05Unit();
					il.Add(item);
					
					item.ROWNUM = ConvertToInt64(r["ROWNUM"]);
					item.SYUMOKUMEI = ConvertToString(r["SYUMOKUMEI"]);
					item.KIROKU = ConvertToDecimal(r["KIROKU"]);
					item.EXTEND1 = ConvertToString(r["EXTEND1"]);
					item.EXTEND3 = ConvertToString(r["EXTEND3"]);
					item.RCOMMENT = ConvertToString(r["RCOMMENT"]);
					item.PLUS = ConvertToInt32(r["PLUS"]);

				}
				this.Items = il.ToArray();
			}
		}
		catch (Exception)
		{
			throw;
		}
		return 0;
	}

#endregion
	
#region properties
	
	/// <remarks/>
	[XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public SQL_SEL0d05Unit[] Items
	{
		get
		{
			return this.itemsField;
		}
		set
		{
			this.itemsField = value;
		}
	}

	#endregion
	
	#region IEnumerable<SQL_SEL0d05Unit> members
	
	IEnumerator<SQL_SEL0d05Unit> IEnumerable<SQL_SEL0d05Unit>.GetEnumerator()
	{
		foreach (SQL_SEL0d05Unit item in this.Items)
		{
			yield return item;
		}
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return ((IEnumerable<SQL_SEL0d05Unit>)this).GetEnumerator();
	}

	public SQL_SEL0d05Unit this[int index]
	{
		get
		{
			return this.Items[index];
		}
	}

	#endregion

	#region local variables
	private SQL_SEL0d05Parameters parameters;
	protected DataSet resultSet;
	private SQL_SEL0d05Unit[] itemsField;
	#endregion
	
}
}
