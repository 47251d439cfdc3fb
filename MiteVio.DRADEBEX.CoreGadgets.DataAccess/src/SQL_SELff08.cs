using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    [Serializable()]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SQL_SELff08 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELff08Unit>
    {

        // テーブルのパラメータ
        private SQL_SELff08Parameters parameters;

        // 結果セット
        [XmlIgnore()]
        protected System.Data.DataSet resultSet;
        private SQL_SELff08Unit[] itemsField;

        // ReadOnlyのメタデータ
        public override string Id
        {
            get { return "SQL_SELff08"; }
        }

        // 実行するSQL
        public override string Query
        {
            get { return @"SELECT * FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO"; }
        }

        public SQL_SELff08Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_SELff08(SQL_SELff08Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// 検索結果の Dataset を返却する。
        /// </summary>
        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        /// <summary>
        /// 検索結果データを 1行取得する。
        /// </summary>
        /// <param name="index">検索結果の行番号（0 はじまり）。</param>
        /// <returns>1行に相当する検索結果。</returns>
        public SQL_SELff08Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SELff08Unit> System.Collections.Generic.IEnumerable<SQL_SELff08Unit>.GetEnumerator()
        {
            foreach (SQL_SELff08Unit item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELff08Unit>)(this)).GetEnumerator();
        }

        /// <summary>
        /// 結果セットを取得するクエリを実行する。
        /// </summary>
        /// <returns>クエリ実行結果。</returns>
        public override int ExecuteQuery()
        {
            try
            {
                this.resultSet = new System.Data.DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;

                // トランザクションオブジェクトを設定する
                cmd.Transaction = Transaction;

                // SQLパラメータを設定する
                SqlParameterCollection param = cmd.Parameters;
                param.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                param.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                param.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                param.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;

                adapter.Fill(this.resultSet);

                List<SQL_SELff08Unit> list = new List<SQL_SELff08Unit>();

                // 検索結果をデータセットへ格納する
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELff08Unit unit = new SQL_SELff08Unit();
                        list.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        unit.KUMINONINZUU = ConvertToInt32(row["KUMINONINZUU"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.KAISI = ConvertToString(row["KAISI"]);
                        unit.SYOSYU = ConvertToString(row["SYOSYU"]);
                        unit.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
                        unit.PLUS = ConvertToInt32(row["PLUS"]);
                        unit.BASYO = ConvertToString(row["BASYO"]);
                        unit.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                        unit.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
                        unit.ROLLCALLFLG = ConvertToInt32(row["ROLLCALLFLG"]);
                        unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        unit.HOST = ConvertToString(row["HOST"]);
                        unit.KAISILANE = ConvertToInt32(row["KAISILANE"]);
                        unit.LANESUU = ConvertToInt32(row["LANESUU"]);
                    }
                    this.Items = list.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        [XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELff08Unit[] Items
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

    /// <summary>
    /// パラメータ
    /// </summary>
    public class SQL_SELff08Parameters
    {

        // テーブルのパラメータ
        private Int32 TAIKAINO_;

        private Int32 KYOGINO_;

        private Int32 SUBNO_;

        private Int32 ROUNDNO_;

        public Int32 TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
        public Int32 KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }
        public Int32 SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }
        public Int32 ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }

        }
    }
}
