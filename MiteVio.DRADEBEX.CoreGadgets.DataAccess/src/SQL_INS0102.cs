/*
 * Inserts one TBL_KONSEI_MASTER row from the SYUMOKUNO, ID and KONSEINO of an
 * SQL_INS0102Parameters object passed to the constructor or the Parameters setter. ExecuteQuery
 * binds the three values as Int parameters, runs the INSERT on the base class's Connection and
 * Transaction, and returns the affected row count.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 構成管理テーブルにレコードを挿入するデータアクセサ
    /// </summary>
    public class SQL_INS0102 : QueryEvaluator
    {
        /// <summary>
        /// ExecuteQuery dereferences this without a check, so it must be non-null before the call.
        /// </summary>
        private SQL_INS0102Parameters parameters = null;

        public override string Id
        {
            get
            {
                return "SQL_INS0102";
            }
        }

        public override string Query
        {
            get
            {
                // The column and VALUES lists are paired by position, so adding a column means
                // adding its placeholder at the same spot and a matching Add below.
                return "INSERT INTO TBL_KONSEI_MASTER(SYUMOKUNO,ID,KONSEINO) VALUES(@SYUMOKUNO,@ID,@KONSEINO)";
            }
        }

        public SQL_INS0102Parameters Parameters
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
        public SQL_INS0102(SQL_INS0102Parameters parameters)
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

                // All three are plain ints, so none is ever sent as NULL; an unset one is inserted
                // as 0.
                spc.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
                spc.Add("@ID", System.Data.SqlDbType.Int).Value = parameters.ID;
                spc.Add("@KONSEINO", System.Data.SqlDbType.Int).Value = parameters.KONSEINO;


                //クエリ実行
                int result = sc.ExecuteNonQuery();

                return result;
            }
            catch (Exception)
            {
                // A SqlException from the insert is rethrown with its stack trace intact.
                throw;
            }
        }
    }

    /// <summary>
    /// 構成テーブルの情報を挿入するデータアクセサのパラメータ
    /// </summary>
    public class SQL_INS0102Parameters
    {
        //パラメータ
        private int SYUMOKUNO_;
        private int ID_;
        private int KONSEINO_;

        public int SYUMOKUNO
        {
            get
            {
                return SYUMOKUNO_;
            }

            set
            {
                SYUMOKUNO_ = value;
            }
        }

        public int ID
        {
            get
            {
                return ID_;
            }

            set
            {
                ID_ = value;
            }
        }

        public int KONSEINO
        {
            get
            {
                return KONSEINO_;
            }

            set
            {
                KONSEINO_ = value;
            }
        }
    }
}
