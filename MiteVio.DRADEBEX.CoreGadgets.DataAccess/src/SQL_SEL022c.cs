using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [Serializable()]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class SQL_SEL022c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL022cUnit>
    {
        /// <summary> パラメータ格納クラスのインスタンス。</summary>
        private SQL_SEL022cParameters parameters;
        /// <summary> クエリ結果セットが格納されるデータセット。</summary>
        protected DataSet resultSet;

        private SQL_SEL022cUnit[] itemsField;

        /// <summary> 結果行リスト。 </summary>
        [XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL022cUnit[] Items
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
        /// <summary> クエリの識別名を取得。</summary>
        public override string Id
        {
            get
            {
                return "SQL_SEL022c";
            }
        }
        /// <summary> クエリ変換元となるSQLクエリ文字列を取得。</summary>
        public override string Query
        {
            get
            {
                return
@"SELECT K.KYOGINO, K.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SEIBETU, KS.KYOGISYAFLG,KS.SYOZOKUMEI FROM (SELECT WK.KYOGINO, WSK.KYOGISYANO FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK WHERE WK.TAIKAINO = @TAIKAINO AND WK.TAIKAINO = WSK.TAIKAINO AND WSK.KYOGINO = WK.KYOGINO ) AS K , (SELECT WKS.KYOGISYANO ,WKS.NUMBER1, WKS.NUMBER2, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.SEIBETU, WKS.KYOGISYAFLG, WS.SYOZOKUMEI FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WKS.TAIKAINO = WS.TAIKAINO AND WKS.SYOZOKUNO1 = WS.SYOZOKUNO AND WS.SYOZOKUNO = @SYOZOKUNO AND WKS.TAIKAINO = @TAIKAINO ) AS KS WHERE KS.KYOGISYANO = K.KYOGISYANO AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND KS.KYOGISYANO NOT IN (SELECT KYOGISYANO FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND TEAMNO = @TEAMNO) AND K.KYOGINO = @KYOGINO UNION SELECT K.KYOGINO, K.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SEIBETU,KS.KYOGISYAFLG,KS.SYOZOKUMEI FROM (SELECT WK.KYOGINO, WSK.KYOGISYANO FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK WHERE WK.TAIKAINO = @TAIKAINO AND WK.TAIKAINO = WSK.TAIKAINO AND WSK.KYOGINO = WK.KYOGINO ) AS K , (SELECT WKS.KYOGISYANO ,WKS.NUMBER1, WKS.NUMBER2, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.SEIBETU, WKS.KYOGISYAFLG, WS.SYOZOKUMEI FROM TBL_KYOGISYA AS WKS, TBL_SYOZOKU AS WS WHERE WKS.TAIKAINO = WS.TAIKAINO AND WKS.SYOZOKUNO2 = WS.SYOZOKUNO AND WKS.TAIKAINO = @TAIKAINO AND WKS.SYOZOKUNO2 = @SYOZOKUNO ) AS KS WHERE KS.KYOGISYANO = K.KYOGISYANO AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND KS.KYOGISYANO NOT IN (SELECT KYOGISYANO FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND TEAMNO = @TEAMNO) AND K.KYOGINO = @KYOGINO";
            }
        }
        /// <summary> パラメータ格納クラスのプロパティ。</summary>
        public SQL_SEL022cParameters Parameters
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
        /// <summary> クエリ結果セットのプロパティ。</summary>
        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
        /// <summary>結果リストのインデクサ。</summary>
        /// <param name="index">要素番号。０から始まるインデックス</param>
        public SQL_SEL022cUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        // IEnumerable <Unit> の実装
        System.Collections.Generic.IEnumerator<SQL_SEL022cUnit> System.Collections.Generic.IEnumerable<SQL_SEL022cUnit>.GetEnumerator()
        {
            // ユニット配列をひとつずつ返す
            foreach (SQL_SEL022cUnit unit in this.Items)
            {
                yield return unit;
            }

        }
        // for the IEnumerable implementation
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL022cUnit>)this).GetEnumerator();
        }

        /// <summary>コンストラクタ</summary>
        /// <param name="parameters">SQL_SEL022cParametersインスタンスへの参照</param>
        public SQL_SEL022c(SQL_SEL022cParameters parameters)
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
                parms.Add("@SYOZOKUNO", SqlDbType.Int).Value = this.parameters.SYOZOKUNO;
                parms.Add("@TEAMNO", SqlDbType.Int).Value = this.parameters.TEAMNO;
                parms.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

                // 取得実行
                adapter.Fill(this.resultSet);

                // 結果行リスト
                var units = new List<SQL_SEL022cUnit>();

                // 結果テーブルがある場合のみ処理する
                if (this.resultSet.Tables.Count > 0)
                {
                    // 結果セットテーブルの 各行を処理
                    foreach (DataRow dataUnit in this.resultSet.Tables[0].Rows)
                    {
                        // ユニットを作る
                        var unit = new SQL_SEL022cUnit();
                        // リストに追加
                        units.Add(unit);

                        //セット：List:KYOGINO := DataRow:KYOGINO
                        unit.KYOGINO = ConvertToInt32(dataUnit["KYOGINO"]);
                        //セット：List:KYOGISYANO := DataRow:KYOGISYANO
                        unit.KYOGISYANO = ConvertToInt32(dataUnit["KYOGISYANO"]);
                        //セット：List:NUMBER1 := DataRow:NUMBER1
                        unit.NUMBER1 = ConvertToString(dataUnit["NUMBER1"]);
                        //セット：List:NUMBER2 := DataRow:NUMBER2
                        unit.NUMBER2 = ConvertToInt32(dataUnit["NUMBER2"]);
                        //セット：List:KYOGISYAMEI := DataRow:KYOGISYAMEI
                        unit.KYOGISYAMEI = ConvertToString(dataUnit["KYOGISYAMEI"]);
                        //セット：List:KYOGISYAKANA := DataRow:KYOGISYAKANA
                        unit.KYOGISYAKANA = ConvertToString(dataUnit["KYOGISYAKANA"]);
                        //セット：List:SEIBETU := DataRow:SEIBETU
                        unit.SEIBETU = ConvertToInt32(dataUnit["SEIBETU"]);
                        //セット：List:KYOGISYAFLG := DataRow:KYOGISYAFLG
                        unit.KYOGISYAFLG = ConvertToInt32(dataUnit["KYOGISYAFLG"]);
                        //セット：List:SYOZOKUMEI := DataRow:SYOZOKUMEI
                        unit.SYOZOKUMEI = ConvertToString(dataUnit["SYOZOKUMEI"]);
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

    /// <summary> SQL_SEL022c パラメータ格納クラス </summary>
    public class SQL_SEL022cParameters
    {
        // パラメータフィールド
        int TAIKAINO_;
        // プロパティ
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        // パラメータフィールド
        int SYOZOKUNO_;
        // プロパティ
        public int SYOZOKUNO
        {
            get { return this.SYOZOKUNO_; }
            set { this.SYOZOKUNO_ = value; }
        }
        // パラメータフィールド
        int TEAMNO_;
        // プロパティ
        public int TEAMNO
        {
            get { return this.TEAMNO_; }
            set { this.TEAMNO_ = value; }
        }
        // パラメータフィールド
        int KYOGINO_;
        // プロパティ
        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
    }
}
