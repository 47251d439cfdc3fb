// Part of the missing UtilityEfml library: the two constant holders that 051's report code
// (MyParse, RSyukeiRoadTotalDataUnit) names but that no part holds, written from those callers.
using System;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common
{
    /// <summary>
    /// 帳票共通の定数
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// 計測値
        /// </summary>
        internal static class SurveyMeasurement
        {
            /// <summary>
            /// 新規生成サイズ (null・DBNull・数値変換失敗のときの値)
            /// </summary>
            internal const decimal Size0 = 0m;
        }
    }

    /// <summary>
    /// データベース値の共通定数
    /// </summary>
    internal static class MySQLCommon
    {
        /// <summary>
        /// 記録なし (データアクセスの単位クラスが NULL の decimal に使う値)
        /// </summary>
        internal const decimal TIME_MIN_VALUE = decimal.MinValue;
    }
}
