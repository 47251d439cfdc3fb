using System;
using System.Data;
using System.Data.SqlClient;
using C = MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_SELf141

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable()]
	public class SQL_SELf141 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf141Unit>
	{
		#region Protected Members

		protected DataSet resultSet;

		#endregion

		#region Public Constructors

		public SQL_SELf141(SQL_SELf141Parameters parameters)
		{
			this.parameters = parameters;
		}

		#endregion

		#region Public Properties

		public override string Id
		{
			get
			{
				return "SQL_SELf141";
			}
		}

		public override string Query
		{
			get
			{
				return "SELECT TAIKOSENNO, SYUKEIMEI FROM TBL_TAIKOU WHERE TAIKAINO = @TAIKAINO;";
			}
		}


		private SQL_SELf141Parameters parameters;

		public SQL_SELf141Parameters Parameters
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

		public System.Data.DataSet ResultSet
		{
			get
			{
				return this.resultSet;
			}
		}

		#endregion

		#region Public Methods

		public override int ExecuteQuery()
		{
			this.resultSet = new System.Data.DataSet();

			try
			{
				System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query,
					this.Connection);

				System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;

				command.Transaction = this.Transaction;

				System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;

				parameters.Add(
					"@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

				dataAdapter.Fill(this.resultSet);

				System.Collections.Generic.List<SQL_SELf141Unit> items = new System.Collections.Generic.List<SQL_SELf141Unit>();

				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in
						this.resultSet.Tables[0].Rows)
					{
						SQL_SELf141Unit unit = new SQL_SELf141Unit();

						items.Add(unit);

						unit.TAIKOSENNO = ConvertToInt32(row["TAIKOSENNO"]);

						unit.SYUKEIMEI = ConvertToString(row["SYUKEIMEI"]);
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

		#region Public Indexers

		public SQL_SELf141Unit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}

		#endregion

		#region Public Properties

		private SQL_SELf141Unit[] itemsField;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf141Unit[] Items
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

		#region IEnumerable<SQL_SELf141Unit> Members

		System.Collections.Generic.IEnumerator<SQL_SELf141Unit>
			System.Collections.Generic.IEnumerable<SQL_SELf141Unit>.GetEnumerator()
		{
			foreach (SQL_SELf141Unit item in this.Items) yield return item;
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SELf141Unit>)this).GetEnumerator();
		}

		#endregion
	}

	#endregion
}
