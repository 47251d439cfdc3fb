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
	public class SQL_SEL0204 : QueryEvaluator, IEnumerable<SQL_SEL0204Unit>
	{
		/// <summary>
		/// クエリのID(文字列)
		/// </summary>
		public override string Id
		{
			get
			{
				return "SQL_SEL0204";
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
					"SELECT COUNT(*) AS COUNT " +
					"FROM TBL_TIMETABLE " +
					"WHERE TAIKAINO = @TAIKAINO " +
					"AND KYOGINO = @KYOGINO";

				return query;
			}
		}

		SQL_SEL0204Parameters parameters;

        public SQL_SEL0204Parameters Parameters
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

        private SQL_SEL0204Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0204Unit[] Items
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

		public SQL_SEL0204Unit this[int index]
		{
            get { return this.Items[index]; }
        }

		/// <summary>
		/// IEnumerable&lt;T&gt;インターフェースの実装
		/// </summary>
		/// <returns></returns>
		IEnumerator<SQL_SEL0204Unit> IEnumerable<SQL_SEL0204Unit>.GetEnumerator()
		{
			foreach (SQL_SEL0204Unit item in this.Items)
				yield return item;
		}

		/// <summary>
		/// IEnumerableインターフェースの実装
		/// </summary>
		/// <returns></returns>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0204Unit>)this).GetEnumerator();
		}

		/// <summary>
		/// コンストラクタ(パラメータ付き)
		/// </summary>
		/// <param name="parameters"></param>
		public SQL_SEL0204(SQL_SEL0204Parameters parameters)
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

				sqlParameterCollection.Add("@TAIKAINO", SqlDbType.Int);
				sqlParameterCollection["@TAIKAINO"].Value = this.parameters.TAIKAINO;
				sqlParameterCollection.Add("@KYOGINO", SqlDbType.Int);
				sqlParameterCollection["@KYOGINO"].Value = this.parameters.KYOGINO;

				resultAdapter.Fill(resultSet);

				List<SQL_SEL0204Unit> items = new List<SQL_SEL0204Unit>();

				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow result in this.resultSet.Tables[0].Rows)
					{
						SQL_SEL0204Unit item = new SQL_SEL0204Unit();
						items.Add(item);
						//項目名はクエリにて用いた各項目のAS名に準拠
						item.COUNT = ConvertToInt32(result["COUNT"]);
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

	public class SQL_SEL0204Parameters
	{
		int TAIKAINO_;
		int KYOGINO_;

		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		public SQL_SEL0204Parameters() { }
	}
}
