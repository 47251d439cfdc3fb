using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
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
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SELf148 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf148Unit>
	{
			private SQL_SELf148Unit[] itemsField;

        private SQL_SELf148Parameters parameters;

        /// <summary>
        /// Holds the result of the ExecuteQuery() method. Do not use this directly use
        /// your own result set strutures.
        /// </summary>
        protected DataSet resultSet;
        /// <summary>
        /// Holds the result of the ExecuteQuery() method. USe this result set after getting
        /// the error code back to construct the result object or graph back to the user.
        /// </summary>
        public DataSet ResultSet
        {
            get { return resultSet; }
        }

/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public SQL_SELf148Unit[] Items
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
	/// <summary>
	/// Gets the query identifier
	/// </summary>	
	public override string Id
	{
		get { return "SQL_SELf148"; }
	}
	/// <summary>
	/// Gets the query statement
	/// </summary>	
	public override string Query
	{
		get 
		{ 
		return "SELECT TS.SYOZOKUNO,TS.SYOZOKUMEI,TS.SYOZOKUKANA,TS.SYOZOKUSEISIKI,TS.SYOZOKURYAKU,TT.SYOZOKUTIMEI FROM TBL_SYOZOKU TS,TBL_SYOZOKUTI TT WHERE TS.SYOZOKUTINO = TT.SYOZOKUTINO AND TS.TAIKAINO = @TAIKAINO ORDER BY SYOZOKUNO"; 
		}
	}

	public SQL_SELf148Parameters Parameters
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


		public SQL_SELf148Unit this[int index]
        {
            get { return Items[index]; }
        }
		System.Collections.Generic.IEnumerator<SQL_SELf148Unit> System.Collections.Generic.IEnumerable<SQL_SELf148Unit>.GetEnumerator() {
		for (int i = 0; i < Items.Length; i++) {
                yield return Items[i];
        }
		}	
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
		return ((System.Collections.Generic.IEnumerable<SQL_SELf148Unit>)this).GetEnumerator();
		}	



	public SQL_SELf148(SQL_SELf148Parameters parameters)
	{
		this.parameters = parameters;
	}
	
	/// <summary>
	/// Sets up and executes the queries with its parameters.
	/// </summary>
	public override int ExecuteQuery()
	{
            resultSet = new DataSet();

            try
		{
		SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, this.Connection);		
		SqlCommand command = dataAdapter.SelectCommand;
		command.Transaction = this.Transaction;
		SqlParameterCollection parameterCollection = command.Parameters;
		
		parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
		dataAdapter.Fill(resultSet);
		
			List<SQL_SELf148Unit> resultObject = new List<SQL_SELf148Unit>();
			if(resultSet.Tables.Count > 0)
			{
				foreach (DataRow aDataRow in resultSet.Tables[0].Rows)
				{
					
					SQL_SELf148Unit resultItem = new SQL_SELf148Unit();
					resultObject.Add(resultItem);
					resultItem.SYOZOKUNO = (Int32)QueryEvaluator.ConvertToInt32(aDataRow["SYOZOKUNO"]);
					resultItem.SYOZOKUMEI = (String)QueryEvaluator.ConvertToString(aDataRow["SYOZOKUMEI"]);
					resultItem.SYOZOKUKANA = (String)QueryEvaluator.ConvertToString(aDataRow["SYOZOKUKANA"]);
					resultItem.SYOZOKUSEISIKI = (String)QueryEvaluator.ConvertToString(aDataRow["SYOZOKUSEISIKI"]);
					resultItem.SYOZOKURYAKU = (String)QueryEvaluator.ConvertToString(aDataRow["SYOZOKURYAKU"]);
					resultItem.SYOZOKUTIMEI = (String)QueryEvaluator.ConvertToString(aDataRow["SYOZOKUTIMEI"]);
				}
			Items = resultObject.ToArray();
			}

			return 0;
			}catch (Exception)
		{
		throw;
		}

	}}
}
