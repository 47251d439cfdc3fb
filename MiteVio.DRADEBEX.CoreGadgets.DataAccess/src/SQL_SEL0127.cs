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
	public class SQL_SEL0127 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0127Unit>
	{
		protected DataSet resultSet;

		private SQL_SEL0127Unit[] itemsField;
		public override string Id
		{
			get
			{
				return "SQL_SEL0127";
			}
		}

		public override string Query
		{
			get
			{
				return @"SELECT ISNULL(MAX(PRINTNO), 0) AS PRINTNO FROM TBL_ADVANCING_COMMENT_MASTER";
			}
		}

		public DataSet ResultSet
		{
			get { return resultSet; }
		}

		public SQL_SEL0127Unit this[int index]
		{
			get { return Items[index]; }
		}

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0127Unit[] Items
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
				List<SQL_SEL0127Unit> itemList = new List<SQL_SEL0127Unit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SEL0127Unit unit = new SQL_SEL0127Unit();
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

		#region IEnumerable<SQL_SEL0127Unit> メンバ

		IEnumerator<SQL_SEL0127Unit> IEnumerable<SQL_SEL0127Unit>.GetEnumerator()
		{
			foreach (SQL_SEL0127Unit item in Items)
			{
				yield return item;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SEL0127Unit>)this).GetEnumerator();
		}

		#endregion
	}
}
