/*
 * Creates the table TBL_ANY_TIMERACE_KEKKA, whose rows are keyed by six integer columns, through
 * the inherited Connection and Transaction. No parameters are bound: ExecuteQuery sends the fixed
 * Query text once as a non-query command.
 */
using System;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_CRT0115 : QueryEvaluator
	{
		public override string Id
		{
			get { return "SQL_CRT0115";}
		}


		// プロパティに文字列挿入
		public override string Query
		{
			// All six key columns are NOT NULL and together form the clustered primary key, so a
			// row is unique only as the full six-value tuple. Because IGNORE_DUP_KEY is OFF, an
			// insert that repeats a tuple fails. The VARCHAR columns have no COLLATE clause, so
			// they take the database's default collation.
			get { return
				"CREATE TABLE [DBO].[TBL_ANY_TIMERACE_KEKKA]( " +
				"[TAIKAINO] [INT] NOT NULL, " +
				"[SYUKEINO] [INT] NOT NULL, " +
				"[KYOGINO] [INT] NOT NULL, " +
				"[SUBNO] [INT] NOT NULL, " +
				"[ROUNDNO] [INT] NOT NULL, " +
				"[KYOGISYANO] [INT] NOT NULL, " +
				"[JYUNI] [INT] NULL, " +
				"[KIROKU] [VARCHAR](16) NULL, " +
				"[KAZE] [VARCHAR](16) NULL, " +
				"[KUMI] [INT] NULL, " +
				"[LANE] [INT] NULL, " +
				"[PREJYUNI] [INT] NULL, " +
				"[RCOMMENT] [VARCHAR](64) NULL, " +
				"[EXTEND1] [INT] NULL, " +
				"[EXTEND2] [INT] NULL, " +
				"[EXTEND3] [INT] NULL, " +
				"[EXTEND4] [DECIMAL](9, 3) NULL, " +
				"[EXTEND5] [DECIMAL](9, 3) NULL, " +
				"[EXTEND6] [DECIMAL](9, 3) NULL, " +
				"[EXTEND7] [VARCHAR](64) NULL, " +
				"[EXTEND8] [VARCHAR](64) NULL, " +
				"[EXTEND9] [VARCHAR](64) NULL, " +
				"CONSTRAINT [PK_TBL_ANY_TIMERACE_KEKKA] " +
				"PRIMARY KEY CLUSTERED ( " +
				"[TAIKAINO] ASC, " +
				"[SYUKEINO] ASC, " +
				"[KYOGINO] ASC, " +
				"[SUBNO] ASC, " +
				"[ROUNDNO] ASC, " +
				"[KYOGISYANO] ASC " +
				")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
				"ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
				") ON [PRIMARY]" 
			; }
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				// For this DDL statement the call returns -1. If the table already exists, SQL
				// Server raises an error, and the catch rethrows it unchanged.
				return cmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
