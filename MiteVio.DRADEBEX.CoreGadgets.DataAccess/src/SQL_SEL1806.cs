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
	public class SQL_SEL1806 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1806Unit>
	{
		private SQL_SEL1806Unit[] itemsField;

		private SQL_SEL1806Parameters parameters;

		protected DataSet resultSet;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1806Unit[] Items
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
				#region プロパティの取得(戻り値は上に記述済み)
				return "SQL_SEL1806";
				#endregion
			}
		}

		public override string Query
		{
			get
			{
				#region プロパティの取得(戻り値は上に記述済み)
				return "SELECT CATEGORYNO, KANMONNO,KANMONMEI, KYORI FROM TBL_RSYUKEI_KANMON WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO";
				#endregion
			}
		}

		public SQL_SEL1806Parameters Parameters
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
		public SQL_SEL1806Unit this[int index]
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
		IEnumerator<SQL_SEL1806Unit> IEnumerable<SQL_SEL1806Unit>.GetEnumerator()
		{
			#region 文の実行
			foreach (SQL_SEL1806Unit unit in this.Items)
			{
				yield return unit;
			}
			#endregion
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			#region 文の実行
			return ((IEnumerable<SQL_SEL1806Unit>)this).GetEnumerator();
			#endregion
		}
		#endregion


		public SQL_SEL1806(SQL_SEL1806Parameters parameters)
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
				parameters.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = this.parameters.CATEGORYNO;
				sda.Fill(this.resultSet);
				#endregion

				#region 配列プロパティの取得
				List<SQL_SEL1806Unit> list = new List<SQL_SEL1806Unit>();
				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in this.resultSet.Tables[0].Rows)
					{
						SQL_SEL1806Unit item = new SQL_SEL1806Unit();
						list.Add(item);

						item.CATEGORYNO = ConvertToInt32(row["CATEGORYNO"]);
						item.KANMONNO = ConvertToInt32(row["KANMONNO"]);
						item.KANMONMEI = ConvertToString(row["KANMONMEI"]);
						item.KYORI = ConvertToString(row["KYORI"]);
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
	}

	#region フィールドの定義
	[Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SEL1806Unit
	{
		private int cATEGORYNOField;
		private int kANMONNOField;
		private string kANMONMEIField;
		private string kYORIField;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int CATEGORYNO
		{
			get
			{
				return this.cATEGORYNOField;
			}
			set
			{
				this.cATEGORYNOField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KANMONNO
		{
			get
			{
				return this.kANMONNOField;
			}
			set
			{
				this.kANMONNOField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KANMONMEI
		{
			get
			{
				return this.kANMONMEIField;
			}
			set
			{
				this.kANMONMEIField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYORI
		{
			get
			{
				return this.kYORIField;
			}
			set
			{
				this.kYORIField = value;
			}
		}
	}
	#endregion
}
