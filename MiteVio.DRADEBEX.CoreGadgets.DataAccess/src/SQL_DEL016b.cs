/*
 * Deletes every TBL_ROUND_EXTE row that has no matching TBL_ROUND row on all four key columns,
 * using the inherited Connection and Transaction, and returns the number of rows removed.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL016b : QueryEvaluator
    {
        public override string Id { get { return "SQL_DEL016b"; } }
        /// <summary>
        /// The LEFT OUTER JOIN leaves RD.ROUNDNO NULL only where no round matches. For example, an
        /// extension row (1, 2, 0, 3) with no round (1, 2, 0, 3) is deleted, even if round (1, 2,
        /// 0, 4) exists.
        /// </summary>
        public override string Query { get { return @"DELETE RDE FROM TBL_ROUND_EXTE AS RDE LEFT OUTER JOIN TBL_ROUND AS RD ON RDE.TAIKAINO = RD.TAIKAINO AND RDE.KYOGINO = RD.KYOGINO AND RDE.SUBNO = RD.SUBNO AND RDE.ROUNDNO = RD.ROUNDNO WHERE RD.ROUNDNO IS NULL"; } }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
