using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	// 注意: 生成されたコードには少なくとも .NET Framework 2.0 が必要です。
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SELa005 :
		QueryEvaluator,
		IEnumerable<SQL_SELa005Unit>
	{
		protected DataSet resultSet;

		#region Query Evaluator Related Definitions
		override public string Id { get { return @"SQL_SELa005"; } }
		override public string Query
		{
			get
			{
				return @"SELECT PRINTNO,LAPNO,LAPMEI,LAPKANA,BIKOU FROM TBL_LAP_MASTER WHERE KUBUNFLG = 1 ORDER BY PRINTNO";
			}
		}

		public DataSet ResultSet
		{
			get
			{
				return this.resultSet;
			}
		}

		#endregion Query Evaluator Related Definitions

		private SQL_SELa005Unit[] itemsField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELa005Unit[] Items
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

		public SQL_SELa005Unit this[int index]
		{
			get { return this.Items[index]; }
		}

		#region IEnumerable メンバ

		IEnumerator<SQL_SELa005Unit> IEnumerable<SQL_SELa005Unit>.GetEnumerator()
		{
			foreach (SQL_SELa005Unit soloUnit in this.Items)
				yield return soloUnit;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SELa005Unit>)this).GetEnumerator();
		}

		#endregion

		#region SQL Query Specifics

		public override int ExecuteQuery()
		{
			this.resultSet = new DataSet();
			try
			{
				SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
				da.SelectCommand.Transaction = Transaction;
				da.Fill(this.resultSet);

				List<SQL_SELa005Unit> items = new List<SQL_SELa005Unit>();
				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in this.resultSet.Tables[0].Rows)
					{
						SQL_SELa005Unit item = new SQL_SELa005Unit();
						items.Add(item);
						item.PRINTNO = ConvertToInt32(row["PRINTNO"]);
						item.LAPNO = ConvertToInt32(row["LAPNO"]);
						item.LAPMEI = ConvertToString(row["LAPMEI"]);
						item.LAPKANA = ConvertToString(row["LAPKANA"]);
						item.BIKOU = ConvertToString(row["BIKOU"]);
					}
					this.Items = items.ToArray();
				}

				return 0;
			}
			catch (System.Exception)
			{
				throw;
			}
		}

		#endregion
	}
}
