/*
 * Widens column EXTEND8 of TBL_TAIKAI_EXTE to VARCHAR(128) with one non-query command run on the
 * evaluator's Connection and Transaction.
 */
using System;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_ART0105 : QueryEvaluator
	{
		public override string Id { get { return "SQL_ART0105"; } }
		public override string Query { get { return @"ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN EXTEND8 VARCHAR(128)"; } }
		
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				// For a DDL statement such as ALTER TABLE, ExecuteNonQuery reports -1 rather than
				// a row count.
				int result = command.ExecuteNonQuery();
				return result;
			}
			catch(Exception)
			{
				throw;
			}
		}
	}
}
