/*
 * Conversion helpers for report output that turn database values into text or numbers. Null and
 * DBNull become fixed markers: an empty string for text, int.MinValue for int, and
 * Constants.SurveyMeasurement.Size0 for decimal. TO_Char(int) turns int.MinValue back into an
 * empty string, so a null read with TO_Int prints as blank. The date and time helpers split
 * fixed-width digit strings and return other input unchanged instead of failing.
 */
using System;

using Words = Microsoft.Office.Interop.Word;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common
{
    class MyParse
    {
        #region 日付テキスト
        /// <summary>
        /// Month and day are printed without leading zeros, so month 3, day 5 becomes 3月5日.
        /// </summary>
        internal const string DateFormat_01 = "M月d日";
        #endregion

        /// <summary>
        /// 文字列変換：object -> string
        /// </summary>
        /// <param name="Value">object型の値</param>
        /// <returns>string型の値</returns>
        /// <remarks>
        /// 「nul・DBNull.Value」ならば、「string.Empty」を返す。
        /// すなわち、「null （データベース上の値）」であれば、「空」を返す。
        /// </remarks>
        internal string TO_Char(object Value)
        {
            try
            {
                // nullチェック
                if ((Value == null) || (Value == DBNull.Value))
                { return string.Empty; }

                // Any other object is printed with its own ToString, so a number prints in its
                // default form.
                return Value.ToString();
            }
            catch (Exception er)
            { throw er; }
        }
        /// <summary>
        /// 文字列変換：int -> string
        /// </summary>
        /// <returns>string型の値</returns>
        /// <remarks>
        /// 「int.MinValue」ならば、「string.Empty」を返す。
        /// すなわち、「null （データベース上の値）」であれば、「空」を返す。
        /// </remarks>
        internal string TO_Char(int Value)
        {
            try
            {
                // nullチェック
                if (Value <= int.MinValue)
                { return string.Empty; }

                return Value.ToString();
            }
            catch (Exception er)
            { throw er; }
        }
        /// <summary>
        /// 数値変換：object -> decimal
        /// </summary>
        /// <param name="Value">object型の値</param>
        /// <returns>decimal型の値</returns>
        /// <remarks>
        /// 「nul・DBNull.Value・数値変換失敗」ならば、「新規生成サイズ」を返す。
        /// すなわち、「null （データベース上の値）」であれば、「サイズ0」を返す。
        /// </remarks>
        internal decimal TO_Decimal(object Value)
        {
            try
            {
                // nullチェック
                if (Value == null)
                { return Constants.SurveyMeasurement.Size0; }
                if (Value == DBNull.Value)
                { return Constants.SurveyMeasurement.Size0; }

                decimal Num;
                // The value goes through its text form, so a boxed number of any type and numeric
                // text are handled the same way.
                string Text = Value.ToString();

                // 数値に変換できなければ、空を返す。
                if (!decimal.TryParse(Text, out Num))
                { return Constants.SurveyMeasurement.Size0; }
                return Num;
            }
            catch (Exception er)
            { throw er; }
        }
        /// <summary>
        /// 数値変換：object -> int
        /// </summary>
        /// <param name="Value">object型の値</param>
        /// <returns>int型の値</returns>
        /// <remarks>
        /// 「nul・DBNull.Value・数値変換失敗」ならば、「int.MinValue」を返す。
        /// すなわち、「null （データベース上の値）」であれば、「int.MinValue」を返す。
        /// </remarks>
        internal int TO_Int(object Value)
        {
            try
            {
                // nullチェック
                if (Value == null)
                { return int.MinValue; }
                if (Value == DBNull.Value)
                { return int.MinValue; }

                int Num;
                string Text = Value.ToString();

                // 数値に変換できなければ、null（データベース上の値）を返す。
                if (!int.TryParse(Text, out Num))
                { return int.MinValue; }
                return Num;
            }
            catch (Exception er)
            { throw er; }
        }
        /// <summary>
        /// 8桁文字変換：string -> 日付
        /// </summary>
        /// <param name="Value">8桁文字列</param>
        /// <param name="Format">出力シークエンス</param>
        /// <returns>Format文字列の値</returns>
        /// <remarks>
        /// 変換失敗は、入力の「Value を返す。
        /// nullは、「空」を返す。
        /// </remarks>
        internal string TO_DateText(string Value, string Format)
        {
            try
            {
                // nullチェック
                if (string.IsNullOrEmpty(Value))
                { return string.Empty; }

                // 8桁以外削除
                if (Value.Length != 8)
                { return Value; }
                // 日付に変換するために、文字列作成
                Value = Value.Substring(0, 4) +
                        "/" +
                        Value.Substring(4, 2) +
                        "/" +
                        Value.Substring(6, 2);


                DateTime DateValue;
                // If the slash-separated text is not a valid date, the method returns that
                // slash-inserted text, not the eight characters that were passed in.
                if (!DateTime.TryParse(Value, out DateValue))
                { return Value; }

                return DateValue.ToString(Format);
            }
            catch (Exception er)
            { throw er; }
        }
        /// <summary>
        /// 4桁文字変換：string -> 時間
        /// </summary>
        /// <param name="Value">4桁文字列</param>
        /// <returns>hh:mm 形式の文字列</returns>
        /// <remarks>
        /// 変換失敗は、入力の「Value を返す。
        /// nullは、「空」を返す。
        /// </remarks>
        internal string TO_TimeText(string Value)
        {
            try
            {
                // nullチェック
                if (string.IsNullOrEmpty(Value))
                { return string.Empty; }

                // 4桁以外削除
                if (Value.Length != 4)
                { return Value; }
                // The first two characters become the hour and the last two the minutes, so "0930"
                // becomes "09:30". No digit or range check is made, so "ab12" becomes "ab:12".
                return Value.Substring(0, 2) +
                        ":" +
                        Value.Substring(2, 2);
            }
            catch (Exception er)
            { throw er; }
        }
    }
}
