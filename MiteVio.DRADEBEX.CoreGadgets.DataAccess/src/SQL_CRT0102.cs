/*
 * Creates TBL_SYUMOKU_MASTER_EXTE, keyed by SYUMOKUNO alone, with English name columns and nine
 * nullable EXTEND columns, by running a single CREATE TABLE as a non-query.
 */
using System;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// クエリクラス	SQL_CRT0102
	/// </summary>
	/// <remarks>
	/// 機能	TBL_SYUMOKU_MASTER_EXTEテーブル作成用SQLです
	/// 概要	TBL_SYUMOKU_MASTER_EXTEテーブルを作成します。
	/// </remarks>
	public class SQL_CRT0102 : QueryEvaluator
	{
		/// <summary>
		/// ＩＤ
		/// </summary>
		public override string Id
		{
			get { return "SQL_CRT0102"; }
		}
		/// <summary>
		/// クエリ文字列
		/// </summary>
		public override string Query
		{
			get
			{
				// DECIMAL(9, 3) holds up to six digits before the point and three after, for
				// example 123456.789. With IGNORE_DUP_KEY OFF, inserting a SYUMOKUNO that already
				// exists raises an error instead of being skipped.
				return "CREATE TABLE [DBO].[TBL_SYUMOKU_MASTER_EXTE]( [SYUMOKUNO] [INT] NOT NULL, "
					+ "[SYUMOKUMEI_E] [VARCHAR](64) NULL, [SYUMOKUMEI_RYAKU_E] [VARCHAR](64) NULL, "
					+ "[EXTEND1] [INT] NULL, [EXTEND2] [INT] NULL, [EXTEND3] [INT] NULL, "
					+ "[EXTEND4] [DECIMAL](9, 3) NULL, [EXTEND5] [DECIMAL](9, 3) NULL, "
					+ "[EXTEND6] [DECIMAL](9, 3) NULL, [EXTEND7] [VARCHAR](64) NULL, "
					+ "[EXTEND8] [VARCHAR](64) NULL, [EXTEND9] [VARCHAR](64) NULL, CONSTRAINT "
					+ "[PK_SYUMOKU_MASTER_EXTE] PRIMARY KEY CLUSTERED ( [SYUMOKUNO] ASC )"
					+ "WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, "
					+ "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] ) ON [PRIMARY]";
			}
		}

		/// <summary>
		/// クエリ実行
		/// </summary>
		/// <returns></returns>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand sqlCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				// Running this again against a database that already has the table fails, and the
				// bare throw below passes that exception on to the caller unchanged.
				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
