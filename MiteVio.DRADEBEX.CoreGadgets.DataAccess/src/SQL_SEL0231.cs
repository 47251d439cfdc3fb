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
    public class SQL_SEL0231 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0231Unit>
    {
        /// <summary> クエリ結果を格納するDataSetのフィールド。</summary>
        protected DataSet resultSet;

        private SQL_SEL0231Unit[] itemsField;

        /// <summary> クエリの識別名プロパティ。</summary>
        public override string Id
        {
            get
            {
                return "SQL_SEL0231";
            }
        }

        /// <summary> クエリの変換元クエリ文字列を取得。</summary>
        public override string Query
        {
            get
            {
                return
@"SELECT TAIKAINO, TAIKAIMEI, KAISI, SYURYO, TAIKAIFLG FROM TBL_TAIKAI ORDER BY KAISI, TAIKAINO;";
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
        public SQL_SEL0231Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        // IEnumerable <Unit> の実装
        System.Collections.Generic.IEnumerator<SQL_SEL0231Unit> System.Collections.Generic.IEnumerable<SQL_SEL0231Unit>.GetEnumerator()
        {
            // ユニット配列をひとつずつ返す
            foreach (SQL_SEL0231Unit unit in this.Items)
            {
                yield return unit;
            }

        }
        // for the IEnumerable implementation
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0231Unit>)this).GetEnumerator();
        }

        /// <summary>クエリを実行し、結果を格納する。</summary>
        /// <returns>正常終了時は0</returns>
        public override int ExecuteQuery()
        {
            // 結果セットを作る
            this.resultSet = new DataSet();
            try
            {
                // SQLデータアダプタを作る
                var adapter = new SqlDataAdapter(this.Query, Connection);

                // SelectCommand にトランザクションを設定する
                SqlCommand selectCmd = adapter.SelectCommand;
                selectCmd.Transaction = this.Transaction;

                // 取得実行
                adapter.Fill(this.resultSet);

                // 結果行リスト
                var units = new List<SQL_SEL0231Unit>();

                // 結果テーブルがある場合のみ処理する
                if (this.resultSet.Tables.Count > 0)
                {
                    // 結果セットテーブルの 各行を処理
                    foreach (DataRow dataUnit in this.resultSet.Tables[0].Rows)
                    {
                        // ユニットを作る
                        var unit = new SQL_SEL0231Unit();
                        // リストに追加
                        units.Add(unit);

                        //セット：List:TAIKAINO := DataRow:TAIKAINO
                        unit.TAIKAINO = ConvertToInt32(dataUnit["TAIKAINO"]);
                        //セット：List:TAIKAIMEI := DataRow:TAIKAIMEI
                        unit.TAIKAIMEI = ConvertToString(dataUnit["TAIKAIMEI"]);
                        //セット：List:KAISI := DataRow:KAISI
                        unit.KAISI = ConvertToString(dataUnit["KAISI"]);
                        //セット：List:SYURYO := DataRow:SYURYO
                        unit.SYURYO = ConvertToString(dataUnit["SYURYO"]);
                        //セット：List:TAIKAIFLG := DataRow:TAIKAIFLG
                        unit.TAIKAIFLG = ConvertToInt32(dataUnit["TAIKAIFLG"]);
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

        /// <summary> 結果行リスト。 </summary>
        [XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0231Unit[] Items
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
    }
}
