/*
 * Writes one text value into the EXTEND5 column of TBL_RESULT for the rows that match six
 * lane-level integer keys. The constructor or the Parameters property supplies a
 * SQL_UPD0629Parameters object. ExecuteQuery then binds those values by name and runs the UPDATE
 * on the inherited Connection and Transaction, returning the count of changed rows.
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
    /// 備考　：SQL_UPD0629.csによる
    /// </summary>
    public class SQL_UPD0629 : QueryEvaluator
    {
        private SQL_UPD0629Parameters parameters;
        public override string Id { get { return "SQL_UPD0629"; } }

        public override string Query
        {
            get
            {
                // Uses the same table and the same six keys as the EXTEND1 update in SQL_UPD0607,
                // but sets only EXTEND5. The other columns of a matched row, including EXTEND1 and
                // EXTEND3, keep their values.
                return "UPDATE TBL_RESULT SET EXTEND5 = @EXTEND5 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }

        public SQL_UPD0629Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0629(SQL_UPD0629Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parmColl = command.Parameters;
                // Null maps to DBNull, so passing null clears EXTEND5 to SQL NULL rather than
                // leaving it unchanged.
                if (parameters.EXTEND5 != null)
                    parmColl.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND5;
                else
                    parmColl.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                parmColl.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parmColl.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parmColl.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                parmColl.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                parmColl.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                parmColl.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                // Returns 0 when no row has all six key values. Connection must be open before the
                // call.
                return command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Rethrowing without an operand keeps the original exception and its stack trace
                // for the caller.
                throw;
            }
        }
    }
}
