using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0112 : QueryEvaluator, IEnumerable<SQL_SEL0112Unit>
	{
		/// <summary>
		/// クエリのID(文字列)
		/// </summary>
		public override string Id
		{
			get
			{
				return "SQL_SEL0112";
			}
		}

		/// <summary>
		/// SQLのクエリ文字列
		/// </summary>
		public override string Query
		{
			get
			{
				String query =
					"SELECT KM.SYUMOKUNO, KM.ID, SM.LAPNO, SM.LAPMEI, SM.LAPKANA, SM.BIKOU " +
					"FROM TBL_LAP_MASTER AS SM, " +
					"TBL_LAP AS KM " +
					"WHERE KM.SYUMOKUNO = @SYUMOKUNO " +
					"AND SM.LAPNO = KM.LAPNO " +
					"ORDER BY KM.ID";

				return query;
			}
		}

		SQL_SEL0112Parameters parameters;

        public SQL_SEL0112Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

		protected DataSet resultSet;

		/// <summary>
		/// 実行結果
		/// </summary>
		public DataSet ResultSet
		{
			get
			{
				return resultSet;
			}
		}

        private SQL_SEL0112Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0112Unit[] Items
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

		public SQL_SEL0112Unit this[int index]
		{
            get { return this.Items[index]; }
        }

		/// <summary>
		/// IEnumerable&lt;T&gt;インターフェースの実装
		/// </summary>
		/// <returns></returns>
		IEnumerator<SQL_SEL0112Unit> IEnumerable<SQL_SEL0112Unit>.GetEnumerator()
		{
			foreach (SQL_SEL0112Unit item in this.Items)
				yield return item;
		}

		/// <summary>
		/// IEnumerableインターフェースの実装
		/// </summary>
		/// <returns></returns>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0112Unit>)this).GetEnumerator();
		}

		/// <summary>
		/// コンストラクタ(パラメータ付き)
		/// </summary>
		/// <param name="parameters"></param>
		public SQL_SEL0112(SQL_SEL0112Parameters parameters)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// クエリの実行メソッド
		/// </summary>
		public override int ExecuteQuery()
		{
			this.resultSet = new DataSet();

			try
			{
				SqlDataAdapter resultAdapter = new SqlDataAdapter(Query, Connection);
				SqlCommand resultCommand = resultAdapter.SelectCommand;
				resultCommand.Transaction = this.Transaction;
				SqlParameterCollection sqlParameterCollection = resultCommand.Parameters;

                sqlParameterCollection.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
				
                resultAdapter.Fill(resultSet);

				List<SQL_SEL0112Unit> items = new List<SQL_SEL0112Unit>();

				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow result in this.resultSet.Tables[0].Rows)
					{
						SQL_SEL0112Unit item = new SQL_SEL0112Unit();
						items.Add(item);
						//項目名はクエリにて用いた各項目のAS名に準拠
						item.SYUMOKUNO = ConvertToInt32(result["SYUMOKUNO"]);
						item.ID = ConvertToInt32(result["ID"]);
						item.LAPNO = ConvertToInt32(result["LAPNO"]);
						item.LAPMEI = ConvertToString(result["LAPMEI"]);
						item.LAPKANA = ConvertToString(result["LAPKANA"]);
						item.BIKOU = ConvertToString(result["BIKOU"]);
					}

					this.Items = items.ToArray();
				}

				return 0;
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
