/*
 * Creates the TBL_ANY_TIMERACE_KYOGI table on the inherited Connection and Transaction by running
 * fixed DDL as a non-query command. Every column is a non-null INT, and all six columns together
 * form the clustered primary key.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_CRT0116 : QueryEvaluator
	{
		public override string Id { get { return "SQL_CRT0116"; } }
		/// <summary>
		/// With IGNORE_DUP_KEY = OFF, inserting a row whose six key values all equal an existing
		/// row's fails with an error instead of being skipped.
		/// </summary>
		public override string Query { get { return @"CREATE TABLE [DBO].[TBL_ANY_TIMERACE_KYOGI]( [TAIKAINO] [INT] NOT NULL, [SYUKEINO] [INT] NOT NULL, [ID] [INT] NOT NULL, [KYOGINO] [INT] NOT NULL, [SUBNO] [INT] NOT NULL, [ROUNDNO] [INT] NOT NULL, CONSTRAINT [PK_TBL_ANY_TIMERACE_KYOGI_1] PRIMARY KEY CLUSTERED ( [TAIKAINO] ASC, [SYUKEINO] ASC, [ID] ASC, [KYOGINO] ASC, [SUBNO] ASC, [ROUNDNO] ASC )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] ) ON [PRIMARY]"; } }
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				return cmd.ExecuteNonQuery();
			}
			catch( System.Exception )
			{
				throw;
			}
		}
	}
}
