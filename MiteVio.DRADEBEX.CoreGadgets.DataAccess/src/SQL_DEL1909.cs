/*
 * Deletes the TBL_KYOGI_EXTE rows for one TAIKAINO and KYOGINO pair. The keys arrive in an
 * SQL_DEL1909Parameters object through the constructor or the Parameters setter. ExecuteQuery
 * binds them as Int parameters, runs the DELETE on the base class's Connection and Transaction,
 * and returns how many rows it removed, 0 when none matched.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 競技拡張テーブルから指定した大会№及び競技№のレコードを削除するデータアクセサ
    /// </summary>
    public class SQL_DEL1909 : QueryEvaluator
    {
        /// <summary>
        /// Must be non-null by the time ExecuteQuery runs, which reads it without a check.
        /// </summary>
        private SQL_DEL1909Parameters parameters = null;

        public override string Id
        {
            get
            {
                return "SQL_DEL1909";
            }
        }

        public override string Query
        {
            get
            {
                // Both conditions are ANDed: TAIKAINO 1 with KYOGINO 4 leaves rows with TAIKAINO 1
                // and KYOGINO 5 untouched.
                return "DELETE FROM TBL_KYOGI_EXTE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
            }
        }

        public SQL_DEL1909Parameters Parameters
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
        public SQL_DEL1909(SQL_DEL1909Parameters parameters)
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

                // When the base supplies a Transaction, the delete commits or rolls back with the
                // rest of that transaction.
                spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                spc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                //クエリ実行
                int result = sc.ExecuteNonQuery();

                return result;
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace.
                throw;
            }
        }
    }

    /// <summary>
    /// 競技拡張テーブルから指定した大会№及び競技№のレコードを削除するデータアクセサのパラメータ
    /// </summary>
    public class SQL_DEL1909Parameters
    {
        //パラメータ
        private int TAIKAINO_;
        /// <summary>
        /// Defaults to 0 and is always bound, never skipped.
        /// </summary>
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
