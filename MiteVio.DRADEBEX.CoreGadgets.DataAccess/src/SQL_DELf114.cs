/*
 * Deletes the TBL_KUMI_EXTE rows that match TAIKAINO, KYOGINO, SUBNO and ROUNDNO together. An
 * SQL_DELf114Parameters object carries the four keys into the constructor or the Parameters
 * setter. ExecuteQuery binds each key as an Int parameter, runs the DELETE on the base class's
 * Connection and Transaction, and returns the affected row count.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 組テーブル拡張テーブルを削除するデータアクセサ
    /// </summary>
    public class SQL_DELf114 : QueryEvaluator
    {
        /// <summary>
        /// ExecuteQuery reads this without a null check, so it must be set first.
        /// </summary>
        private SQL_DELf114Parameters parameters = null;

        public override string Id
        {
            get
            {
                return "SQL_DELf114";
            }
        }

        public override string Query
        {
            get
            {
                // There is no condition beyond these four keys, so every row sharing them goes:
                // with values 1, 2, 1 and 3, rows with ROUNDNO 3 in that group are removed while
                // rows with ROUNDNO 2 stay.
                return "DELETE FROM TBL_KUMI_EXTE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_DELf114Parameters Parameters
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
        public SQL_DELf114(SQL_DELf114Parameters parameters)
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

                // Parameter names must match the placeholders in Query; a missing one makes SQL
                // Server reject the command at ExecuteNonQuery.
                spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                spc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                spc.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;

                spc.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;

                //クエリ実行
                int result = sc.ExecuteNonQuery();

                return result;
            }
            catch (Exception)
            {
                // Rethrows with the stack trace intact.
                throw;
            }
        }
    }

    /// <summary>
    /// 組テーブル拡張テーブルを削除するデータアクセサのパラメータ
    /// </summary>
    public class SQL_DELf114Parameters
    {
        //パラメータ
        private int TAIKAINO_;
        /// <summary>
        /// All keys default to 0 and are always bound, so an unset one filters on 0.
        /// </summary>
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;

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
    }
}
