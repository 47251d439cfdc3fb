using System;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Creates the extended competition table, holding at most one row per competition, keyed on
	/// TAIKAINO.
	/// </summary>
	public class SQL_CRT0107: QueryEvaluator
	{

		#region INITIAL SETTINGS

		public override string Id
		{
			get 
			{
				return "SQL_CRT0107";
			}
		}
		
		public override string Query
		{
			get 
			{
				// Apart from the key, every column is nullable. The text columns use a Japanese
				// case-insensitive collation, and the DECIMAL(9, 3) columns keep three decimal
				// places.
				return @"CREATE TABLE [DBO].[TBL_TAIKAI_EXTE] ( [TAIKAINO] [INT] NOT NULL , [TAIKAIMEI_E] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [EXTEND1] [INT] NULL , [EXTEND2] [INT] NULL , [EXTEND3] [INT] NULL , [EXTEND4] [DECIMAL](9, 3) NULL , [EXTEND5] [DECIMAL](9, 3) NULL , [EXTEND6] [DECIMAL](9, 3) NULL , [EXTEND7] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [EXTEND8] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [EXTEND9] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , CONSTRAINT [PK_TAIKAI_EXTE] PRIMARY KEY CLUSTERED ( [TAIKAINO] ASC ) WITH ( PAD_INDEX = OFF , IGNORE_DUP_KEY = OFF ) ON [PRIMARY] ) ON [PRIMARY]";
			}
		}
		#endregion


		public override int ExecuteQuery()
		{
			try 
			{
				SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);

				return command.ExecuteNonQuery();
			}
			catch(Exception) 
			{
				// A failure such as an existing table is rethrown.
				throw;
			}
		}
	}
}
