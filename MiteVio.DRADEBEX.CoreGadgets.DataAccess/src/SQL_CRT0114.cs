/*
 * Creates the TBL_ANY_TIMERACE table by running the fixed DDL text in Query on the Connection and
 * Transaction held by the QueryEvaluator base. It takes no parameters.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_CRT0114
	public class SQL_CRT0114 : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_CRT0114"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			// The clustered primary key on TAIKAINO plus SYUKEINO allows one row per pair of
			// values. If the table already exists, SQL Server rejects the statement with a
			// SqlException.
			get { return "CREATE TABLE [DBO].[TBL_ANY_TIMERACE]("
				+ " [TAIKAINO] [INT] NOT NULL,"
				+ " [SYUKEINO] [INT] NOT NULL,"
				+ " [SYUKEIMEI] [VARCHAR](64) NULL,"
				+ " [SYUKEIMEI_E] [VARCHAR](64) NULL,"
				+ " CONSTRAINT [PK_TBL_ANY_TIMERACE_1] PRIMARY KEY CLUSTERED "
				+ "("
				+ " [TAIKAINO] ASC,"
				+ " [SYUKEINO] ASC"
				+ " )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]"
				+ " ) ON [PRIMARY]";}
		}
		#endregion

		#region ExecuteQuery
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand sqlCmd = new SqlCommand(Query, Connection, Transaction);
				// For DDL such as CREATE TABLE, ExecuteNonQuery returns -1 rather than a row
				// count.
				return sqlCmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion

	}
	#endregion
}
