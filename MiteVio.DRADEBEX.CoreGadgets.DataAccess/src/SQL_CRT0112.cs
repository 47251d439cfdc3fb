/*
 * Creates TBL_KUMI_EXTE, with one row per combination of TAIKAINO, KYOGINO, SUBNO, ROUNDNO and
 * KUMINO. It adds KUMIMEI, KUMIMEI_E and nine spare EXTEND columns. No existence check is made, so
 * a second run fails and the SqlException reaches the caller through the rethrow in ExecuteQuery.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// 組拡張テーブルを作成する。
    /// </summary>
    public class SQL_CRT0112 : QueryEvaluator
    {
        #region メンバ変数

        #endregion

        public override string Id
        {
            get { return "SQL_CRT0112"; }
        }

        public override string Query
        {
            // Unlike TBL_SANKAKYOGI_EXTE, these VARCHAR columns name no collation and take the
            // database default. A duplicate five-column key is rejected with an error because
            // IGNORE_DUP_KEY is OFF.
            get { return "CREATE TABLE [DBO].[TBL_KUMI_EXTE]( " +
						"[TAIKAINO] [INT] NOT NULL, " +
						"[KYOGINO] [INT] NOT NULL, " +
						"[SUBNO] [INT] NOT NULL, " +
						"[ROUNDNO] [INT] NOT NULL, " +
						"[KUMINO] [INT] NOT NULL, " +
						"[KUMIMEI] [VARCHAR](64) NULL, " +
						"[KUMIMEI_E] [VARCHAR](64) NULL, " +
						"[EXTEND1] [INT] NULL, " +
						"[EXTEND2] [INT] NULL, " +
						"[EXTEND3] [INT] NULL, " +
						"[EXTEND4] [DECIMAL](9, 3) NULL, " +
						"[EXTEND5] [DECIMAL](9, 3) NULL, " +
						"[EXTEND6] [DECIMAL](9, 3) NULL, " +
						"[EXTEND7] [VARCHAR](64) NULL, " +
						"[EXTEND8] [VARCHAR](64) NULL, " +
						"[EXTEND9] [VARCHAR](64) NULL, " +
						"CONSTRAINT [PK_TBL_KUMI_EXTE] PRIMARY KEY CLUSTERED ( " +
						"[TAIKAINO] ASC, " +
						"[KYOGINO] ASC, " +
						"[SUBNO] ASC, " +
						"[ROUNDNO] ASC, " +
						"[KUMINO] ASC " +
						")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
						") ON [PRIMARY]"; }
        }

        #region コンストラクタ

        #endregion
        #region メンバ関数

        /// <summary>
        /// クエリを実行する
        /// </summary>
        /// <returns>影響を受けた行の数</returns>
        public override int ExecuteQuery()
        {
            try
            {
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);

                // Returns -1 for this DDL statement.
                return sqlCommand.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        #endregion

    }
	#endregion
}
