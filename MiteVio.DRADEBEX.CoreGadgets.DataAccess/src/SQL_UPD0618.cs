/*
 * Writes one text value into the EXTEND3 column of TBL_RESULT_SIGI for the rows that match seven
 * integer keys: the six lane keys used by the TBL_RESULT updates plus SIGINO. The caller supplies
 * a SQL_UPD0618Parameters object through the constructor or the Parameters property, then calls
 * ExecuteQuery. That method binds every value by name and runs the UPDATE on the inherited
 * Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 概要　：標識記録情報更新
    /// 入力　：
    /// 出力　：
    /// 備考　：SQL_UPD0618.csによる
    /// </summary>
    public class SQL_UPD0618 : QueryEvaluator
    {
        private SQL_UPD0618Parameters parameters;

        public override string Id { get { return "SQL_UPD0618"; } }

        public override string Query
        {
            get
            {
                // SIGINO narrows the match below lane level. A row in the same lane with a
                // different SIGINO keeps its EXTEND3. When no row matches, nothing changes and the
                // result is 0.
                return "UPDATE TBL_RESULT_SIGI SET EXTEND3 = @EXTEND3 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO";
            }
        }

        public SQL_UPD0618Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0618(SQL_UPD0618Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parmColl = command.Parameters;
                // A null EXTEND3 becomes DBNull and clears the column to SQL NULL. Any non-null
                // string, including an empty one, is written as given.
                if (parameters.EXTEND3 != null)
                    parmColl.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND3;
                else
                    parmColl.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                parmColl.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parmColl.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parmColl.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                parmColl.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                parmColl.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                parmColl.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                // SIGINO is added after the shared keys. SqlClient matches parameters by name, so
                // the order of these Add calls does not need to follow their order in the SQL
                // text.
                parmColl.Add("@SIGINO", System.Data.SqlDbType.Int).Value = parameters.SIGINO;
                // The row count from ExecuteNonQuery is returned as is. Connection must be open
                // before this call, and any Transaction must belong to it.
                return command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}
