using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data;
using System.Xml;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class SQL_SEL1608 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1608Unit>
	{
		private SQL_SEL1608Unit[] itemsField;


		protected DataSet resultSet;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1608Unit[] Items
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

		public override string Id
		{
			get
			{
				#region プロパティの取得(戻り値は上に記述済み)
				return "SQL_SEL1608";
				#endregion
			}
		}

		public override string Query
		{
			get
			{
				#region プロパティの取得(戻り値は上に記述済み)
				return "SELECT SYUBETUNO, SYUBETUMEI FROM TBL_SYUBETU ORDER BY SYUBETUNO";
				#endregion
			}
		}

		#region ResultSetプロパティの取得（戻り値は上に記述済み）
		public DataSet ResultSet
		{
			get
			{
				return resultSet;
			}
		}
		#endregion

		#region インデクサー
		public SQL_SEL1608Unit this[int index]
		{
			get
			{
				#region 文の実行
				return this.Items[index];
				#endregion
			}
		}
		#endregion

		#region IEnumerable 場合によりメソッド自動削除
		IEnumerator<SQL_SEL1608Unit> IEnumerable<SQL_SEL1608Unit>.GetEnumerator()
		{
			#region 文の実行
			foreach (SQL_SEL1608Unit unit in this.Items)
			{
				yield return unit;
			}
			#endregion
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			#region 文の実行
			return ((IEnumerable<SQL_SEL1608Unit>)this).GetEnumerator();
			#endregion
		}
		#endregion


		public override int ExecuteQuery()
		{
			this.resultSet = new DataSet();
			try
			{
				#region SQLfile内の文の実行
				SqlDataAdapter sda = new SqlDataAdapter(this.Query, this.Connection);
				sda.SelectCommand.Transaction = this.Transaction;
				sda.Fill(this.resultSet);
				#endregion

				#region 配列プロパティの取得
				List<SQL_SEL1608Unit> list = new List<SQL_SEL1608Unit>();
				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in this.resultSet.Tables[0].Rows)
					{
						SQL_SEL1608Unit item = new SQL_SEL1608Unit();
						list.Add(item);

						item.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
						item.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
					}
					this.Items = list.ToArray();
				}
				#endregion
				return 0;
			}
			catch (Exception exc)
			{
				#region catch処理
				throw;
				#endregion
			}
		}
	}

	#region フィールドの定義
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SEL1608Unit
	{
		private int sYUBETUNOField;
		private string sYUBETUMEIField;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUBETUNO
		{
			get
			{
				return this.sYUBETUNOField;
			}
			set
			{
				this.sYUBETUNOField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYUBETUMEI
		{
			get
			{
				return this.sYUBETUMEIField;
			}
			set
			{
				this.sYUBETUMEIField = value;
			}
		}
	}
	#endregion
}
