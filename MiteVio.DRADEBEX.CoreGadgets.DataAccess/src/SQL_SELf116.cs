using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	// 
	// このソース コードは xsd によって自動生成されました。バージョン =2.0.50727.1432。
	// 
	

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class SQL_SELf116 :QueryEvaluator , IEnumerable<SQL_SELf116Unit> {

		private SQL_SELf116Unit[] itemsField;

		private SQL_SELf116Parameters parameters;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf116Unit[] Items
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

		protected DataSet resultSet;

		/// <summary>
		/// クエリID
		/// </summary>
		public override string Id
		{
			get { return "SQL_SELf116"; }
		}

		/// <summary>
		/// クエリ
		/// </summary>
		public override string Query
		{
			get
			{
				return "SELECT TOKUTEN FROM TBL_KONSEI_TOKUTEN WHERE TOKUTENNO = " +
				"(SELECT TOKUTENNO FROM TBL_KONSEI_KEISAN WHERE SYUMOKUNO = @SYUMOKUNO AND SEIBETUNO = @SEIBETUNO) " +
				"AND KIROKU >= @KIROKU;";
			}
		}

		/// <summary>
		/// クエリ条件
		/// </summary>
		public SQL_SELf116Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		/// <summary>
		/// クエリ結果
		/// </summary>
		public DataSet ResultSet
		{
			get { return resultSet; }
		}

		/// <remarks/>
		public SQL_SELf116Unit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SELf116Unit> IEnumerable<SQL_SELf116Unit>.GetEnumerator()
		{
			foreach (var item in this.Items)
			{
				yield return item;
			}
		}

		/// <remarks/>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SELf116Unit>)(this)).GetEnumerator();
		}

		public SQL_SELf116(SQL_SELf116Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			this.resultSet = new DataSet();

			try
			{
				SqlDataAdapter da = new SqlDataAdapter(Query, Connection);

				// 接続に関する設定
				SqlCommand cmd = da.SelectCommand;
				cmd.Transaction = Transaction;

				// クエリへのパラメータ指定
				SqlParameterCollection sqlParams = cmd.Parameters;
				sqlParams.Add("@SYUMOKUNO", SqlDbType.Int).Value = parameters.SYUMOKUNO;
				sqlParams.Add("@SEIBETUNO", SqlDbType.Int).Value = parameters.SEIBETUNO;
				if (parameters.KIROKU != null)
				{
					sqlParams.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU;
				}
				else
				{
					sqlParams.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
				}

				// クエリ結果を resultSet に割り振る
				da.Fill(this.resultSet);

				List<SQL_SELf116Unit> units = new List<SQL_SELf116Unit>();

				// resultSet を Itemsに反映
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SELf116Unit unit = new SQL_SELf116Unit();
						units.Add(unit);
						unit.TOKUTEN = QueryEvaluator.ConvertToInt32(row["TOKUTEN"]);
					}

					this.Items = units.ToArray();
				}

				return 0;
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
