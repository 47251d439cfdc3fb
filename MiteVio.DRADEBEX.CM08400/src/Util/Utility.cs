/*
 * Static helpers that read the current competition number, build the heat and qualifier string,
 * join bib parts, concatenate strings, re-format date text and test an event code against the
 * relay codes. The methods share no state and can be called in any order; WordTemplates uses
 * ConvertToZekkenNumber when it builds athlete placeholder data.
 */
using System;
using System.Linq;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System.Globalization;

namespace MiteVio.DRADEBEX.CM08400.Util
{
    /// <summary>
    /// 専用ユーティリティクラス
    /// </summary>
    class Utility
    {
        /// <summary>
        /// 現在処理中の競技会の競技会NO.を返す
        /// </summary>
        /// <returns>競技会NO.</returns>
        public static int GetCurrentCompetitionNumber()
        {
            // When no current competition is valid, it returns -1 so callers can tell that no
            // number is available.
            if (CompetitionBundler.Current.IsValid)
                return CompetitionBundler.Current.Number;
            else
                return -1;
        }

        /// <summary>
        /// 組数-着取＋補を作成
        /// </summary>
        /// <param name="kumisu">組数または人数</param>
        /// <param name="tyakudori">着取数</param>
        /// <param name="plus">補の選手数</param>
        public static string ConvertToTyakudoriPlusString(int kumisu, int tyakudori, int plus)
        {
            // When both counts are zero it returns the full-width dash alone, whatever kumisu is.
            // Otherwise (3, 2, 2) gives "3-2+2", and (3, 0, 2) still gives "3-0+2".
            if (tyakudori == 0 && plus == 0)
                return "－";
            else
                return kumisu.ToString() + "-" + tyakudori.ToString() + "+" + plus.ToString();
        }

        /// <summary>
        /// ゼッケン番号を作成
        /// </summary>
        /// <param name="num1">英数ゼッケン番号</param>
        /// <param name="num2">数値ゼッケン番号</param>
        public static string ConvertToZekkenNumber(string num1, int num2)
        {
            // int.MinValue marks a missing numeric part, and null or empty marks a missing text
            // part. So ("A", 12) gives "A12", (null, 12) gives "12" and (null, int.MinValue) gives
            // an empty string.
            return (String.IsNullOrEmpty(num1) ? "" : num1) + (num2 == int.MinValue ? "" : Convert.ToString(num2));
        }

        /// <summary>
        /// 取得したデータを改行を付加して標準化
        /// </summary>
        /// <param name="isLineBreak">改行を付加するか</param>
        /// <param name="args">元となる文字列</param>
        public static string MakeString(bool isLineBreak, params string[] args)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string str in args)
            {
                sb.Append(str);
                // The line break follows every argument, including the last, so ("a", "b") gives
                // "a", newline, "b", newline.
                if (isLineBreak == true) { sb.AppendLine(); };
            }
            return sb.ToString();
        }

        public static string ConvertToDateTimeFormat(string target, string fromFormat, string toFormat)
        {
            DateTime dt;
            // The null provider means the current culture is used. A target that does not match
            // fromFormat exactly gives an empty string rather than an exception.
            if (DateTime.TryParseExact(target, fromFormat, null, DateTimeStyles.None, out dt))
                return dt.ToString(toFormat);
            else
                return string.Empty;
        }

        /// <summary>
        /// 種目コードより、リレーまたは長距離リレー種目かを判定
        /// </summary>
        /// <param name="syumokukubun">種目区分</param>
        /// <returns></returns>
        public static bool IsRelayOrLongRelayRace(int syumokukubun)
        {
            // Both codes are looked up by name on every call, and the result is true if the value
            // equals either one.
            return syumokukubun == AthleticEventMap.GetValue("Relay").Code || syumokukubun == AthleticEventMap.GetValue("LongRelayrace").Code;
        }
    }
}
