using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region QueryEvaluator生成クラス

	/// <summary>
	/// QueryID：SQL_SEL024e 大会の歴代記録件数取得の
	/// QueryEvaluator生成クラスです。
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlType(AnonymousType = true)]
	[XmlRoot(Namespace = "", IsNullable = false)]
	public class SQL_SEL024e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL024eUnit>
	{

		private SQL_SEL024eUnit[] itemsField;

		private SQL_SEL024eParameters parameters;

		protected DataSet resultSet;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL024eUnit[] Items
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
				return "SQL_SEL024e";
			}
		}

		public override string Query
		{
			get
			{
				return @"SELECT COUNT(*) AS COUNT FROM TBL_REKIDAI WHERE TAIKAINO = @TAIKAINO AND KYOGINO IN (SELECT KYOGINO FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO)" ;
			}
		}

		public SQL_SEL024eParameters Parameters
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

		public DataSet ResultSet
		{
			get
			{
				return this.resultSet;
			}
		}

		public SQL_SEL024eUnit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}

		#region IEnumerable<SQL_SEL024eUnit> メンバ

		IEnumerator<SQL_SEL024eUnit> IEnumerable<SQL_SEL024eUnit>.GetEnumerator()
		{
			foreach (SQL_SEL024eUnit item in this.Items)
			{
				yield return item;
			}

		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SEL024eUnit>)this).GetEnumerator();
		}

		#endregion

		public SQL_SEL024e( SQL_SEL024eParameters parameters )
		{
			this.parameters = parameters;
		}

		#region メソッド

		/// <summary>
		/// QueryIDに定義されたクエリを実行します。
		/// </summary>
		/// <returns>常に0</returns>
		public override int ExecuteQuery()
		{
			resultSet = new DataSet();

			try
			{
				 // データアダプターの用意
				 SqlDataAdapter sda = new SqlDataAdapter( this.Query , this.Connection );
				 sda.SelectCommand.Transaction = this.Transaction ;

				                 sda.SelectCommand.Parameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

				sda.Fill(resultSet);
				List<SQL_SEL024eUnit> results = new List<SQL_SEL024eUnit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow dr in resultSet.Tables[0].Rows)
					{
						var result = new SQL_SEL024eUnit();
						results.Add(result);

						result.COUNT = ConvertToInt32(dr["COUNT"]);
					}

					Items = results.ToArray();
				}
				return 0;
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
	}

	#endregion

	#region SQL_SEL024e用 Resultセットクラス
	/// <summary>
	/// SQL_SEL024eのResultセットを格納する構造体です。
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL024eUnit
	{

		private int cOUNTField;

		private bool cOUNTFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int COUNT
		{
			get
			{
				return this.cOUNTField;
			}
			set
			{
				this.cOUNTField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool COUNTSpecified
		{
			get
			{
				return this.cOUNTFieldSpecified;
			}
			set
			{
				this.cOUNTFieldSpecified = value;
			}
		}
	}
	#endregion
}
