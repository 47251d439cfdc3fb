using System;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Creates the table for selected-athlete results. It has no existence check, so running it
	/// when the table already exists makes the server raise an error, which is rethrown.
	/// </summary>
	public class SQL_CRT0118: QueryEvaluator
	{

		#region INITIAL SETTINGS

		public override string Id
		{
			get 
			{
				return "SQL_CRT0118";
			}
		}
		
		public override string Query
		{
			get 
			{
				// The primary key is the same six columns as the heat and lane keys used above.
				// This allows one row per lane in a heat, with all SHIGI columns required.
				return @"CREATE TABLE [DBO].[TBL_RESULT_SENSYUTU]([TAIKAINO] [INT] NOT NULL,[KYOGINO] [INT] NOT NULL,[SUBNO] [INT] NOT NULL,[ROUNDNO] [INT] NOT NULL,[KUMINO] [INT] NOT NULL,[LANE] [INT] NOT NULL,[SHIGI2] [INT] NOT NULL,[SHIGI3] [INT] NOT NULL,[SHIGI4] [INT] NOT NULL,[SHIGI5] [INT] NOT NULL,[SHIGI6] [INT] NOT NULL, CONSTRAINT [PK_TBL_RESULT_SENSYUTU] PRIMARY KEY CLUSTERED ([TAIKAINO] ASC,[KYOGINO] ASC,[SUBNO] ASC,[ROUNDNO] ASC,[KUMINO] ASC,[LANE] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
			}
		}
		#endregion


		/// <summary>
		/// Takes no parameters. The return value of ExecuteNonQuery carries no row count for a
		/// CREATE TABLE.
		/// </summary>
		public override int ExecuteQuery()
		{
			try 
			{
				SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);

				return command.ExecuteNonQuery();
			}
			catch(Exception) 
			{
				throw;
			}
		}
	}
}
