/*
 * Deletes every TBL_KUMI row with one TAIKAINO, taken from an SQL_DELf103Parameters object
 * supplied through the constructor or the Parameters setter. ExecuteQuery binds that single value
 * as an Int parameter, runs the DELETE on the base class's Connection and Transaction, and returns
 * the count of rows removed.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 組テーブルから指定の大会№のレコードを削除するデータアクセサ
    /// </summary>
    public class SQL_DELf103 : QueryEvaluator
    {
        private SQL_DELf103Parameters parameters = null;

        public override string Id
        {
            get
            {
                return "SQL_DELf103";
            }
        }

        public override string Query
        {
            get
            {
                // No other column narrows the filter, so every row for that TAIKAINO goes; if
                // TAIKAINO is left unset, rows keyed 0 go instead.
                return "DELETE FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_DELf103Parameters Parameters
        {
            get
            {
                return parameters;
            }

            set
            {
                parameters = value;
            }
        }

        /// <summary>
        /// コンストラク
        /// </summary>
        public SQL_DELf103(SQL_DELf103Parameters parameters)
        {
            //パラメーターをセット
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリ実行
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                //パラメータをセット
                SqlCommand sc = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection spc = sc.Parameters;

                // parameters must be non-null here, or this line throws a NullReferenceException.
                spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                //クエリ実行
                int result = sc.ExecuteNonQuery();

                return result;
            }
            catch (Exception)
            {
                // Rethrows, keeping the stack trace.
                throw;
            }
        }
    }

    /// <summary>
    /// 組テーブルから削除するデータアクセサのパラメータ
    /// </summary>
    public class SQL_DELf103Parameters
    {
        //パラメータ
        private int TAIKAINO_;

        /// <summary>
        /// 大会№
        /// </summary>
        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }

            set
            {
                TAIKAINO_ = value;
            }
        }
    }
}
