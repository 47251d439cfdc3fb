namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;


    /// <summary>
    /// 競技要求に対するクエリ評価用
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SELa10e : QueryEvaluator, IEnumerable<SQL_SELa10eUnit>
    {

        private SQL_SELa10eParameters parameters;

        private SQL_SELa10eUnit[] itemsField;

        /// <summary>
        /// クエリ評価用のIDを取得します。
        /// </summary>
        public override string Id { get { return "SQL_SELa10e"; } }

        /// <summary>
        /// クエリ文字列を取得します。
        /// </summary>
        public override string Query { get { return @"SELECT KYOGINO, SYUBETUNO, SEIBETUNO FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO AND SYUMOKUNO = @SYUMOKUNO AND GATTAIFLG <> 2 ORDER BY SEIBETUNO"; } }

        /// <summary>
        /// クエリが実行するパラメータを取得／設定します。
        /// </summary>
        public SQL_SELa10eParameters Parameters { get { return parameters; } set { parameters = value; } }

        protected DataSet resultSet;

        /// <summary>
        /// クエリの実行結果のテーブルセットを取得します。実行結果がない場合はnullを返します。
        /// </summary>
        public DataSet ResultSet { get { return resultSet; } }

        /// <summary>
        /// index番目の実行結果の単位テーブルのレコードを検索します。
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public SQL_SELa10eUnit this[int index] { get { return Items[index]; } }

        IEnumerator<SQL_SELa10eUnit> IEnumerable<SQL_SELa10eUnit>.GetEnumerator()
        {
            foreach (SQL_SELa10eUnit item in Items)
            {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa10eUnit>)this).GetEnumerator();
        }

        /// <summary>
        /// SQL_SELa10eの新しいインスタンスを初期化します。このとき用いるパラメータを指定します。
        /// </summary>
        /// <param name="parameters"></param>
        public SQL_SELa10e(SQL_SELa10eParameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリを実行します。
        /// </summary>
        /// <returns>常に0。</returns>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;

                System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;

                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                prms.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;

                adapter.Fill(resultSet);

                List<SQL_SELa10eUnit> resultList = new List<SQL_SELa10eUnit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa10eUnit item = new SQL_SELa10eUnit();
                        resultList.Add(item);

                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        item.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                    }

                    Items = resultList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa10eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public partial class SQL_SELa10eParameters
    {
        private int TAIKAINO_;
        private int SYUMOKUNO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int SYUMOKUNO
        {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }
    }
}
