/*
 * Creates table TBL_ADVANCING_COMMENT_MASTER with COMMENTNO as its clustered primary key, with
 * COMMENTNO and PRINTNO required and the three VARCHAR columns nullable, using one non-query
 * command on the evaluator's Connection and Transaction.
 */
using System;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_CRT011b : QueryEvaluator
	{
		public override string Id { get { return "SQL_CRT011b"; } }
		public override string Query { get { return @"CREATE TABLE [DBO].[TBL_ADVANCING_COMMENT_MASTER]([COMMENTNO][INT] NOT NULL, [COMMENTRYAKU][VARCHAR](16) NULL, [COMMENTIMI][VARCHAR](128) NULL, [BIKO][VARCHAR](128) NULL, [PRINTNO][INT] NOT NULL, CONSTRAINT [PK_TBL_ADVANCING_COMMENT_MASTER] PRIMARY KEY CLUSTERED ([COMMENTNO] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"; } }
		
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				// SQL Server refuses CREATE TABLE when the table already exists, so a second run
				// throws here and the catch passes that exception on; on success the call returns
				// -1.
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
