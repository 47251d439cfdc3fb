/*
 * Creates TBL_SANKAKYOGI_EXTE, keyed by TAIKAINO, KYOGINO and KYOGISYANO. Besides the key it holds
 * PERSONALBESTKIROKU and SEASONBESTKIROKU with their flag columns, plus nine spare EXTEND columns.
 * The statement has no existence check, so running it where the table already exists raises a
 * SqlException. ExecuteQuery passes that exception on to the caller unchanged, with its original
 * stack trace.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// 参加競技拡張テーブルを作成する
    /// </summary>
    public class SQL_CRT0101 : QueryEvaluator
    {
        #region メンバ変数

        #endregion

        public override string Id
        {
            get { return "SQL_CRT0101"; }
        }

        public override string Query
        {
            // DECIMAL(9, 3) holds up to six digits before the point and three after, e.g.
            // 123456.789. The clustered key has IGNORE_DUP_KEY = OFF, so a second insert with the
            // same three key values fails with an error instead of being skipped.
            get { return "CREATE TABLE [DBO].[TBL_SANKAKYOGI_EXTE] ( " +
                        "[TAIKAINO] [INT] NOT NULL , " +
                        "[KYOGINO] [INT] NOT NULL , " +
                        "[KYOGISYANO] [INT] NOT NULL , " +
                        "[PERSONALBESTKIROKU] [DECIMAL](9, 3) NULL , " +
                        "[KIROKUFLG_PB][INT] NULL , " +
                        "[SEASONBESTKIROKU] [DECIMAL](9, 3) NULL , " +
                        "[KIROKUFLG_SB] [INT] NULL , " +
                        "[EXTEND1] [INT] NULL , " +
                        "[EXTEND2] [INT] NULL , " +
                        "[EXTEND3] [INT] NULL , " +
                        "[EXTEND4] [DECIMAL](9, 3) NULL , " +
                        "[EXTEND5] [DECIMAL](9, 3) NULL , " +
                        "[EXTEND6] [DECIMAL](9, 3) NULL , " +
                        "[EXTEND7] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , " +
                        "[EXTEND8] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , " +
                        "[EXTEND9] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , " +
                        "CONSTRAINT [PK_TBL_SANKAKYOGI_EXTE] PRIMARY KEY CLUSTERED " +
                        "( " +
                            "[TAIKAINO] ASC , " +
                            "[KYOGINO] ASC , " +
                            "[KYOGISYANO] ASC " +
                        ") WITH ( PAD_INDEX = OFF , IGNORE_DUP_KEY = OFF ) ON [PRIMARY] " +
                    ") ON [PRIMARY]" ; }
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

                // For CREATE TABLE this returns -1, not a count of rows.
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
