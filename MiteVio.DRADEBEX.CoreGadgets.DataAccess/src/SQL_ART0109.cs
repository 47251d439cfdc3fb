/*
 * Adds a foreign key from TBL_RESULT_SENSYUTU to TBL_LANE over the six columns TAIKAINO, KYOGINO,
 * SUBNO, ROUNDNO, KUMINO and LANE, running the ALTER TABLE as a non-query on the inherited
 * connection and transaction.
 */
using System;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// クエリクラス	SQL_ART0109
	/// </summary>
	/// <remarks>
	/// 機能	TBL_RESULT_SENSYUTUの外部キー制約追加用SQLです。
	/// 概要	TBL_RESULT_SENSYUTUテーブルにレーンテーブルとの外部キー制約を設けます。
	/// </remarks>
	public class SQL_ART0109 : QueryEvaluator
	{
		/// <summary>
		/// ＩＤ
		/// </summary>
		public override string Id
		{
			get { return "SQL_ART0109"; }
		}
		/// <summary>
		/// クエリ文字列
		/// </summary>
		public override string Query
		{
			get
			{
				// WITH CHECK makes SQL Server validate the existing rows, so the statement fails
				// if any result row has no matching lane row, or if a constraint with this name
				// already exists.
				return "ALTER TABLE [DBO].[TBL_RESULT_SENSYUTU] WITH CHECK ADD CONSTRAINT "
					+ "[FK_TBL_RESULT_SENSYUTU_TBL_LANE] FOREIGN KEY([TAIKAINO], [KYOGINO], [SUBNO], "
					+ "[ROUNDNO], [KUMINO], [LANE]) REFERENCES [DBO].[TBL_LANE] ([TAIKAINO], [KYOGINO], "
					+ "[SUBNO], [ROUNDNO], [KUMINO], [LANE])";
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
				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
