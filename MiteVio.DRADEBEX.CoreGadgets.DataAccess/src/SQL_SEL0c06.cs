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
[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true)]
[XmlRootAttribute(Namespace="", IsNullable=false)]
public class SQL_SEL0c06 : QueryEvaluator, IEnumerable<SQL_SEL0c06Unit>
{

#region Query Evaluator 부분

	public override String Id
	{
		get { return "SQL_SEL0c06"; }
	}
	
	public override String Query
	{
		get { return @"SELECT EXTEND5 FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
	}
	
	public SQL_SEL0c06Parameters Parameters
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
	
	public SQL_SEL0c06(SQL_SEL0c06Parameters parameters)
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
		pcollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
		pcollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
		pcollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
		pcollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
		
		try
		{
			adapter.Fill(resultSet);

			// 처리 이후 부분
			List<SQL_SEL0c06Unit> il = new List<SQL_SEL0c06Unit>();
			if (resultSet.Tables.Count > 0)
			{
				foreach (DataRow r in resultSet.Tables[0].Rows)
				{
					SQL_SEL0c06Unit item = new SQL_SEL0c06Unit();
					il.Add(item);
					
					item.EXTEND5 = ConvertToString(r["EXTEND5"]);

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
	public SQL_SEL0c06Unit[] Items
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
	
	#region IEnumerable<SQL_SEL0c06Unit> members
	
	IEnumerator<SQL_SEL0c06Unit> IEnumerable<SQL_SEL0c06Unit>.GetEnumerator()
	{
		foreach (SQL_SEL0c06Unit item in this.Items)
		{
			yield return item;
		}
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return ((IEnumerable<SQL_SEL0c06Unit>)this).GetEnumerator();
	}

	public SQL_SEL0c06Unit this[int index]
	{
		get
		{
			return this.Items[index];
		}
	}

	#endregion

	#region local variables
	private SQL_SEL0c06Parameters parameters;
	protected DataSet resultSet;
	private SQL_SEL0c06Unit[] itemsField;
	#endregion
	
}

public class SQL_SEL0c06Parameters
{
	#region properties
	/// <remarks/>
	public int TAIKAINO
	{
		get { return this.TAIKAINO_; }
		set { this.TAIKAINO_ = value; }
	}
	
	/// <remarks/>
	public int KYOGINO
	{
		get { return this.KYOGINO_; }
		set { this.KYOGINO_ = value; }
	}
	
	/// <remarks/>
	public int SUBNO
	{
		get { return this.SUBNO_; }
		set { this.SUBNO_ = value; }
	}
	
	/// <remarks/>
	public int ROUNDNO
	{
		get { return this.ROUNDNO_; }
		set { this.ROUNDNO_ = value; }
	}
	
	/// <remarks/>
	public int KUMINO
	{
		get { return this.KUMINO_; }
		set { this.KUMINO_ = value; }
	}
	
	/// <remarks/>
	public int LANE
	{
		get { return this.LANE_; }
		set { this.LANE_ = value; }
	}
	
	#endregion

	#region local variables
	private int TAIKAINO_;
	private int KYOGINO_;
	private int SUBNO_;
	private int ROUNDNO_;
	private int KUMINO_;
	private int LANE_;
	#endregion
}
}
