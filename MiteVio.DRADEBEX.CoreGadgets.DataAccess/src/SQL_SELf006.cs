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
	public class SQL_SELf006 : QueryEvaluator, IEnumerable<SQL_SELf006Unit> 
	{

		private SQL_SELf006Unit[] itemsField;

		private SQL_SELf006Parameters parameters;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf006Unit[] Items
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
			get { return "SQL_SELf006"; }
		}

		/// <summary>
		/// クエリ
		/// </summary>
		public override string Query
		{
			get { return "SELECT PRINTNO, TYPENO, KINOUNO, STATUS, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO FROM TBL_PRINT WHERE TAIKAINO = @TAIKAINO;"; }
		}

		/// <summary>
		/// クエリ条件
		/// </summary>
		public SQL_SELf006Parameters Parameters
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
		public SQL_SELf006Unit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SELf006Unit> IEnumerable<SQL_SELf006Unit>.GetEnumerator()
		{
			foreach (var item in this.Items)
			{
				yield return item;
			}
		}
		
		/// <remarks/>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SELf006Unit>)(this)).GetEnumerator();
		}

		public SQL_SELf006(SQL_SELf006Parameters parameters)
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
				if (parameters.TAIKAINO != null)
				{
					sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				}
				else
				{
					sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = DBNull.Value;
				}

				// クエリ結果を resultSet に割り振る
				da.Fill(this.resultSet);

				List<SQL_SELf006Unit> units = new List<SQL_SELf006Unit>();

				// resultSet を Itemsに反映
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SELf006Unit unit = new SQL_SELf006Unit();
						units.Add(unit);
						unit.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
						unit.TYPENO = QueryEvaluator.ConvertToInt32(row["TYPENO"]);
						unit.KINOUNO = QueryEvaluator.ConvertToInt32(row["KINOUNO"]);
						unit.STATUS = QueryEvaluator.ConvertToInt32(row["STATUS"]);
						unit.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
						unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
						unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
						unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
						unit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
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
