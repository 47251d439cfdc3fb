using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary> 取得のみのクエリ </summary>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL0234 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0234Unit>
    {
        /// <summary> パラメータ格納クラスのインスタンス。</summary>
        private SQL_SEL0234Parameters parameters;
        /// <summary> クエリ結果セットが格納されるデータセット。</summary>
        protected DataSet resultSet;

        private SQL_SEL0234Unit[] itemsField;
        /// <summary> クエリの識別名を取得。</summary>
        public override string Id
        {
            get
            {
                return "SQL_SEL0234";
            }
        }
        /// <summary> クエリ変換元となるSQLクエリ文字列を取得。</summary>
        public override string Query
        {
            get
            {
                return
@"SELECT COUNT(*) AS COUNT FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND ( SYOZOKUNO1 IN (SELECT SYOZOKUNO FROM TBL_SYOZOKU WHERE TAIKAINO = @TAIKAINO) OR SYOZOKUNO2 IN (SELECT SYOZOKUNO FROM TBL_SYOZOKU WHERE TAIKAINO = @TAIKAINO) )";
            }
        }
        /// <summary>パラメータ格納クラスのプロパティ。</summary>
        public SQL_SEL0234Parameters Parameters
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
        /// <summary>クエリ結果セットのプロパティ。</summary>
        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
        /// <summary>結果リストのインデクサ。</summary>
        /// <param name="index">要素番号。０から始まるインデックス</param>
        public SQL_SEL0234Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        // IEnumerable <Unit> の実装
        System.Collections.Generic.IEnumerator<SQL_SEL0234Unit> System.Collections.Generic.IEnumerable<SQL_SEL0234Unit>.GetEnumerator()
        {
            // ユニット配列をひとつずつ返す
            foreach (SQL_SEL0234Unit unit in Items)
            {
                yield return unit;
            }

        }
        // for the IEnumerable implementation
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0234Unit>)this).GetEnumerator();
        }

        /// <summary> 結果行リスト。 </summary>
        [XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0234Unit[] Items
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

        /// <summary>コンストラクタ</summary>
        /// <param name="parameters">SQL_SEL0234Parametersインスタンスへの参照</param>
        public SQL_SEL0234(SQL_SEL0234Parameters parameters)
        {
            this.parameters = parameters; // コンストラクタで初期化
        }
        /// <summary> クエリを実行し、結果を格納する。</summary>
        /// <returns>正常終了時は0</returns>
        public override int ExecuteQuery()
        {
            // 結果セットを作る
            this.resultSet = new DataSet();

            try
            {
                // SQLデータアダプタを作る
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);

                // SelectCommand にトランザクションを設定する
                SqlCommand selectCmd = adapter.SelectCommand;
                selectCmd.Transaction = this.Transaction;

                // アダプタにパラメータを指定
                SqlParameterCollection parms = selectCmd.Parameters;
                parms.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

                // 取得実行
                adapter.Fill(this.resultSet);

                // 結果行リスト
                var units = new List<SQL_SEL0234Unit>();

                // 結果テーブルがある場合のみ処理する
                if (this.resultSet.Tables.Count > 0)
                {
                    // 結果セットテーブルの 各行を処理
                    foreach (DataRow dataUnit in this.resultSet.Tables[0].Rows)
                    {
                        // ユニットを作る
                        var unit = new SQL_SEL0234Unit();
                        // リストに追加
                        units.Add(unit);

                        //セット：List:COUNT := DataRow:COUNT
                        unit.COUNT = ConvertToInt32(dataUnit["COUNT"]);
                    }
                    // 結果行リストを配列で受け取る
                    this.Items = units.ToArray();
                }


                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary> SQL_SEL0234 パラメータ格納クラス </summary>
    public class SQL_SEL0234Parameters
    {
        // パラメータフィールド
        int TAIKAINO_;
        // プロパティ
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }
}
