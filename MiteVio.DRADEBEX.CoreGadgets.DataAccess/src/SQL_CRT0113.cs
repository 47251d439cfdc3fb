/*
 * Creates TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU, which holds one KIROKU value and one KIROKUFLG for
 * each combination of TAIKAINO, KYOGISYANO, KYOGINO and SYUMOKUNO, plus nine nullable EXTEND
 * columns, through one CREATE TABLE non-query.
 */
using System;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// クエリクラス	SQL_CRT0113
	/// </summary>
	/// <remarks>
	/// 機能	TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKUテーブル作成用SQLです
	/// 概要	TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKUテーブルを作成します。
	/// </remarks>
	public class SQL_CRT0113 : QueryEvaluator
	{
		/// <summary>
		/// ＩＤ
		/// </summary>
		public override string Id
		{
			get { return "SQL_CRT0113"; }
		}
		/// <summary>
		/// クエリ文字列
		/// </summary>
		public override string Query
		{
			get
			{
				// The four key columns are NOT NULL and together form the clustered primary key,
				// so a second row with the same four values is rejected. KIROKU may be NULL, and
				// as DECIMAL(9, 3) it holds values such as 12.345.
				return "CREATE TABLE [DBO].[TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU] ( "
					+ "[TAIKAINO] [INT] NOT NULL, [KYOGISYANO] [INT] NOT NULL, [KYOGINO] [INT] NOT NULL, "
					+ "[SYUMOKUNO] [INT] NOT NULL, [KIROKU] [DECIMAL](9, 3) NULL, [KIROKUFLG] [INT] NULL, "
					+ "[EXTEND1] [INT] NULL, [EXTEND2] [INT] NULL, [EXTEND3] [INT] NULL, "
					+ "[EXTEND4] [DECIMAL](9, 3) NULL, [EXTEND5] [DECIMAL](9, 3) NULL, "
					+ "[EXTEND6] [DECIMAL](9, 3) NULL, [EXTEND7] [VARCHAR](64) NULL, "
					+ "[EXTEND8] [VARCHAR](64) NULL, [EXTEND9] [VARCHAR](64) NULL, "
					+ "CONSTRAINT [PK_TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROU] PRIMARY KEY CLUSTERED ([TAIKAINO] ASC, "
					+ "[KYOGISYANO] ASC, [KYOGINO] ASC, [SYUMOKUNO] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, "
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
				// The command uses the Connection and Transaction from the base class; when
				// Transaction is set, the table creation belongs to that transaction.
				SqlCommand sqlCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
