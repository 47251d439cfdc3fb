/*
 * Deletes the TBL_SHUPPATSU_KAKUNIN rows that match six keys at once: TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO, KUMINO and LANE. An SQL_DEL021bParameters object, passed to the constructor or the
 * Parameters setter, carries the keys. ExecuteQuery binds each key as an Int parameter, runs the
 * DELETE on the base class's Connection and Transaction, and returns the number of rows removed.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// [出発確認]テーブルを削除するデータアクセサ
    /// </summary>
    public class SQL_DEL021b : QueryEvaluator
    {
        /// <summary>
        /// Kept as given by the constructor or setter; ExecuteQuery dereferences it, so a null
        /// surfaces only at execution, as a NullReferenceException.
        /// </summary>
        private SQL_DEL021bParameters parameters = null;

        public override string Id
        {
            get
            {
                return "SQL_DEL021b";
            }
        }

        public override string Query
        {
            get
            {
                // Every condition is ANDed, so the filter narrows to a single LANE: with TAIKAINO
                // 1, KYOGINO 3, SUBNO 1, ROUNDNO 2, KUMINO 4 and LANE 5, a row equal in all but
                // LANE 6 stays.
                return "DELETE FROM TBL_SHUPPATSU_KAKUNIN WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }

        public SQL_DEL021bParameters Parameters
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
        public SQL_DEL021b(SQL_DEL021bParameters parameters)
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

                // Each name added here must match a placeholder in Query; a placeholder left
                // unbound makes SQL Server reject the command when ExecuteNonQuery runs.
                spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                spc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                spc.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;

                spc.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;

                spc.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;

                spc.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;

                //クエリ実行
                int result = sc.ExecuteNonQuery();

                return result;
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the stack trace.
                throw;
            }
        }
    }

    /// <summary>
    /// [出発確認]テーブルを削除するデータアクセサのパラメータ
    /// </summary>
    public class SQL_DEL021bParameters
    {
        //パラメータ
        private int TAIKAINO_;
        /// <summary>
        /// Unset fields stay 0 and are still sent, so a missed property filters on 0 rather than
        /// widening the delete.
        /// </summary>
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;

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

        public int SUBNO
        {
            get
            {
                return SUBNO_;
            }

            set
            {
                SUBNO_ = value;
            }
        }

        public int ROUNDNO
        {
            get
            {
                return ROUNDNO_;
            }

            set
            {
                ROUNDNO_ = value;
            }
        }

        public int KUMINO
        {
            get
            {
                return KUMINO_;
            }

            set
            {
                KUMINO_ = value;
            }
        }

        public int LANE
        {
            get
            {
                return LANE_;
            }

            set
            {
                LANE_ = value;
            }
        }
    }
}
