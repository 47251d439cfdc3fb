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
	[XmlRoot(Namespace = "", IsNullable = false)]
	[XmlType(AnonymousType = true)]
	[GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	public class SQL_SEL1509 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1509Unit>
	{
		private SQL_SEL1509Parameters parameters;
		protected DataSet resultSet;
		private SQL_SEL1509Unit[] itemsField;

		public override string Id
		{
			get
			{
				#region プロパティの取得(戻り値は上に記述済み)
				return "SQL_SEL1509";
				#endregion
			}
		}

		public override string Query
		{
			get
			{
				#region プロパティの取得(戻り値は上に記述済み)
				return "SELECT KUMINO FROM TBL_KUMI AS KU, TBL_ROUND AS R WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO AND R.ROUNDNO = @ROUNDNO AND R.TAIKAINO = KU.TAIKAINO AND R.KYOGINO = KU.KYOGINO AND R.SUBNO = KU.SUBNO AND R.ROUNDNO = KU.ROUNDNO";
				#endregion
			}
		}

		public SQL_SEL1509Parameters Parameters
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
		public SQL_SEL1509Unit this[int index]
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
		IEnumerator<SQL_SEL1509Unit> IEnumerable<SQL_SEL1509Unit>.GetEnumerator()
		{
			#region 文の実行
			foreach (SQL_SEL1509Unit unit in this.Items)
			{
				yield return unit;
			}
			#endregion
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			#region 文の実行
			return ((IEnumerable<SQL_SEL1509Unit>)this).GetEnumerator();
			#endregion
		}
		#endregion


		public SQL_SEL1509(SQL_SEL1509Parameters parameters)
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
				parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
				parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
				sda.Fill(this.resultSet);
				#endregion

				#region 配列プロパティの取得
				List<SQL_SEL1509Unit> list = new List<SQL_SEL1509Unit>();
				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in this.resultSet.Tables[0].Rows)
					{
						SQL_SEL1509Unit item = new SQL_SEL1509Unit();
						list.Add(item);

						item.KUMINO = ConvertToInt32(row["KUMINO"]);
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
		public SQL_SEL1509Unit[] Items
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
}
