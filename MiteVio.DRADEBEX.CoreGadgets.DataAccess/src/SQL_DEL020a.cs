/*
 * Deletes the TBL_TEAM rows that match one TAIKAINO, TEAMNO and KYOGISYANO together. The caller
 * fills an SQL_DEL020aParameters object and hands it to the constructor or the Parameters setter,
 * then calls ExecuteQuery. ExecuteQuery binds the three values as Int parameters and runs the
 * DELETE on the base class's Connection and Transaction. It returns the affected row count, so 0
 * means no row matched.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// TBL_TEAMテーブルを削除するデータアクセサ
    /// </summary>
    public class SQL_DEL020a : QueryEvaluator
    {
        /// <summary>
        /// Read only when ExecuteQuery runs, so a null passed to the constructor fails there with a
        /// NullReferenceException rather than at construction.
        /// </summary>
        private SQL_DEL020aParameters parameters = null;

        public override string Id
        {
            get
            {
                return "SQL_DEL020a";
            }
        }

        public override string Query
        {
            get
            {
                return "DELETE FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND TEAMNO = @TEAMNO AND KYOGISYANO = @KYOGISYANO";
            }
        }

        public SQL_DEL020aParameters Parameters
        {
            get
            {
                return parameters;
            }

            // The next ExecuteQuery reads whatever object is set here, so swapping it changes
            // which rows are deleted.
            set
            {
                parameters = value;
            }
        }

        /// <summary>
        /// コンストラク
        /// </summary>
        public SQL_DEL020a(SQL_DEL020aParameters parameters)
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

                // An unset int property is 0 and is still bound, so it filters on 0 rather than
                // being skipped: with TAIKAINO 2, TEAMNO 1 and KYOGISYANO left unset, only rows
                // with KYOGISYANO 0 are removed.
                spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                spc.Add("@TEAMNO", System.Data.SqlDbType.Int).Value = parameters.TEAMNO;

                spc.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;

                //クエリ実行
                int result = sc.ExecuteNonQuery();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// [TBL_TEAM]テーブルを削除するデータアクセサのパラメータ
    /// </summary>
    public class SQL_DEL020aParameters
    {
        //パラメータ
        private int TAIKAINO_;
        private int TEAMNO_;
        private int KYOGISYANO_;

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

        public int TEAMNO
        {
            get
            {
                return TEAMNO_;
            }

            set
            {
                TEAMNO_ = value;
            }
        }

        public int KYOGISYANO
        {
            get
            {
                return KYOGISYANO_;
            }

            set
            {
                KYOGISYANO_ = value;
            }
        }
    }
}
