/*
 * Adds a nullable VARCHAR(16) WBGT column to TBL_CONDITION. It does so only when SYS.COLUMNS shows
 * the table lacks that column, so running it again causes no error. ExecuteQuery runs the
 * statement on the inherited Connection and Transaction.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// 天候コンディションマスタにWBGTを追加する。
    /// </summary>
    public class SQL_ART0108 : QueryEvaluator
    {
        #region メンバ変数

        #endregion

        public override string Id
        {
            get { return "SQL_ART0108"; }
        }

        public override string Query
        {
            // OBJECT_ID yields NULL when TBL_CONDITION itself is absent; the EXISTS test then
            // finds nothing, and the ALTER TABLE runs and fails.
            get { return "IF NOT EXISTS(SELECT * FROM SYS.COLUMNS WHERE NAME = N'WBGT' AND OBJECT_ID = OBJECT_ID(N'TBL_CONDITION')) ALTER TABLE TBL_CONDITION ADD WBGT VARCHAR (16)"; }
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
                // For this schema change the call returns -1 rather than a count of rows.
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
