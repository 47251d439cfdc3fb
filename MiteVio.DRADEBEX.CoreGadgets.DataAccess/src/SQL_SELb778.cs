using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SELb778 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb778Unit>
	{
		private SQL_SELb778Unit[] itemsField;
		protected DataSet resultSet;
		private SQL_SELb778Parameters parameters;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb778Unit[] Items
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

		/// <summary>
		/// ゲッター：クエリＩＤ, セッター：クエリＩＤ
		/// </summary>
		public override string Id
		{
			get
			{
				return "SQL_SELb778";
			}
		}
		/// <summary>
		/// ゲッター：クエリ, セッター：クエリ
		/// </summary>
		public override string Query
		{
			get
			{
				return "SELECT R.HIDUKE, R.KYOGINO, KG.KYOGIMEI, R.ROUNDMEI, R.ROUNDNO FROM TBL_ROUND AS R LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = R.TAIKAINO AND KG.KYOGINO = R.KYOGINO LEFT JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO = KG.SYUBETUNO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KG.SYUMOKUNO "
						+ "WHERE R.TAIKAINO = @TAIKAINO AND SM.SYUMOKUKUBUN IN('1','2','3','4','12') ORDER BY KG.SEIBETUNO, SB.PRINTNO, SM.PRINTNO";
			}
		}
		/// <summary>
		/// ゲッター：クエリ実行時に必要になる可能性のあるパラメータクラスのインスタンス, セッター：クエリ実行時に必要になる可能性のあるパラメータクラスのインスタンス
		/// </summary>
		public SQL_SELb778Parameters Parameters
		{
			get
			{
				return parameters;
			}
			set
			{
				parameters = value;
			}
		}
		/// <summary>
		/// ゲッター：列名は検索結果そのままにつけたDataSet, セッター：列名は検索結果そのままにつけたDataSet
		/// </summary>
		public DataSet ResultSet
		{
			get
			{
				return resultSet;
			}
		}

		public SQL_SELb778Unit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}
		#region IEnumerable<SQL_SELb778Unit> Members

		System.Collections.Generic.IEnumerator<SQL_SELb778Unit> System.Collections.Generic.IEnumerable<SQL_SELb778Unit>.GetEnumerator()
		{
			foreach (SQL_SELb778Unit item in Items)
			{
				yield return item;
			}
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SELb778Unit>)this).GetEnumerator();
		}

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="parameters">クエリ実行時に必要になるパラメータクラス</param>
		public SQL_SELb778(SQL_SELb778Parameters parameters)
			: base()
		{
			this.parameters = parameters;
		}
		/// <summary>
		/// クエリ実行
		/// </summary>
		/// <returns></returns>
		public override int ExecuteQuery()
		{
			resultSet = new DataSet();
			try
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = Transaction;
				SqlParameterCollection parameters = command.Parameters;
				parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				adapter.Fill(resultSet);
				List<SQL_SELb778Unit> l = new List<SQL_SELb778Unit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SELb778Unit item = new SQL_SELb778Unit();
						l.Add(item);

						item.HIDUKE = ConvertToString(row["HIDUKE"]);
						item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						item.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
						item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);

					}
					Items = l.ToArray();
				}
				return 0;
			}
			catch (Exception)
			{
				throw;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SELb778Unit
	{

		private string hIDUKEField;

		private int kYOGINOField;

		private string kYOGIMEIField;

		private string rOUNDMEIField;

		private int rOUNDNOField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string HIDUKE
		{
			get
			{
				return this.hIDUKEField;
			}
			set
			{
				this.hIDUKEField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO
		{
			get
			{
				return this.kYOGINOField;
			}
			set
			{
				this.kYOGINOField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGIMEI
		{
			get
			{
				return this.kYOGIMEIField;
			}
			set
			{
				this.kYOGIMEIField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDMEI
		{
			get
			{
				return this.rOUNDMEIField;
			}
			set
			{
				this.rOUNDMEIField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDNO
		{
			get
			{
				return this.rOUNDNOField;
			}
			set
			{
				this.rOUNDNOField = value;
			}
		}
	}
}
