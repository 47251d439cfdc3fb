namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.Xml.Serialization;
    using System.Data;
	
	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute(Namespace="", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0126 : QueryEvaluator, IEnumerable<SQL_SEL0126Unit> {

        protected DataSet resultSet;

		private SQL_SEL0126Unit[] itemsField;

        public override string Id {
            get { return "SQL_SEL0126"; }
        }

        public override string Query {
            get { return "SELECT ISNULL(MAX(COMMENTNO), 0) AS COMMENTNO FROM TBL_ADVANCING_COMMENT_MASTER"; }
        }

        public override int ExecuteQuery()
        {
            //DataSetを新規作成
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter sqlda = new SqlDataAdapter(Query, Connection);
                //トランザクション状態を引き継ぐ
                sqlda.SelectCommand.Transaction = Transaction;
                //データセットの取得
                sqlda.Fill(resultSet);
                List<SQL_SEL0126Unit> listItems = new List<SQL_SEL0126Unit>();

                //Unitにセットする
                if (resultSet.Tables.Count > 0)
                {

                    foreach(DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0126Unit unit = new SQL_SEL0126Unit();
                        listItems.Add(unit);
                        unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
                    }
                    this.Items = listItems.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        #region IEnumerable 個別アクセス
            /// ************************************************************************
            /// <summary>
            /// 引数で示される位置の複数固有アクセスオブジェクトを参照する
            /// ごとにオブジェクトの持つ値になる
            /// </summary>
            /// *************************************************************************
            public SQL_SEL0126Unit this[int index] {
                get { return Items[index]; }
            }

            #region IEnumerable<SQL_SEL0126Unit> メンバ

            /// ************************************************************************
            /// <summary>
            /// 行ごとに取得していく")
            /// </summary>
            /// *************************************************************************
            IEnumerator<SQL_SEL0126Unit> IEnumerable<SQL_SEL0126Unit>.GetEnumerator() {
				foreach (SQL_SEL0126Unit item in Items) {
					yield return item;
				}
			}
			#endregion

			#region IEnumerable メンバ

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return ((IEnumerable<SQL_SEL0126Unit>)this).GetEnumerator();
			}
			#endregion
        #endregion

        [XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0126Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
}
