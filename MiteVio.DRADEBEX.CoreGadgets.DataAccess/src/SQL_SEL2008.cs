using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	// 注意: 生成されたコードには少なくとも .NET Framework 2.0 が必要です。
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SEL2008 :
		QueryEvaluator,
		IEnumerable<SQL_SEL2008Unit>
	{

		private SQL_SEL2008Unit[] itemsField;

		//Parameter explicitly defined
		SQL_SEL2008Parameters parameters;


		protected DataSet resultSet;

		#region Query Evaluator Related Definitions
		override public string Id { get { return @"SQL_SEL2008"; } }
		override public string Query
		{
			get
			{
				return "SELECT HIDUKE FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}


		public SQL_SEL2008Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public DataSet ResultSet
		{
			get
			{
				return this.resultSet;
			}
		}

		#endregion Query Evaluator Related Definitions

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL2008Unit[] Items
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

		public SQL_SEL2008Unit this[int index]
		{
			get { return this.Items[index]; }
		}

		#region IEnumerable メンバ

		IEnumerator<SQL_SEL2008Unit> IEnumerable<SQL_SEL2008Unit>.GetEnumerator()
		{
			foreach (SQL_SEL2008Unit soloUnit in this.Items)
				yield return soloUnit;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SEL2008Unit>)this).GetEnumerator();
		}

		#endregion

		#region SQL Query Specifics

		public SQL_SEL2008(SQL_SEL2008Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			this.resultSet = new DataSet();
			try
			{
				SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
				System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
				cmd.Transaction = Transaction;
				SqlParameterCollection prms = cmd.Parameters;

				prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				prms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				prms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				prms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;

				da.Fill(this.resultSet);

				List<SQL_SEL2008Unit> items = new List<SQL_SEL2008Unit>();
				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in this.resultSet.Tables[0].Rows)
					{
						SQL_SEL2008Unit item = new SQL_SEL2008Unit();
						items.Add(item);
						item.HIDUKE = ConvertToString(row["HIDUKE"]);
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

		#endregion SQL Query Specifics

	}

}
