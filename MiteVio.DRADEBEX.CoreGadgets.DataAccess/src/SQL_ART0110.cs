/*
 * Re-enables the foreign-key constraint FK_TBL_RESULT_SENSYUTU_TBL_LANE on TBL_RESULT_SENSYUTU
 * with a fixed statement run on the inherited Connection and Transaction. Because the statement
 * has no WITH CHECK, SQL Server enforces the constraint on later changes but does not recheck
 * existing rows.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_ART0110 : QueryEvaluator
    {
        public override string Id { get { return "SQL_ART0110"; } }
        public override string Query { get { return @"ALTER TABLE [DBO].[TBL_RESULT_SENSYUTU] CHECK CONSTRAINT [FK_TBL_RESULT_SENSYUTU_TBL_LANE]"; } }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                // For a DDL statement like this, SqlCommand.ExecuteNonQuery returns -1, not a row
                // count.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
