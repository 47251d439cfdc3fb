/*
 * Writes one text value into the EXTEND1 column of TBL_RESULT for the rows that match six integer
 * keys. The values come from a SQL_UPD0607Parameters object, given to the constructor or swapped
 * later through Parameters. ExecuteQuery binds each value by name as a SqlClient parameter and
 * runs the statement on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 概要　：記録情報更新
    /// 入力　：
    /// 出力　：
    /// 備考　：SQL_UPD0607.csによる
    /// </summary>
    public class SQL_UPD0607 : QueryEvaluator
    {
        private SQL_UPD0607Parameters parameters;

        public override string Id { get { return "SQL_UPD0607"; } }

        public override string Query
        {
            get
            {
                // All six keys must match. A call therefore changes only rows sharing one lane in
                // one group of one round. If no row matches, the table is unchanged and
                // ExecuteQuery returns 0.
                return "UPDATE TBL_RESULT SET EXTEND1 = @EXTEND1 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }

        public SQL_UPD0607Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0607(SQL_UPD0607Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parmColl = command.Parameters;
                // A null EXTEND1 is bound as DBNull, so the column is set to SQL NULL. An empty
                // string is not treated as null and is stored as an empty value.
                if (parameters.EXTEND1 != null)
                    parmColl.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND1;
                else
                    parmColl.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                parmColl.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parmColl.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parmColl.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                parmColl.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                parmColl.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                parmColl.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                // Returns how many rows the UPDATE changed. Connection must be open before this
                // call, and Transaction, when set, must belong to that connection, or SqlClient
                // throws.
                return command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // A bare throw rethrows the caught exception with its stack trace intact, so
                // callers get the original SqlException or other failure unchanged.
                throw;
            }
        }
    }
}
