using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class SQL_SEL0124 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0124Unit>
	{
		protected DataSet resultSet;

		private SQL_SEL0124Unit[] itemsField;
		public override string Id
		{
			get
			{
				return "SQL_SEL0124";
			}
		}

		public override string Query
		{
			get
			{
				return @"SELECT ISNULL(MAX(PRINTNO), 0) AS PRINTNO FROM TBL_SYOGAI_NENREIKB_MASTER";
			}
		}

		public DataSet ResultSet
		{
			get { return resultSet; }
		}

		public SQL_SEL0124Unit this[int index]
		{
			get { return Items[index]; }
		}

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0124Unit[] Items
		{
			get { return this.itemsField; }
			set { this.itemsField = value; }
		}

		public override int ExecuteQuery()
		{
			resultSet = new DataSet();
			try
			{
				/* データアダプターの作成 */
				SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);

				/* コマンドの作成 */
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = Transaction;

				adapter.Fill(resultSet);

				/* ユニットの編成 */
				List<SQL_SEL0124Unit> itemList = new List<SQL_SEL0124Unit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SEL0124Unit unit = new SQL_SEL0124Unit();
						itemList.Add(unit);
						unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
					}
					Items = itemList.ToArray();
				}
				return 0;
			}
			catch (Exception)
			{
				throw;
			}
		}

		#region IEnumerable<SQL_SEL0124Unit> メンバ

		IEnumerator<SQL_SEL0124Unit> IEnumerable<SQL_SEL0124Unit>.GetEnumerator()
		{
			foreach (SQL_SEL0124Unit item in Items)
			{
				yield return item;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SEL0124Unit>)this).GetEnumerator();
		}

		#endregion
	}
}
