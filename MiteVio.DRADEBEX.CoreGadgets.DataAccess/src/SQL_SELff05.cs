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
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SQL_SELff05 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELff05Unit>
    {

        // テーブルのパラメータ
        private SQL_SELff05Parameters parameters;

        // 結果セット
        [XmlIgnore()]
        protected System.Data.DataSet resultSet;
        private SQL_SELff05Unit[] itemsField;

        // ReadOnlyのメタデータ
        public override string Id
        {
            get { return "SQL_SELff05"; }
        }

        // 実行するSQL
        public override string Query
        {
            get
            {
                return "SELECT * FROM TBL_RESULT_SIGI AS R, " +
                    "(SELECT KUMINO AS KUMINO_L, LANE AS LANE_L, KYOGISYANO AS KYOGISYANO_L " +
                    "FROM TBL_LANE " +
                    "WHERE TAIKAINO = @TAIKAINO " +
                    "AND KYOGINO = @KYOGINO " +
                    "AND SUBNO = @SUBNO " +
                    "AND ROUNDNO = @ROUNDNO " +
                    ") AS L " +
                    "WHERE R.TAIKAINO = @TAIKAINO " +
                    "AND R.KYOGINO = @KYOGINO " +
                    "AND R.SUBNO = @SUBNO " +
                    "AND R.ROUNDNO = @ROUNDNO " +
                    "AND R.KUMINO = L.KUMINO_L " +
                    "AND R.LANE = L.LANE_L " +
                    "ORDER BY L.KYOGISYANO_L, R.SIGINO";
            }
        }

        public SQL_SELff05Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_SELff05(SQL_SELff05Parameters parameters)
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
        public SQL_SELff05Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SELff05Unit> System.Collections.Generic.IEnumerable<SQL_SELff05Unit>.GetEnumerator()
        {
            foreach (SQL_SELff05Unit item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELff05Unit>)(this)).GetEnumerator();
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

                List<SQL_SELff05Unit> list = new List<SQL_SELff05Unit>();

                // 検索結果をデータセットへ格納する
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELff05Unit unit = new SQL_SELff05Unit();
                        list.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.SIGINO = ConvertToInt32(row["SIGINO"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
                        unit.KUMINO_L = ConvertToInt32(row["KUMINO_L"]);
                        unit.LANE_L = ConvertToInt32(row["LANE_L"]);
                        unit.KYOGISYANO_L = ConvertToInt32(row["KYOGISYANO_L"]);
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
        public SQL_SELff05Unit[] Items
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
    public class SQL_SELff05Parameters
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
