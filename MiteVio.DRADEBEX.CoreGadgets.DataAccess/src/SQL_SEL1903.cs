using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data;
using System.Xml;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[Serializable()]
	[DesignerCategory("code")]
	[XmlRoot(Namespace = "", IsNullable = false)]
	[XmlType(AnonymousType = true)]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	[DebuggerStepThrough()]
	public class SQL_SEL1903 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1903Unit>
	{
		private SQL_SEL1903Parameters parameters;

		protected DataSet resultSet;
		private SQL_SEL1903Unit[] itemsField;

		public override string Id
		{
			get
			{
				#region プロパティの取得(戻り値は上に記述済み)
				return "SQL_SEL1903";
				#endregion
			}
		}

		public override string Query
		{
			get
			{
				#region プロパティの取得(戻り値は上に記述済み)
				return "SELECT UPDATE_DATE FROM TBL_PRINT_OBSERVER WHERE PRINTNO = @PRINTNO;";
				#endregion
			}
		}

		public SQL_SEL1903Parameters Parameters
		{
			get
			{
				return this.parameters;
			}
			set
			{
				this.parameters = value;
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
		public SQL_SEL1903Unit this[int index]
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
		IEnumerator<SQL_SEL1903Unit> IEnumerable<SQL_SEL1903Unit>.GetEnumerator()
		{
			#region 文の実行
			foreach (SQL_SEL1903Unit unit in this.Items)
			{
				yield return unit;
			}
			#endregion
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			#region 文の実行
			return ((IEnumerable<SQL_SEL1903Unit>)this).GetEnumerator();
			#endregion
		}
		#endregion


		public SQL_SEL1903(SQL_SEL1903Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			this.resultSet = new DataSet();
			try
			{
				#region SQLfile内の文の実行
				SqlDataAdapter sda = new SqlDataAdapter(this.Query, this.Connection);
				SqlCommand command = sda.SelectCommand;
				command.Transaction = this.Transaction;
				SqlParameterCollection parameters = command.Parameters;
				parameters.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = this.parameters.PRINTNO;
				sda.Fill(this.resultSet);
				#endregion

				#region 配列プロパティの取得
				List<SQL_SEL1903Unit> list = new List<SQL_SEL1903Unit>();
				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in this.resultSet.Tables[0].Rows)
					{
						SQL_SEL1903Unit item = new SQL_SEL1903Unit();
						list.Add(item);

						item.UPDATE_DATE = ConvertToDateTime(row["UPDATE_DATE"]);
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

		#region シリアライズ時の宣言
		[XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1903Unit[] Items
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
	}

	#region フィールドの定義
	public class SQL_SEL1903Parameters
	{
		private int PRINTNO_;
		public int PRINTNO
		{
			get
			{
				return this.PRINTNO_;
			}
			set
			{
				this.PRINTNO_ = value;
			}
		}
	}
	#endregion
}
