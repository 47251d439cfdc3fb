// CM01600.Rounds.cs が文字列の拡張メソッドとして呼ぶ IsValidHankakuEisu。どの部品にも無かったので、
// 同じ判定 (ClientUtilities の CommonFunctions.IsValidHankakuEisu) へ渡すだけのものを書き足した。
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.CM01600
{
    internal static class HankakuEisuExtensions
    {
        /// <summary>
        /// 半角英数である文字列であるかを返します。
        /// </summary>
        internal static bool IsValidHankakuEisu(this string strParamSource)
        {
            return CommonFunctions.IsValidHankakuEisu(strParamSource);
        }
    }
}
