using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL011e : QueryEvaluator, IEnumerable<SQL_SEL011eUnit>
	{
		/// <summary>
		/// クエリのID(文字列)
		/// </summary>
		public override string Id
		{
			get
			{
				return "SQL_SEL011e";
			}
		}

		/// <summary>
		/// SQLのクエリ文字列
		/// </summary>
		public override string Query
		{
			get
			{
				String query = "SELECT SYOZOKUTINO FROM TBL_SYOZOKUTI_EXTE";

				return query;
			}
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

        private SQL_SEL011eUnit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL011eUnit[] Items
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

		public SQL_SEL011eUnit this[int index]
		{
            get { return this.Items[index]; }
        }

		/// <summary>
		/// IEnumerable&lt;T&gt;インターフェースの実装
		/// </summary>
		/// <returns></returns>
		IEnumerator<SQL_SEL011eUnit> IEnumerable<SQL_SEL011eUnit>.GetEnumerator()
		{
			foreach (SQL_SEL011eUnit item in this.Items)
				yield return item;
		}

		/// <summary>
		/// IEnumerableインターフェースの実装
		/// </summary>
		/// <returns></returns>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SEL011eUnit>)this).GetEnumerator();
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
				resultAdapter.SelectCommand.Transaction = this.Transaction;
	
				resultAdapter.Fill(resultSet);
	
				List<SQL_SEL011eUnit> items = new List<SQL_SEL011eUnit>();
	
				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow result in this.resultSet.Tables[0].Rows)
					{
						SQL_SEL011eUnit item = new SQL_SEL011eUnit();
						items.Add(item);
						//項目名はクエリにて用いた各項目のAS名に準拠
                        item.SYOZOKUTINO = ConvertToInt32(result["SYOZOKUTINO"]);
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
