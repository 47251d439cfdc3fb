/*
 * Sets PRINTNO on the TBL_SYUMOKU_MASTER row whose SYUMOKUNO matches, using a parameter object
 * given at construction or through Parameters. ExecuteQuery runs the UPDATE on the Connection and
 * Transaction from QueryEvaluator and returns the affected row count, so a caller sees 0 when no
 * row matched.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0102 : QueryEvaluator
    {

        // テーブルのパラメータ
        private SQL_UPD0102Parameters parameters;

        // ReadOnlyのメタデータ
        public override string Id
        {
            get { return "SQL_UPD0102"; }
        }

        // 実行するSQL
        public override string Query
        {
            get { return @"UPDATE TBL_SYUMOKU_MASTER SET PRINTNO = @PRINTNO WHERE SYUMOKUNO = @SYUMOKUNO"; }
        }

        public SQL_UPD0102Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0102(SQL_UPD0102Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// 結果を取得せずクエリを実行する。
        /// </summary>
        /// <returns>クエリ実行結果。</returns>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection param = cmd.Parameters;

                // A null PRINTNO is sent as DBNull.Value so the column is cleared to SQL NULL; for
                // example PRINTNO = 3 writes 3, and PRINTNO = null writes NULL.
                if (parameters.PRINTNO.HasValue)
                {
                    param.Add("@PRINTNO", SqlDbType.Int).Value = parameters.PRINTNO;
                }
                else
                {
                    param.Add("@PRINTNO", SqlDbType.Int).Value = DBNull.Value;
                }

                // SYUMOKUNO is not nullable, so a key that was never set sends 0.
                param.Add("@SYUMOKUNO", SqlDbType.Int).Value = parameters.SYUMOKUNO;

                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
    public class SQL_UPD0102Parameters
    {

        /// <summary>
        /// Nullable so that a caller can ask for PRINTNO to be cleared, which ExecuteQuery turns
        /// into a NULL write.
        /// </summary>
        private Nullable<Int32> PRINTNO_;

        private Int32 SYUMOKUNO_;

        public Nullable<Int32> PRINTNO
        {
            get
            {
                return this.PRINTNO_;
            }
            set
            {
                this.PRINTNO_ = value;
            }
        }
        public Int32 SYUMOKUNO
        {
            get
            {
                return this.SYUMOKUNO_;
            }
            set
            {
                this.SYUMOKUNO_ = value;
            }
        }

    }
}
