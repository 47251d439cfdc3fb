/*
 * Deletes every row of TBL_SYOZOKUTI_EXTE with no WHERE clause, running the fixed Query on the
 * Connection and Transaction the QueryEvaluator base supplies; ExecuteQuery returns the count of
 * rows removed, which is 0 on an already empty table.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 所属マスター拡張テーブルのレコードを全て削除するデータアクセサ
    /// </summary>
    public class SQL_DEL010b : QueryEvaluator
    {
        public override string Id
        {
            get
            {
                return "SQL_DEL010b";
            }
        }

        public override string Query
        {
            get
            {
                return "DELETE FROM TBL_SYOZOKUTI_EXTE";
            }
        }

        ///<summary>
        ///クエリ実行
        ///</summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand sc = new SqlCommand(Query, Connection, Transaction);

                //クエリ実行
                int result = sc.ExecuteNonQuery();

                return result;
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace kept.
                throw;
            }
        }
    }
}
