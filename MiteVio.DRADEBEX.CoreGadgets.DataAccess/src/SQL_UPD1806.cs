/*
 * Shifts ranks in TBL_RSYUKEI_KEKKA for one TAIKAINO and CATEGORYNO. It adds the offset SA to
 * every JYUNI above JYUNI_MAX and stamps UPDATE_DATE. The caller fills a SQL_UPD1806Parameters
 * object, passes it in through the constructor or Parameters, and calls ExecuteQuery. That method
 * binds the values and runs the statement on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 概要　：報告記録一覧印刷用順位更新処理
    /// 入力　：
    /// 出力　：
    /// 備考　：SQL_UPD1806.csによる
    /// </summary>
    public class SQL_UPD1806 : QueryEvaluator
    {
        private SQL_UPD1806Parameters parameters;

        public override string Id { get { return "SQL_UPD1806"; } }

        public override string Query
        {
            get
            {
                // Example: with JYUNI_MAX 3 and SA 2, ranks 4 and 5 become 6 and 7, while ranks 3
                // and below stay as they are. A negative SA moves ranks down instead. Rows whose
                // JYUNI is 2147483642 or higher are never changed. UPDATE_DATE takes the database
                // server's clock, not the client's.
                return "UPDATE TBL_RSYUKEI_KEKKA SET JYUNI = JYUNI + @SA, UPDATE_DATE = GETDATE() WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO AND JYUNI > @JYUNI_MAX AND JYUNI < 2147483642";
            }
        }

        public SQL_UPD1806Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD1806(SQL_UPD1806Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            SqlCommand command;
            SqlParameterCollection parmColl;
            try
            {
                command = new SqlCommand(Query, Connection, Transaction);
                parmColl = command.Parameters;
                parmColl.Add("@SA", System.Data.SqlDbType.VarChar).Value = parameters.SA;
                parmColl.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parmColl.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = parameters.CATEGORYNO;
                // JYUNI_MAX is Nullable<int>, so this test checks whether it has a value. When it
                // has none, DBNull is bound, "JYUNI > NULL" is never true, no row is updated, and
                // the call returns 0.
                if (parameters.JYUNI_MAX != null)
                    parmColl.Add("@JYUNI_MAX", System.Data.SqlDbType.Int).Value = parameters.JYUNI_MAX;
                else
                    parmColl.Add("@JYUNI_MAX", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                // Returns the count of shifted rows. Connection must be open before the call.
                return command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}
