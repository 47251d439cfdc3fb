using System;
using System.Data;
using System.Data.SqlClient;
using C = MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_SELf13d

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable()]
	public class SQL_SELf13d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf13dUnit>
	{
		#region Protected Members

		protected DataSet resultSet;

		#endregion

		#region Public Constructors

		public SQL_SELf13d(SQL_SELf13dParameters parameters)
		{
			this.parameters = parameters;
		}

		#endregion

		#region Public Properties

		public override string Id
		{
			get
			{
				return "SQL_SELf13d";
			}
		}

		public override string Query
		{
			get
			{
				return "SELECT A.KYOGICOUNT, COUNT(B.KYOGINO) AS COMPLETEDCOUNT FROM (SELECT COUNT(KYOGINO) AS KYOGICOUNT FROM TBL_TAIKOU_KYOGI WHERE TAIKAINO = @TAIKAINO AND TAIKOSENNO = @TAIKOSENNO) AS A, (SELECT KYOGINO FROM TBL_TAIKOU_KOBETU WHERE TAIKAINO = @TAIKAINO AND TAIKOSENNO = @TAIKOSENNO GROUP BY KYOGINO) AS B GROUP BY A.KYOGICOUNT";
			}
		}


		private SQL_SELf13dParameters parameters;

		public SQL_SELf13dParameters Parameters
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

				parameters.Add(
					"@TAIKOSENNO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKOSENNO;

				dataAdapter.Fill(this.resultSet);

				System.Collections.Generic.List<SQL_SELf13dUnit> items = new System.Collections.Generic.List<SQL_SELf13dUnit>();

				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in
						this.resultSet.Tables[0].Rows)
					{
						SQL_SELf13dUnit unit = new SQL_SELf13dUnit();

						items.Add(unit);

						unit.KYOGICOUNT = ConvertToInt32(row["KYOGICOUNT"]);

						unit.COMPLETEDCOUNT = ConvertToInt32(row["COMPLETEDCOUNT"]);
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

		public SQL_SELf13dUnit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}

		#endregion

		#region Public Properties

		private SQL_SELf13dUnit[] itemsField;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf13dUnit[] Items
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

		#region IEnumerable<SQL_SELf13dUnit> Members

		System.Collections.Generic.IEnumerator<SQL_SELf13dUnit>
			System.Collections.Generic.IEnumerable<SQL_SELf13dUnit>.GetEnumerator()
		{
			foreach (SQL_SELf13dUnit item in this.Items) yield return item;
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SELf13dUnit>)this).GetEnumerator();
		}

		#endregion
	}

	#endregion
}
