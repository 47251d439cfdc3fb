using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class SQL_SEL0229 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0229Unit>
	{
		private SQL_SEL0229Unit[] itemsField;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0229Unit[] Items
		{
			get { return this.itemsField; }
			set { this.itemsField = value; }
		}
		public override string Id
		{
			get
			{
				return "SQL_SEL0229";
			}
		}

		public override string Query
		{
			get
			{
				return @"SELECT TC.COMMENTNO, TC.COMMENTMEI, COMMENTRYAKU FROM TBL_COMMENT AS TC WHERE TC.UTIWAKE = @UTIWAKE AND TC.BUNRUI = @BUNRUI AND TC.COMMENTRYAKU NOT IN ('PB', 'SB') ORDER BY TC.PRINTNO";
			}
		}

		private SQL_SEL0229Parameters parameters;

		public SQL_SEL0229Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_SEL0229(SQL_SEL0229Parameters parameters)
		{
			this.parameters = parameters;
		}

		protected DataSet resultSet;

		public DataSet ResultSet
		{
			get { return resultSet; }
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
				SqlParameterCollection sqlParams = command.Parameters;
				if (parameters.UTIWAKE.HasValue)
				{
					sqlParams.Add("@UTIWAKE", SqlDbType.Int).Value = parameters.UTIWAKE;
				}
				else
				{
					sqlParams.Add("@UTIWAKE", SqlDbType.Int).Value = DBNull.Value;
				}
				if (parameters.BUNRUI != null)
				{
					sqlParams.Add("@BUNRUI", SqlDbType.VarChar).Value = parameters.BUNRUI;
				}
				else
				{
					sqlParams.Add("@BUNRUI", SqlDbType.VarChar).Value = DBNull.Value;
				}

				adapter.Fill(resultSet);

				/* ユニットの編成 */
				List<SQL_SEL0229Unit> itemList = new List<SQL_SEL0229Unit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SEL0229Unit unit = new SQL_SEL0229Unit();
						itemList.Add(unit);
						unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
						unit.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
						unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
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

		#region IEnumerable<SQL_SEL0229Unit> メンバ

		System.Collections.Generic.IEnumerator<SQL_SEL0229Unit> System.Collections.Generic.IEnumerable<SQL_SEL0229Unit>.GetEnumerator()
		{
			foreach (SQL_SEL0229Unit unit in Items)
			{
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0229Unit>)this).GetEnumerator();
		}

		public SQL_SEL0229Unit this[int index]
		{
			get { return this.Items[index]; }
		}


		#endregion
	}
}
