/*
 * Offers three static query calls: SQL_SEL1701 is built from caller parameters and returned as the
 * evaluator itself, while SQL_UPD1701 and SQL_UPD1702 return the int that
 * DataAccessClient.Evaluate yields. Each call builds a fresh evaluator and keeps no state between
 * calls.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// ランニングの自動テストのデータアクセスインタフェースクラス。
    /// </summary>
    public static class RunningCasket
    {

        #region 競技進行状態更新

        /// <summary>
        /// クエリを実行し、結果を取得します。
        /// 競技者関連情報取得.
        /// </summary>
        /// <returns></returns>
        public static SQL_SEL1701 ExecuteSQL_SEL1701(SQL_SEL1701Parameters parameters)
        {
            SQL_SEL1701 e = new SQL_SEL1701(parameters);
            DataAccessClient.Evaluate(e);
            return e;
        }

        /// <summary>
        /// クエリを実行します。
        /// </summary>
        /// <returns></returns>
        public static int ExecuteSQL_UPD1701(SQL_UPD1701Parameters parameters)
        {
            SQL_UPD1701 e = new SQL_UPD1701(parameters);
            // The update evaluator is not returned; callers see only Evaluate's int result.
            return DataAccessClient.Evaluate(e);
        }

        #endregion

        #region イニシャライズ結果再設定
        /// <summary>
        /// クエリを実行します。
        /// </summary>
        /// <returns></returns>
        public static int ExecuteSQL_UPD1702(SQL_UPD1702Parameters parameters)
        {
            SQL_UPD1702 e = new SQL_UPD1702(parameters);
            return DataAccessClient.Evaluate(e);
        }

        #endregion

    }
}
