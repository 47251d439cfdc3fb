/*
 * Deletes each TBL_SYUMOKU_MASTER_EXTE row that has no TBL_SYUMOKU_MASTER row with the same
 * SYUMOKUNO. It runs on the inherited Connection and Transaction and returns the number of rows
 * deleted.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL015b : QueryEvaluator
    {
        public override string Id
        {
            get { return "SQL_DEL015b"; }
        }
        public override string Query
        {
            // A SME row whose own SYUMOKUNO is NULL matches nothing in the join, so it is deleted
            // too.
            get { return "DELETE" +
                         " SME" +
                         " FROM TBL_SYUMOKU_MASTER_EXTE AS SME" +
                         " LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS SM" +
                         " ON SME.SYUMOKUNO = SM.SYUMOKUNO" +
                         " WHERE SM.SYUMOKUNO IS NULL"; }
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);

                // Returns 0 when every extension row still has a master row.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
