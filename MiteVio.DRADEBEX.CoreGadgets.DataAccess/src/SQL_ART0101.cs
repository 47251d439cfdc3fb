/*
 * Changes column KYOGIMEI of TBL_KYOGI to VARCHAR(64) by running a fixed ALTER TABLE statement on
 * the connection and transaction held by the base evaluator.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_ART0101 : QueryEvaluators.QueryEvaluator
    {
        public override string Id
        {
            get { return "SQL_ART0101"; }
        }

        public override string Query
        {
            get { return "ALTER TABLE TBL_KYOGI ALTER COLUMN KYOGIMEI VARCHAR(64)"; }
        }

        public override int ExecuteQuery()
        {
            try
            {
                // Binding the command to Transaction makes the schema change commit or roll back
                // with it.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                // For DDL such as ALTER TABLE, ExecuteNonQuery returns -1, not a row count.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
