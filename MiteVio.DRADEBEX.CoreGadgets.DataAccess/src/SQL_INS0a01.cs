/*
 * Inserts one row into TBL_FURYOKU built from an SQL_INS0a01Parameters object that is held by
 * reference and read when ExecuteQuery runs. ID is a plain int and always sent; the five
 * Nullable<int> fields, the FURYOKU string and the Nullable<DateTime> ENTRY_TIME each become SQL
 * NULL when empty. The command runs on the inherited Connection and Transaction, and
 * ExecuteNonQuery's row count is returned. Because the INSERT names no columns, the values land by
 * position in the table's column order.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 出力状況登録クエリー
    /// </summary>
    public class SQL_INS0a01 : QueryEvaluator
    {
        /// <summary>
        /// 実行クラス定数
        /// </summary>
        private SQL_INS0a01Parameters parameters;

        /// <summary>
        /// QueryEvaluator.Id をオーバーライドします
        /// 識別コードを返します
        /// </summary>
        public override string Id
        {
            get { return "SQL_INS0a01"; }
        }

        /// <summary>
        /// QueryEvaluator.Query をオーバーライドします
        /// クエリの実行文を返します
        /// </summary>
        public override string Query
        {
            // With no column list the eight values fill the table's insertable columns in
            // declaration order, so they must match that order and count; a column added or
            // reordered in the table makes this insert fail or put data in the wrong column.
            get { return "INSERT INTO TBL_FURYOKU VALUES " +
                "( @ID, @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO," +
                " @KUMINO, @FURYOKU, @ENTRY_TIME )"; }
        }

        /// <summary>
        /// 実行クラスプロパティ - プロパティの説明
        /// </summary>
        public SQL_INS0a01Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// SQL_INS0a01 のデフォルトコンストラクタ
        /// クエリと接続情報のみで実行を行うときに使ってください
        /// </summary>
        public SQL_INS0a01(SQL_INS0a01Parameters parameters)
        {
            // Only the reference is stored; later edits to the object, or a replacement via
            // Parameters, are what ExecuteQuery sees.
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
                // Passing the inherited Transaction enlists the command; without it SqlClient
                // rejects execution on a connection with a pending transaction.
                SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection parameterCollection = cmd.Parameters;
                // ID has no null form and is always sent; an object whose ID was never set sends
                // 0.
                parameterCollection.Add("@ID", System.Data.SqlDbType.Int).Value = this.parameters.ID;
                // A Nullable<int> with no value is sent as DBNull.Value, since a parameter whose
                // Value is null counts as not supplied; for example TAIKAINO = 5 sends 5 and
                // TAIKAINO = null stores NULL.
                if (this.parameters.TAIKAINO != null)
                {
                    parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                }
                else
                {
                    parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // KYOGINO, SUBNO, ROUNDNO and KUMINO each repeat that value-or-NULL choice
                // independently, so any mix of set and empty fields can be sent.
                if (this.parameters.KYOGINO != null)
                {
                    parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                }
                else
                {
                    parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.SUBNO != null)
                {
                    parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                }
                else
                {
                    parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (this.parameters.ROUNDNO != null)
                {
                    parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                }
                else
                {
                    parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.KUMINO != null)
                {
                    parameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                }
                else
                {
                    parameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // FURYOKU is a string: only null becomes NULL, while an empty string is stored as
                // empty.
                if (this.parameters.FURYOKU != null)
                {
                    parameterCollection.Add("@FURYOKU", System.Data.SqlDbType.VarChar).Value = this.parameters.FURYOKU;
                }
                else
                {
                    parameterCollection.Add("@FURYOKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // ENTRY_TIME is supplied by the caller rather than taken from the server clock;
                // when it has no value the column gets NULL.
                if (this.parameters.ENTRY_TIME != null)
                {
                    parameterCollection.Add("@ENTRY_TIME", System.Data.SqlDbType.DateTime).Value = this.parameters.ENTRY_TIME;
                }
                else
                {
                    parameterCollection.Add("@ENTRY_TIME", System.Data.SqlDbType.DateTime).Value = System.DBNull.Value;
                }

                // Returns rows affected as the server reports them, normally 1 for this single-row
                // insert.
                int retVal = cmd.ExecuteNonQuery();

                return retVal;
            }
            catch (Exception)
            {
                // Any exception, including a column-count mismatch from the positional VALUES,
                // reaches the caller as thrown; no rollback happens here.
                throw;
            }
        }
    }

    /// <summary>
    /// 出力状況登録クエリーパラメーター
    /// </summary>
    public class SQL_INS0a01Parameters
    {
        /// <summary>
        /// テキストはき出しインデックス番号
        /// </summary>
        private int ID_;

        /// <summary>
        /// 大会No
        /// </summary>
        private System.Nullable<int> TAIKAINO_;

        /// <summary>
        /// 競技No
        /// </summary>
        private System.Nullable<int> KYOGINO_;

        /// <summary>
        /// 表示順
        /// </summary>
        private System.Nullable<int> SUBNO_;
        /// <summary>
        /// Ran（演技者）
        /// </summary>
        private System.Nullable<int> ROUNDNO_;
        /// <summary>
        /// 組No
        /// </summary>
        private System.Nullable<int> KUMINO_;
        /// <summary>
        /// （文字）名称
        /// </summary>
        private string FURYOKU_;

        /// <summary>
        /// 出力日時
        /// </summary>
        private System.Nullable<System.DateTime> ENTRY_TIME_;

        /// <summary>
        /// テキストはき出しインデックス番号
        /// </summary>
        public int ID
        {
            // Plain int, so unlike the other numeric fields it cannot express NULL.
            get { return this.ID_; }
            set { this.ID_ = value; }
        }
        /// <summary>
        /// 大会No
        /// </summary>
        public System.Nullable<int> TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        /// <summary>
        /// 競技No
        /// </summary>
        public System.Nullable<int> KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
        /// <summary>
        /// 表示順
        /// </summary>
        public System.Nullable<int> SUBNO
        {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }
        /// <summary>
        /// Ran（演技者）
        /// </summary>
        public System.Nullable<int> ROUNDNO
        {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }
        /// <summary>
        /// 組No
        /// </summary>
        public System.Nullable<int> KUMINO
        {
            get { return this.KUMINO_; }
            set { this.KUMINO_ = value; }
        }
        /// <summary>
        /// （文字）名称
        /// </summary>
        public string FURYOKU
        {
            get { return this.FURYOKU_; }
            set { this.FURYOKU_ = value; }
        }
        /// <summary>
        /// 出力日時
        /// </summary>
        public System.Nullable<System.DateTime> ENTRY_TIME
        {
            get { return this.ENTRY_TIME_; }
            set { this.ENTRY_TIME_ = value; }
        }
    }

}
