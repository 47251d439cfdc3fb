/*
 * Runs the SQL_SELab01 query for shared printing code: one static method builds the evaluator from
 * the caller's parameters, passes it to DataAccessClient.Evaluate, and returns that same
 * evaluator.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// 印刷共通用クエリクラス
    /// </summary>
    public static class PrintCommon
    {

        #region 約めた字取得 SQL_SELab01

        /// <summary>
        /// クエリを実行し、結果を取得します。
        /// 約めた字取得
        /// </summary>
        /// <param name="parameters">SQLパラメータ構造体</param>
        /// <returns></returns>
        public static SQL_SELab01 ExecuteSQL_SELab01(SQL_SELab01Parameters parameters)
        {
            SQL_SELab01 e = new SQL_SELab01(parameters);
            DataAccessClient.Evaluate(e);
            return e;
        }

        #endregion

    }
}
