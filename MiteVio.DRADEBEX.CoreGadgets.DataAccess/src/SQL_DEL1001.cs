/*
 * Deletes every TBL_TAIKOU_KYOGI row whose TAIKAINO and TAIKOSENNO both match the values in an
 * SQL_DEL1001Parameters object. The object comes in through the constructor or the Parameters
 * setter. ExecuteQuery binds both values as Int parameters, runs the DELETE on the base class's
 * Connection and Transaction, and returns the affected row count.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// TBL_TAIKOU_KYOGIテーブルから指定条件のレコードを削除するデータアクセサ
    /// </summary>
    public class SQL_DEL1001 : QueryEvaluator
    {
        /// <summary>
        /// ExecuteQuery reads this without a null check, so it must be set before that call.
        /// </summary>
        private SQL_DEL1001Parameters parameters = null;

        public override string Id
        {
            get
            {
                return "SQL_DEL1001";
            }
        }

        public override string Query
        {
            get
            {
                // Both keys are required and no other column is filtered, so every row under one
                // TAIKAINO and TAIKOSENNO pair goes, whatever its other values.
                return "DELETE FROM TBL_TAIKOU_KYOGI WHERE (TAIKAINO = @TAIKAINO) AND (TAIKOSENNO = @TAIKOSENNO)";
            }
        }

        public SQL_DEL1001Parameters Parameters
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
        public SQL_DEL1001(SQL_DEL1001Parameters parameters)
        {
            //パラメーターをセット
            this.parameters = parameters;
        }

        ///<summary>
        ///クエリ実行
        ///</summary>
        public override int ExecuteQuery()
        {
            try
            {
                //パラメータをセット
                SqlCommand sc = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection spc = sc.Parameters;

                // Unset properties are 0 and are bound as 0, so the delete then targets rows keyed
                // 0.
                spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                spc.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = parameters.TAIKOSENNO;

                //クエリ実行
                int result = sc.ExecuteNonQuery();

                return result;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
        }
    }

    /// <summary>
    /// TBL_TAIKOU_KYOGIテーブルから削除するデータアクセサのパラメータ
    /// </summary>
    public class SQL_DEL1001Parameters
    {
        //パラメータ
        private int TAIKAINO_;
        private int TAIKOSENNO_;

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

        /// <summary>
        /// 対抗戦№
        /// </summary>
        public int TAIKOSENNO
        {
            get
            {
                return TAIKOSENNO_;
            }

            set
            {
                TAIKOSENNO_ = value;
            }
        }
    }
}
