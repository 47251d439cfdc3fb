/*
 * Empties TBL_FREELAYOUT. The DELETE has no WHERE clause, so every row is removed, and
 * ExecuteQuery returns the number removed, which is 0 for an already empty table.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1102 : QueryEvaluator
    {
        public override string Id
        {
            get
            {
                return "SQL_DEL1102";
            }
        }

        public override string Query
        {
            get
            {
                return "DELETE FROM TBL_FREELAYOUT"
;
            }
        }

        public override int ExecuteQuery()
        {
            try
            {
                // No parameters are needed because nothing is filtered.
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);

                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
