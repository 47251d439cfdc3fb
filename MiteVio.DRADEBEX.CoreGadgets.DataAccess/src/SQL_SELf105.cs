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
	public class SQL_SELf105 : QueryEvaluator, IEnumerable<SQL_SELf105Unit>
	{

		private SQL_SELf105Unit[] itemsField;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf105Unit[] Items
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
			get { return "SQL_SELf105"; }
		}

		/// <summary>
		/// クエリ
		/// </summary>
		public override string Query
		{
			get 
			{
				return "SELECT COMMENTNO, COMMENTRYAKU, BUNRUI, UTIWAKE, COMMENTMEI, PRINTNO FROM TBL_COMMENT";
			}
		}

		/// <summary>
		/// クエリ結果
		/// </summary>
		public DataSet ResultSet
		{
			get { return resultSet; }
		}

		/// <remarks/>
		public SQL_SELf105Unit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SELf105Unit> IEnumerable<SQL_SELf105Unit>.GetEnumerator()
		{
			foreach (var item in this.Items)
			{
				yield return item;
			}
		}

		/// <remarks/>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SELf105Unit>)(this)).GetEnumerator();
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

				// クエリ結果を resultSet に割り振る
				da.Fill(this.resultSet);

				List<SQL_SELf105Unit> units = new List<SQL_SELf105Unit>();

				// resultSet を Itemsに反映
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SELf105Unit unit = new SQL_SELf105Unit();
						units.Add(unit);
						unit.COMMENTNO = QueryEvaluator.ConvertToInt32(row["COMMENTNO"]);
						unit.COMMENTRYAKU = QueryEvaluator.ConvertToString(row["COMMENTRYAKU"]);
						unit.BUNRUI = QueryEvaluator.ConvertToString(row["BUNRUI"]);
						unit.UTIWAKE = QueryEvaluator.ConvertToInt32(row["UTIWAKE"]);
						unit.COMMENTMEI = QueryEvaluator.ConvertToString(row["COMMENTMEI"]);
						unit.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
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
