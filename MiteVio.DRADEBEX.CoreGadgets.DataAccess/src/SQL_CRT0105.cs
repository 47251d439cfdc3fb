/*
 * Creates the TBL_SYOZOKU_EXTE table on the inherited Connection and Transaction by running fixed
 * DDL as a non-query command. The table is keyed by TAIKAINO plus SYOZOKUNO and has nine nullable
 * EXTEND columns: three INT, three DECIMAL(9, 3) and three VARCHAR(64).
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_CRT0105 : QueryEvaluator
	{
		public override string Id { get { return "SQL_CRT0105"; } }
		/// <summary>
		/// DECIMAL(9, 3) keeps three digits after the point and six before it, so the widest value
		/// is 999999.999.
		/// </summary>
		public override string Query { get { return @"CREATE TABLE [DBO].[TBL_SYOZOKU_EXTE] ( [TAIKAINO] [INT] NOT NULL , [SYOZOKUNO] [INT] NOT NULL , [SYOZOKUMEI_E] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [EXTEND1] [INT] NULL , [EXTEND2] [INT] NULL , [EXTEND3] [INT] NULL , [EXTEND4] [DECIMAL](9, 3) NULL , [EXTEND5] [DECIMAL](9, 3) NULL , [EXTEND6] [DECIMAL](9, 3) NULL , [EXTEND7] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [EXTEND8] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [EXTEND9] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , CONSTRAINT [PK_SYOZOKU_EXTE] PRIMARY KEY CLUSTERED ( [TAIKAINO] ASC , [SYOZOKUNO] ASC ) WITH ( PAD_INDEX = OFF , IGNORE_DUP_KEY = OFF ) ON [PRIMARY] ) ON [PRIMARY]"; } }
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				// For CREATE TABLE, ExecuteNonQuery returns -1 rather than a row count. If the
				// table already exists, SQL Server raises an error, and the bare throw passes it
				// to the caller with its stack trace intact.
				return cmd.ExecuteNonQuery();
			}
			catch( System.Exception )
			{
				throw;
			}
		}
	}
}
