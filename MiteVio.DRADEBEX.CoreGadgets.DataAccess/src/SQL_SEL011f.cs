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
	[XmlTypeAttribute(AnonymousType=true)]
	[XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL011f : QueryEvaluator, IEnumerable<SQL_SEL011fUnit> {

        protected DataSet resultSet;

        private SQL_SEL011fUnit[] itemsField;

        public override string Id {
            get { return "SQL_SEL011f"; }
        }

        public override string Query {
            get { return "SELECT * FROM TBL_SYOGAIKB_MASTER ORDER BY PRINTNO"; }
        }

        public override int ExecuteQuery() {
            //DataSetを新規作成
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter sqlda = new SqlDataAdapter(Query, Connection);
                //トランザクション状態を引き継ぐ
                sqlda.SelectCommand.Transaction = Transaction;
                //データセットの取得
                sqlda.Fill(resultSet);
                List<SQL_SEL011fUnit> listItems = new List<SQL_SEL011fUnit>();

                //Unitにセットする
                if (resultSet.Tables.Count > 0)
                {

                    foreach(DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL011fUnit unit = new SQL_SEL011fUnit();
                        listItems.Add(unit);
                        unit.KUBUNNO = ConvertToInt32(row["KUBUNNO"]);
                        unit.KUBUNMEI = ConvertToString(row["KUBUNMEI"]);
                        unit.BIKO = ConvertToString(row["BIKO"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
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
            public SQL_SEL011fUnit this[int index] {
                get { return Items[index]; }
            }

            #region IEnumerable<SQL_SEL011fUnit> メンバ

            /// ************************************************************************
            /// <summary>
            /// 行ごとに取得していく")
            /// </summary>
            /// *************************************************************************
            IEnumerator<SQL_SEL011fUnit> IEnumerable<SQL_SEL011fUnit>.GetEnumerator() {
                foreach (SQL_SEL011fUnit item in Items) {
                    yield return item;
                }
            }
            #endregion

            #region IEnumerable メンバ

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return ((IEnumerable<SQL_SEL011fUnit>)this).GetEnumerator();
            }
            #endregion
        #endregion
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL011fUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
}
