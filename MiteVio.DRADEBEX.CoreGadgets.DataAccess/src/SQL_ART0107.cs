/*
 * Sets column COMMENTMEI of TBL_COMMENT to VARCHAR(128) with a fixed ALTER TABLE run on the
 * evaluator's Connection and Transaction.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_ART0107 : QueryEvaluator
    {
        public override string Id
        {
            get
            {
                return "SQL_ART0107";
            }
        }

        public override string Query
        {
            get
            {
                return "ALTER TABLE TBL_COMMENT ALTER COLUMN COMMENTMEI VARCHAR(128)"
;
            }
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);

                // ExecuteNonQuery yields -1 for a schema change, not a row count. If existing
                // values exceed 128 characters, SQL Server rejects the change and the catch
                // rethrows the exception.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
