using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SELf106 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf106Unit>
	{
		protected DataSet resultSet;
		private SQL_SELf106Unit[] itemsField;

		/// <summary>
		/// ゲッター：クエリＩＤ, セッター：クエリＩＤ
		/// </summary>
		public override string Id
		{
			get
			{
				return "SQL_SELf106";
			}
		}
		/// <summary>
		/// ゲッター：クエリ, セッター：クエリ
		/// </summary>
		public override string Query
		{
			get
			{
				return "SELECT SZT.SYOZOKUTINO, SZT.SYOZOKUTIMEI, SZT.SYOZOKUTIKANA, SZT.PRINTNO FROM TBL_SYOZOKUTI AS SZT";
			}
		}
		/// <summary>
		/// ゲッター：列名は検索結果そのままにつけたDataSet, セッター：列名は検索結果そのままにつけたDataSet
		/// </summary>
		public DataSet ResultSet
		{
			get
			{
				return resultSet;
			}
		}

		public SQL_SELf106Unit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}
		#region IEnumerable<SQL_SELf106Unit> Members

		IEnumerator<SQL_SELf106Unit> IEnumerable<SQL_SELf106Unit>.GetEnumerator()
		{
			foreach (SQL_SELf106Unit item in Items)
			{
				yield return item;
			}
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SELf106Unit>)this).GetEnumerator();
		}

		#endregion

		/// <summary>
		/// クエリ実行
		/// </summary>
		/// <returns></returns>
		public override int ExecuteQuery()
		{
			resultSet = new DataSet();
			try
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				adapter.SelectCommand.Transaction = Transaction;
				adapter.Fill(resultSet);
				List<SQL_SELf106Unit> l = new List<SQL_SELf106Unit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SELf106Unit item = new SQL_SELf106Unit();
						l.Add(item);

						item.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
						item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
						item.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
						item.PRINTNO = ConvertToInt32(row["PRINTNO"]);

					}
					Items = l.ToArray();
				}
				return 0;
			}
			catch (Exception)
			{
				throw;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf106Unit[] Items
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
	}
}
