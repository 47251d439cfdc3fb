/*
 * Creates the table TBL_KYOGI_EXTE, keyed by TAIKAINO and KYOGINO, through the inherited
 * Connection and Transaction. It takes no parameters, and ExecuteQuery runs the Query text once.
 */
using System;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_CRT0104 : QueryEvaluator
	{
		public override string Id
		{
			get { return "SQL_CRT0104";}
		}


		// プロパティに文字列挿入
		public override string Query
		{
			// Both key columns are NOT NULL and form the clustered primary key, so each (TAIKAINO,
			// KYOGINO) pair can occur only once. DECIMAL(9, 3) holds values such as 123456.789.
			get { return
				"CREATE TABLE [DBO].[TBL_KYOGI_EXTE] ( " +
				"[TAIKAINO] [INT] NOT NULL , " +
				"[KYOGINO] [INT] NOT NULL , " +
				"[KYOGIMEI_E] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , " +
				"[EXTEND1] [INT] NULL , " +
				"[EXTEND2] [INT] NULL , " +
				"[EXTEND3] [INT] NULL , " +
				"[EXTEND4] [DECIMAL](9, 3) NULL , " +
				"[EXTEND5] [DECIMAL](9, 3) NULL , " +
				"[EXTEND6] [DECIMAL](9, 3) NULL , " +
				"[EXTEND7] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , " +
				"[EXTEND8] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , " +
				"[EXTEND9] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , " +
				"CONSTRAINT [PK_KYOGI_EXTE] PRIMARY KEY CLUSTERED ( " +
				"[TAIKAINO] ASC , " +
				"[KYOGINO] ASC " +
				") WITH ( " +
				"PAD_INDEX = OFF , IGNORE_DUP_KEY = OFF " +
				") ON [PRIMARY] ) ON [PRIMARY]" 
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
