/*
 * Inserts one lap row into TBL_REKIDAI_LAP carrying TAIKAINO, REKIDAINO and LAPNO from an
 * SQL_INS020aParameters object held by reference. ExecuteQuery binds those three always-present
 * ints plus three nullable values that become SQL NULL when empty, runs the insert on the
 * inherited Connection and Transaction, and returns ExecuteNonQuery's row count. The parameters
 * object must be assigned before ExecuteQuery, which reads every value at that moment.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 記録台帳LAP登録クエリー
    /// </summary>
    public class SQL_INS020a : QueryEvaluator
    {
        /// <summary>
        /// 実行クラス定数
        /// </summary>
        private SQL_INS020aParameters parameters;

        /// <summary>
        /// QueryEvaluator.Id をオーバーライドします
        /// 識別コードを返します
        /// </summary>
        public override string Id
        {
            get { return "SQL_INS020a"; }
        }

        /// <summary>
        /// QueryEvaluator.Query をオーバーライドします
        /// クエリの実行文を返します
        /// </summary>
        public override string Query
        {
            // The column list maps the six parameters by name, so the table's column order does
            // not affect where each value lands.
            get { return "INSERT INTO TBL_REKIDAI_LAP ( TAIKAINO, REKIDAINO, LAPNO, ID, KIROKU, SOKUTEI ) VALUES ( @TAIKAINO, @REKIDAINO, @LAPNO, @ID, @KIROKU, @SOKUTEI )"; }

        }

        /// <summary>
        /// 実行クラスプロパティ - プロパティの説明
        /// </summary>
        public SQL_INS020aParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// SQL_INS020a のデフォルトコンストラクタ
        /// クエリと接続情報のみで実行を行うときに使ってください
        /// </summary>
        public SQL_INS020a(SQL_INS020aParameters parameters)
        {
            // Stored by reference; the object may also be replaced later through Parameters before
            // execution.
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
                SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection parameterCollection = cmd.Parameters;
                // The three int fields are bound unconditionally; any left unset go in as 0.
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameterCollection.Add("@REKIDAINO", System.Data.SqlDbType.Int).Value = this.parameters.REKIDAINO;
                parameterCollection.Add("@LAPNO", System.Data.SqlDbType.Int).Value = this.parameters.LAPNO;
                // ID is a Nullable<int>: with a value its int is boxed into the parameter, without
                // one DBNull.Value is sent, because a null Value would leave the parameter
                // unsupplied.
                if (this.parameters.ID != null)
                {
                    parameterCollection.Add("@ID", System.Data.SqlDbType.Int).Value = this.parameters.ID;
                }
                else
                {
                    parameterCollection.Add("@ID", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.KIROKU != null)
                {
                    // KIROKU goes as Decimal; for example KIROKU = 12.34m is passed as 12.34,
                    // while KIROKU = null takes the else branch and stores NULL.
                    parameterCollection.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = this.parameters.KIROKU;
                }
                else
                {
                    parameterCollection.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                // SOKUTEI follows the same value-or-NULL rule as ID.
                if (this.parameters.SOKUTEI != null)
                {
                    parameterCollection.Add("@SOKUTEI", System.Data.SqlDbType.Int).Value = this.parameters.SOKUTEI;
                }
                else
                {
                    parameterCollection.Add("@SOKUTEI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                // Rows affected as reported by the server, normally 1 for this single-row insert.
                int retVal = cmd.ExecuteNonQuery();

                return retVal;
            }
            catch (Exception)
            {
                // Failures such as a constraint violation or a type mismatch reach the caller as
                // thrown; the Transaction is left for the caller to roll back.
                throw;
            }
        }
    }

    /// <summary>
    /// 記録台帳LAP登録クエリーパラメーター
    /// </summary>
    public class SQL_INS020aParameters
    {
        /// <summary>
        /// 大会№
        /// </summary>
        private int TAIKAINO_;

        /// <summary>
        /// 記録台帳No
        /// </summary>
        private int REKIDAINO_;

        /// <summary>
        /// 計測項番
        /// </summary>
        private int LAPNO_;

        /// <summary>
        /// 計測項目ID
        /// </summary>
        private System.Nullable<int> ID_;

        /// <summary>
        /// 記録
        /// </summary>
        private System.Nullable<decimal> KIROKU_;

        /// <summary>
        /// 測定値
        /// </summary>
        private System.Nullable<int> SOKUTEI_;

        /// <summary>
        /// 大会№
        /// </summary>
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        /// <summary>
        /// 記録台帳No
        /// </summary>
        public int REKIDAINO
        {
            get { return this.REKIDAINO_; }
            set { this.REKIDAINO_ = value; }
        }
        /// <summary>
        /// 計測項番
        /// </summary>
        public int LAPNO
        {
            get { return this.LAPNO_; }
            set { this.LAPNO_ = value; }
        }
        /// <summary>
        /// 計測項目ID
        /// </summary>
        public System.Nullable<int> ID
        {
            // Null here means the column is stored as NULL, not that the insert is skipped.
            get { return this.ID_; }
            set { this.ID_ = value; }
        }
        /// <summary>
        /// 記録
        /// </summary>
        public System.Nullable<decimal> KIROKU
        {
            get { return this.KIROKU_; }
            set { this.KIROKU_ = value; }
        }
        /// <summary>
        /// 測定値
        /// </summary>
        public System.Nullable<int> SOKUTEI
        {
            get { return this.SOKUTEI_; }
            set { this.SOKUTEI_ = value; }
        }
    }
}
