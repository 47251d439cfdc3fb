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
	public class SQL_SEL0201 : QueryEvaluator, IEnumerable<SQL_SEL0201Unit>
	{
		// SQLクエリのID(文字列)
		public override string Id
		{
			get
			{
				return "SQL_SEL0201";
			}
		}

		// SQLクエリ文字列
		public override string Query
		{
			get
			{
				String query = 
                    "SELECT SYUMOKUNO, SYUMOKUMEI, SYUMOKUKANA, KIROKUKUBUN, SYUMOKUKUBUN, PRINTNO, KONSEIFLG FROM TBL_SYUMOKU_MASTER ORDER BY PRINTNO";

				return query;
			}
		}

		protected DataSet resultSet; // クエリの実行結果

		public DataSet ResultSet
		{
			get
			{
				return resultSet;
			}
		}

        private SQL_SEL0201Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0201Unit[] Items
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

		public SQL_SEL0201Unit this[int index]
		{
            get { return this.Items[index]; }
        }

		// IEnumerable<T>インターフェースの実装
		IEnumerator<SQL_SEL0201Unit> IEnumerable<SQL_SEL0201Unit>.GetEnumerator()
        {
			foreach (SQL_SEL0201Unit item in this.Items)
				yield return item;
		}

		// IEnumerableインターフェースの実装
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0201Unit>)this).GetEnumerator();
		}
		
		// クエリを実行
		public override int ExecuteQuery()
		{
            this.resultSet = new DataSet();

            try
			{
				SqlDataAdapter resultAdapter = new SqlDataAdapter(Query, Connection);
				resultAdapter.SelectCommand.Transaction = this.Transaction;

				resultAdapter.Fill(resultSet);

                List<SQL_SEL0201Unit> items = new List<SQL_SEL0201Unit>();

				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow result in this.resultSet.Tables[0].Rows)
					{
                        SQL_SEL0201Unit item = new SQL_SEL0201Unit();
                        
						items.Add(item);

						//項目名はクエリにて用いた各項目のAS名に準拠
                        item.SYUMOKUNO = ConvertToInt32(result["SYUMOKUNO"]);
                        item.SYUMOKUMEI = ConvertToString(result["SYUMOKUMEI"]);
                        item.SYUMOKUKANA = ConvertToString(result["SYUMOKUKANA"]);
                        item.KIROKUKUBUN = ConvertToInt32(result["KIROKUKUBUN"]);
                        item.SYUMOKUKUBUN = ConvertToInt32(result["SYUMOKUKUBUN"]);
                        item.PRINTNO = ConvertToInt32(result["PRINTNO"]);
						item.KONSEIFLG = ConvertToInt32(result["KONSEIFLG"]);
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
