using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Collections.Generic;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// <para>Title      : ラウンド情報取得SQLクラス</para>
    /// <para>Format     : csv</para>
    /// <para>Generate   : makedata.exe(v0.1.0)</para>
    /// <para>Issuer     : §設計書だから・・・§</para>
    /// <para>Designer   : §設計書だから・・・§</para>
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SQL_SELa508 : QueryEvaluator, IEnumerable<SQL_SELa508Unit>, IEnumerable
    {

        /// <summary>
        /// [KeyProperty] SQL_SELa508Parameters型です。
        /// </summary>
        private SQL_SELa508Parameters parameters;

        /// <summary>
        /// [KeyProperty] 結果セットです。
        /// </summary>
        protected DataSet resultSet;

        private SQL_SELa508Unit[] itemsField;

        /// <summary>
        /// [KeyProperty] SQLのIDです。
        /// </summary>
        public override string Id { get { return "SQL_SELa508"; } }

        /// <summary>
        /// [KeyProperty] SQLです。
        /// </summary>
        public override string Query { get { return "SELECT A.ROUNDNO,A.KAISILANE,A.LANESUU, " +
            "(SELECT MIN(B.ROUNDNO) FROM TBL_ROUND AS B WHERE B.TAIKAINO = A.TAIKAINO AND B.KYOGINO = A.KYOGINO AND B.SUBNO = A.SUBNO) AS FIRSTROUNDNO, A.KUMISUU " +
            "FROM TBL_ROUND AS A WHERE A.TAIKAINO = @TAIKAINO" +
            " AND A.KYOGINO = @KYOGINO" +
            " AND A.SUBNO = @SUBNO" +
            ""; } }

        /// <summary>
        /// SQL_SELa508Parameters型です。
        /// </summary>
        public SQL_SELa508Parameters Parameters { get { return parameters; } set { parameters = value; } }

        /// <summary>
        /// 結果セットです。
        /// </summary>
        public DataSet ResultSet { get { return resultSet; } }

        /// <summary>
        /// SQL_SELa508Unitのインデクサです。
        /// </summary>
        /// <param name="index"></param>
        /// <returns>SQL_SELa508Unit型の戻り値</returns>
        public SQL_SELa508Unit this[int index]
        {
            get { return Items[index]; }
        }


        IEnumerator<SQL_SELa508Unit> IEnumerable<SQL_SELa508Unit>.GetEnumerator()
        {
            foreach (SQL_SELa508Unit unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa508Unit>)this).GetEnumerator();
        }

        /// <summary>
        /// インスタンス作成とパラメータの注入を行います。
        /// </summary>
        /// <param name="parameters"></param>
        public SQL_SELa508(SQL_SELa508Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// SQLを実行します。
        /// </summary>
        public override int ExecuteQuery()
        {
            // バインドするデータベース情報です
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);

                // トランザクションを指定
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;

                SqlParameterCollection parameters = cmd.Parameters;
                // バインド変数をセット
parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                // SQLの結果をデータセットに格納
                adapter.Fill(resultSet);

                List<SQL_SELa508Unit> units = new List<SQL_SELa508Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach(DataRow row in resultSet.Tables[0].Rows)
                    {
                        var item = new SQL_SELa508Unit();
                        units.Add(item);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        item.KAISILANE = ConvertToInt32(row["KAISILANE"]);
                        item.LANESUU = ConvertToInt32(row["LANESUU"]);
                        item.FIRSTROUNDNO = ConvertToInt32(row["FIRSTROUNDNO"]);
                        item.KUMISUU = ConvertToInt32(row["KUMISUU"]);
					}
    
			       Items = units.ToArray();
                }
            }
            catch (Exception)
            {
                // 任意のエラーハンドリングを実行
                throw;
            }
            return 0;

        }

        /// <summary>
        /// SQL_SELa508Unit型の配列です。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa508Unit[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
    }

    /// <summary>
    /// <para>Title      : ラウンド情報取得SQLクラス</para>
    /// <para>Format     : csv</para>
    /// <para>Generate   : makedata.exe(v0.1.0)</para>
    /// <para>Issuer     : §設計書だから・・・§</para>
    /// <para>Designer   : §設計書だから・・・§</para>
    /// </summary>
    public class SQL_SELa508Parameters
    {

        /// <summary>
        /// 大会情報。大会コード です 。
        /// </summary>
        private int TAIKAINO_;
        /// <summary>
        /// 大会情報。大会コード です 。
        /// </summary>
        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        /// <summary>
        /// 競技情報。競技ｺｰﾄﾞ です 。
        /// </summary>
        private int KYOGINO_;
        /// <summary>
        /// 競技情報。競技ｺｰﾄﾞ です 。
        /// </summary>
        public int KYOGINO
        {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }

        /// <summary>
        /// 競技情報。種目コード です 。
        /// </summary>
        private int SUBNO_;

        /// <summary>
        /// 競技情報。種目コード です 。
        /// </summary>
        public int SUBNO
        {
            set { SUBNO_ = value; }
            get { return SUBNO_; }
        }
    }
}
