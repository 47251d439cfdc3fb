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
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    public class SQL_SELf152 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf152Unit>
    {

        private SQL_SELf152Unit[] itemsField;

        // テーブルのパラメータ
        private SQL_SELf152Parameters parameters;

        // 結果セット
        [XmlIgnore()]
        protected System.Data.DataSet resultSet;

        // ReadOnlyのメタデータ
        public override string Id
        {
            get { return "SQL_SELf152"; }
        }

        // 実行するSQL
        public override string Query
        {
            get
            {
                return @"SELECT KG.SYUMOKUNO, SYUMOKUMEI, SYUMOKUKUBUN " +
                    "FROM TBL_KYOGI KG INNER JOIN TBL_SYUMOKU_MASTER SM ON KG.SYUMOKUNO = SM.SYUMOKUNO " +
                    "WHERE KG.TAIKAINO = @TAIKAINO AND KG.KYOGINO = @KYOGINO";
            }
        }

        public SQL_SELf152Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_SELf152(SQL_SELf152Parameters parameters)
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
        public SQL_SELf152Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SELf152Unit> System.Collections.Generic.IEnumerable<SQL_SELf152Unit>.GetEnumerator()
        {
            foreach (SQL_SELf152Unit item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf152Unit>)(this)).GetEnumerator();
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

                adapter.Fill(this.resultSet);

                List<SQL_SELf152Unit> list = new List<SQL_SELf152Unit>();

                // 検索結果をデータセットへ格納する
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELf152Unit unit = new SQL_SELf152Unit();
                        list.Add(unit);
                        unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.SYUMOKUKUBUNSpecified = !Convert.IsDBNull(row["SYUMOKUKUBUN"]);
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
        public SQL_SELf152Unit[] Items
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

    [Serializable()]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    public class SQL_SELf152Unit
    {

        private int sYUMOKUNOField;

        private string sYUMOKUMEIField;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO
        {
            get
            {
                return this.sYUMOKUNOField;
            }
            set
            {
                this.sYUMOKUNOField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI
        {
            get
            {
                return this.sYUMOKUMEIField;
            }
            set
            {
                this.sYUMOKUMEIField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN
        {
            get
            {
                return this.sYUMOKUKUBUNField;
            }
            set
            {
                this.sYUMOKUKUBUNField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool SYUMOKUKUBUNSpecified
        {
            get
            {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set
            {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
    }
}
