/*
 * Deletes every TBL_RESULT_SIGI row for one TAIKAINO and KYOGINO pair. The pair comes from an
 * SQL_DEL2002Parameters object given to the constructor or the Parameters setter. ExecuteQuery
 * binds both values as Int parameters, runs the DELETE on the base class's Connection and
 * Transaction, and returns the number of rows removed, which is 0 when nothing matched.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 指定した大会№及び競技№の成績（試技）テーブルのレコードを削除するデータアクセサ
    /// </summary>
    public class SQL_DEL2002 : QueryEvaluator
    {
        /// <summary>
        /// ExecuteQuery dereferences this without a check, so a null passed in fails only when the
        /// query runs.
        /// </summary>
        private SQL_DEL2002Parameters parameters = null;

        public override string Id
        {
            get
            {
                return "SQL_DEL2002";
            }
        }

        public override string Query
        {
            get
            {
                // Only TAIKAINO and KYOGINO filter, so all rows sharing that pair go at once,
                // whatever their other columns hold.
                return "DELETE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
            }
        }

        public SQL_DEL2002Parameters Parameters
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
        public SQL_DEL2002(SQL_DEL2002Parameters parameters)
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

                // Bound as Int to match the int properties; an unset property sends 0.
                spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                spc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                //クエリ実行
                int result = sc.ExecuteNonQuery();

                return result;
            }
            catch (Exception)
            {
                // A bare throw rethrows with the stack trace intact.
                throw;
            }
        }
    }

    /// <summary>
    /// 指定した大会№及び競技№の成績（試技）テーブルのレコードを削除するデータアクセサのパラメータ
    /// </summary>
    public class SQL_DEL2002Parameters
    {
        //パラメータ
        private int TAIKAINO_;
        private int KYOGINO_;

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

        public int KYOGINO
        {
            get
            {
                return KYOGINO_;
            }

            set
            {
                KYOGINO_ = value;
            }
        }
    }
}
