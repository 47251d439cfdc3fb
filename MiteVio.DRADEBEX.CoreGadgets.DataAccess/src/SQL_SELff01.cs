using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SELff01 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELff01Unit>
	{
			private SQL_SELff01Unit[] itemsField;

        private SQL_SELff01Parameters parameters;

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
	public SQL_SELff01Unit[] Items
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
		get { return "SQL_SELff01"; }
	}
	/// <summary>
	/// Gets the query statement
	/// </summary>	
	public override string Query
	{
		get 
		{ 
		return "SELECT * FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO ORDER BY KYOGISYANO"; 
		}
	}

	public SQL_SELff01Parameters Parameters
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


		public SQL_SELff01Unit this[int index]
        {
            get { return Items[index]; }
        }
		System.Collections.Generic.IEnumerator<SQL_SELff01Unit> System.Collections.Generic.IEnumerable<SQL_SELff01Unit>.GetEnumerator() {
		for (int i = 0; i < Items.Length; i++) {
                yield return Items[i];
        }
		}	
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
		return ((System.Collections.Generic.IEnumerable<SQL_SELff01Unit>)this).GetEnumerator();
		}	



	public SQL_SELff01(SQL_SELff01Parameters parameters)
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
		parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
		dataAdapter.Fill(resultSet);
		
			List<SQL_SELff01Unit> resultObject = new List<SQL_SELff01Unit>();
			if(resultSet.Tables.Count > 0)
			{
				foreach (DataRow aDataRow in resultSet.Tables[0].Rows)
				{
					
					SQL_SELff01Unit resultItem = new SQL_SELff01Unit();
					resultObject.Add(resultItem);
					resultItem.TAIKAINO = (Int32)QueryEvaluator.ConvertToInt32(aDataRow["TAIKAINO"]);
					resultItem.KYOGINO = (Int32)QueryEvaluator.ConvertToInt32(aDataRow["KYOGINO"]);
					resultItem.KYOGISYANO = (Int32)QueryEvaluator.ConvertToInt32(aDataRow["KYOGISYANO"]);
					resultItem.KIROKU = QueryEvaluator.ConvertToDecimal(aDataRow["KIROKU"]);
					resultItem.OPENFLG = (Int32)QueryEvaluator.ConvertToInt32(aDataRow["OPENFLG"]);
					resultItem.KIROKUFLG = (Int32)QueryEvaluator.ConvertToInt32(aDataRow["KIROKUFLG"]);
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
