/*
 * Static string helpers for display values. They format a heat count with qualifiers, join a bib
 * prefix and number, concatenate strings with optional line breaks, and reformat date strings.
 * Each method is independent and keeps no state.
 */
using System;
using System.Linq;
using System.Text;

namespace MiteVio.DRADEBEX.MN01500.Util
{
    /// <summary>
    /// ユーティリティ
    /// </summary>
    internal class Utility
    {
        /// <summary>
        /// 組数-着取+プラスに変更する
        /// </summary>
        /// <param name="kumisu"></param>
        /// <param name="tyakudori"></param>
        /// <param name="plus"></param>
        /// <returns></returns>
        public static string ConvertToTyakudoriPlusString(int kumisu, int tyakudori, int plus)
        {
            // If both qualifier counts are 0, a single full-width dash is returned and kumisu is
            // ignored. Otherwise (3, 2, 4) gives "3-2+4".
            if (tyakudori == 0 && plus == 0)
            {
                return "－";
            }
            else
            {
                return kumisu.ToString() + "-" + tyakudori.ToString() + "+" + plus.ToString();
            }
        }
        
        /// <summary>
        /// 是示番号作成（とりあえず文字列）
        /// </summary>
        /// <param name="num1"></param>
        /// <param name="num2"></param>
        /// <returns></returns>
        public static string ConvertToZekkenNumber(string num1, int num2)
        {
            // A null prefix becomes empty, and int.MinValue means no number. For example, ("A",
            // 12) gives "A12", and (null, int.MinValue) gives "".
            return (string.IsNullOrEmpty(num1) ? "" : num1) + (num2 == int.MinValue ? "" : Convert.ToString(num2));
        }

        /// <summary>
        /// 文字列連結（改行付き混じり）
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static string MakeString(bool isLineBreak, params string[] args)
        {
            StringBuilder ret = new StringBuilder();
            foreach (string arg in args)
            {
                ret.Append(arg);

                // When isLineBreak is true, a newline follows every argument, including the last
                // one. With no arguments the result is empty.
                if (isLineBreak)
                {
                    ret.AppendLine();
                }
            }

            return ret.ToString();
        }

        /// <summary>
        /// 指定日付フォーマットを異なる形式に変換する
        /// </summary>
        /// <param name="target">フォーマット変換対象の日付文字列</param>
        /// <param name="fromFormat">変換元の日付フォーマット</param>
        /// <param name="toFormat">変換後の日付フォーマット</param>
        /// <returns></returns>
        /// <remarks>変換に失敗した場合は、EpmtyStringを返します。</remarks>
        public static string ConvertToDateTimeFormat(string target, string fromFormat, string toFormat)
        {
            DateTime dt;
            // Passing null as the format provider uses the current culture. The target must match
            // fromFormat exactly, or the method returns an empty string.
            if (DateTime.TryParseExact(target, fromFormat, null,
                System.Globalization.DateTimeStyles.None, out dt))
            {
                return dt.ToString(toFormat);
            }

            return string.Empty;
        }
    }
}
