/*
 * Inserts one row into TBL_TAIKOU from an SQL_INS1001Parameters object that the constructor or the
 * Parameters setter supplies and ExecuteQuery reads at run time. TAIKAINO and TAIKOSENNO are plain
 * ints and always sent, while SYUKEIMEI, HOUHOU and SENTAKU become SQL NULL when empty. The insert
 * runs on the inherited Connection and Transaction and returns ExecuteNonQuery's row count.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 対校戦共通情報登録クエリー
    /// </summary>
    public class SQL_INS1001 : QueryEvaluator
    {
        /// <summary>
        /// 実行クラス定数
        /// </summary>
        private SQL_INS1001Parameters parameters;

        /// <summary>
        /// QueryEvaluator.Id をオーバーライドします
        /// 識別コードを返します
        /// </summary>
        public override string Id
        {
            get { return "SQL_INS1001"; }
        }

        /// <summary>
        /// QueryEvaluator.Query をオーバーライドします
        /// クエリの実行文を返します
        /// </summary>
        public override string Query
        {
            // The column list binds each @name to its column, so the five values do not depend on
            // the table's column order; columns not listed get their defaults or NULL.
            get { return "INSERT INTO TBL_TAIKOU (TAIKAINO, TAIKOSENNO, SYUKEIMEI, HOUHOU, SENTAKU) " +
                "VALUES (@TAIKAINO,@TAIKOSENNO,@SYUKEIMEI,@HOUHOU,@SENTAKU)"; }
        }

        /// <summary>
        /// 実行クラスプロパティ - プロパティの説明
        /// </summary>
        public SQL_INS1001Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// SQL_INS1001 のデフォルトコンストラクタ
        /// クエリと接続情報のみで実行を行うときに使ってください
        /// </summary>
        public SQL_INS1001(SQL_INS1001Parameters parameters)
        {
            // The reference is kept as given, so a null argument only fails later, when
            // ExecuteQuery reads TAIKAINO.
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリを実行します
        /// </summary>
        /// <returns>クエリの実行結果</returns>
        public override int ExecuteQuery()
        {
            try
            {
                // Giving the inherited Transaction enlists the command; otherwise SqlClient
                // refuses to execute on a connection with a pending transaction.
                SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection parameterCollection = cmd.Parameters;
                // Both ints are sent as they are; unset fields go in as 0, so a fresh object sends
                // TAIKAINO 0 and TAIKOSENNO 0.
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameterCollection.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKOSENNO;
                // A null SYUKEIMEI becomes DBNull.Value because a null parameter Value counts as
                // not supplied; an empty string is still sent as empty.
                if (this.parameters.SYUKEIMEI != null)
                {
                    parameterCollection.Add("@SYUKEIMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.SYUKEIMEI;
                }
                else
                {
                    parameterCollection.Add("@SYUKEIMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // HOUHOU and SENTAKU are Nullable<int>: with a value the int is sent, for example
                // HOUHOU = 2 sends 2, and with none the column gets NULL.
                if (this.parameters.HOUHOU != null)
                {
                    parameterCollection.Add("@HOUHOU", System.Data.SqlDbType.Int).Value = this.parameters.HOUHOU;
                }
                else
                {
                    parameterCollection.Add("@HOUHOU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.SENTAKU != null)
                {
                    parameterCollection.Add("@SENTAKU", System.Data.SqlDbType.Int).Value = this.parameters.SENTAKU;
                }
                else
                {
                    parameterCollection.Add("@SENTAKU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                // Rows affected as reported by the server, normally 1 for this single-row insert.
                int retVal = cmd.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception)
            {
                // Errors such as a key conflict reach the caller unchanged; the Transaction is
                // left for the caller to commit or roll back.
                throw;
            }
        }
        
    }

    /// <summary>
    /// 対校戦共通情報登録クエリーパラメーター
    /// </summary>
    public class SQL_INS1001Parameters
    {
        /// <summary>
        /// 大会№
        /// </summary>
        private int TAIKAINO_;

        /// <summary>
        /// 対校戦選No
        /// </summary>
        private int TAIKOSENNO_;

        /// <summary>
        /// 集計名称
        /// </summary>
        private string SYUKEIMEI_;

        /// <summary>
        /// 方法
        /// </summary>
        private System.Nullable<int> HOUHOU_;

        /// <summary>
        /// 選択
        /// </summary>
        private System.Nullable<int> SENTAKU_;

        /// <summary>
        /// 大会№
        /// </summary>
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        /// <summary>
        /// 対校戦選No
        /// </summary>
        public int TAIKOSENNO
        {
            get { return this.TAIKOSENNO_; }
            set { this.TAIKOSENNO_ = value; }
        }
        /// <summary>
        /// 集計名称
        /// </summary>
        public string SYUKEIMEI
        {
            get { return this.SYUKEIMEI_; }
            set { this.SYUKEIMEI_ = value; }
        }
        /// <summary>
        /// 方法
        /// </summary>
        public System.Nullable<int> HOUHOU
        {
            get { return this.HOUHOU_; }
            set { this.HOUHOU_ = value; }
        }
        /// <summary>
        /// 選択
        /// </summary>
        public System.Nullable<int> SENTAKU
        {
            get { return this.SENTAKU_; }
            set { this.SENTAKU_ = value; }
        }
    }
}
