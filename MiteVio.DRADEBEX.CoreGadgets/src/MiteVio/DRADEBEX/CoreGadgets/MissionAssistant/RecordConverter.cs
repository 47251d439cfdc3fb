/*
 * Converts stored competition records, held as decimals, to and from display text and per-field
 * pieces, choosing a format by the unit's code-map Id rather than its raw number. Each public
 * method first resolves the unit through UnitIdOf and the fraction digits through DigitsOf, so a
 * recording-method code means the same precision everywhere. Times are rounded up by RoundUp
 * before they are split into hours, minutes, seconds and fraction, and distances are truncated to
 * whole centimetres. ConvertToDecimal reverses the split, reading fraction text in units set by
 * the recording method. The class is static and keeps no state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
    /// <summary>
    /// 記録変換器 － 格納された競技記録（decimal）と表示文字列・入力要素の相互変換を行います。
    /// </summary>
    /// <remarks>
    /// 記録区分（KIROKUKUBUN、コードマップ "RecordingUnits"）ごとの格納形式:
    ///   Seconds(秒) / StrictTime(分秒) / Time(時間) … 秒数（小数第3位まで）。
    ///   Meters(メートル) … センチメートルの整数（1234 は "12m34"）。
    ///   Score(得点) … 得点。
    /// 第2引数は記録方法（測定区分 "MeasurementDivision" のコード、または記録フラグ EXTEND2）で、
    /// 時間の小数部の桁数を決めます: Manual(1) は 1/10 秒、Auto(2) は 1/100 秒、3 は 1/1000 秒、
    /// Byou(5) は秒まで。それ以外（0、4 など）は記録区分の既定（秒・分秒は 1/100 秒、時間は秒まで）です。
    /// 表示のために桁を落とすときは常に切り上げます（10.001 は "10.01"）。距離は切り捨てます。
    /// </remarks>
    public static class RecordConverter
    {
        /// <summary>記録区分（RecordingUnits のコード）です。</summary>
        public enum Kubun
        {
            /// <summary>
            /// UnitIdOf uses these numbers only when the "RecordingUnits" code map cannot be read,
            /// so they must match that map's codes for the two paths to agree.
            /// </summary>
            Seconds = 1,
            Time = 2,
            Meters = 3,
            Score = 4,
            StrictTime = 5,
        }

        /// <summary>記録方法です。Integer は秒まで（小数部なし）です。</summary>
        public enum Type
        {
            Integer = 5,
        }

        /// <summary>変換の種類（記録方法の代わりに渡されます）。EXCLUDE_ARROW は記録区分の既定の表示です。</summary>
        public enum ConvertType
        {
            EXCLUDE_ARROW = 0,
        }

        /// <summary>記録区分「秒」（秒数のみで表示）です。</summary>
        public const int FORMAT_SECOND = (int)Kubun.Seconds;

        /// <summary>時・分・秒・小数部をすべて表示するタイムコード形式（"00:01:05.123"）です。</summary>
        public const int FORMAT_TIMECODE_SAKA = -(int)Kubun.StrictTime;

        /// <summary>1/1000 秒まで（切り上げ）の記録方法です。</summary>
        public const int ROUNDING_UP = 3;

        /// <summary>記録なしを表す値です。</summary>
        public static readonly decimal S_DEFAULT = -1m;

        /// <summary>
        /// Every switch compares against these strings, whether UnitIdOf returns them from the code
        /// map or from its fallback, so they have to equal the Id strings in "RecordingUnits".
        /// IdTimeCode is returned only for FORMAT_TIMECODE_SAKA.
        /// </summary>
        private const string IdSeconds = "Seconds";
        private const string IdTime = "Time";
        private const string IdMeters = "Meters";
        private const string IdScore = "Score";
        private const string IdStrictTime = "StrictTime";
        private const string IdTimeCode = "TimeCode";

        #region ConvertToString

        /// <summary>
        /// 格納された記録を表示文字列に変換します。0 は 0 の記録として表示します。
        /// </summary>
        /// <param name="recordUnit">記録区分</param>
        /// <param name="recordingMethod">記録方法（測定区分・記録フラグ）</param>
        /// <param name="record">記録</param>
        public static string ConvertToString(int recordUnit, int recordingMethod, decimal record)
        {
            // Passing ZeroDataHandling.zero formats a record of 0 like any other value, for
            // example "0.00" for seconds at the default two digits.
            return ConvertToString(recordUnit, recordingMethod, record, ZeroDataHandling.zero);
        }

        /// <summary>
        /// 格納された記録を表示文字列に変換します。
        /// </summary>
        /// <param name="zeroDataHandling">NullValue のとき、0 は空文字列になります。</param>
        public static string ConvertToString(int recordUnit, int recordingMethod, decimal record, ZeroDataHandling zeroDataHandling)
        {
            // 負の値（-1 = 記録なし、試技の記号コード）や未指定は表示しない。
            if (record < 0) return string.Empty;
            // Zero becomes empty text only when the caller asks for NullValue, and the negative
            // check above runs first whatever the caller asks.
            if (record == 0 && zeroDataHandling == ZeroDataHandling.NullValue) return string.Empty;

            // An unknown unit code yields an empty Id and reaches the default branch, which
            // returns empty text instead of throwing.
            switch (UnitIdOf(recordUnit))
            {
                case IdSeconds:
                    {
                        // Rounding up to the method's digits happens before formatting, so 10.001
                        // with the Auto method (2) becomes 10.01 and prints "10.01", while the
                        // Integer method (5) gives 11 and prints "11".
                        int digits = DigitsOf(recordingMethod, 2);
                        return RoundUp(record, digits).ToString(FractionFormat("0", digits), CultureInfo.InvariantCulture);
                    }
                case IdStrictTime:
                    // StrictTime strips leading zero hours and minutes and defaults to hundredths.
                    // Time defaults to whole seconds, and TimeCode keeps the full zero-padded
                    // "hh:mm:ss" with thousandths by default.
                    return FormatClock(record, DigitsOf(recordingMethod, 2), true);
                case IdTime:
                    return FormatClock(record, DigitsOf(recordingMethod, 0), true);
                case IdTimeCode:
                    return FormatClock(record, DigitsOf(recordingMethod, 3), false);
                case IdMeters:
                    {
                        // The record is in centimetres and its fraction is dropped first, so
                        // 1234.9 shows as "12m34" and 705 as "7m05". decimal.ToInt32 throws
                        // OverflowException for values outside the Int32 range.
                        int centimeters = decimal.ToInt32(decimal.Truncate(record));
                        return (centimeters / 100).ToString(CultureInfo.InvariantCulture) + "m" + (centimeters % 100).ToString("00", CultureInfo.InvariantCulture);
                    }
                case IdScore:
                    // Scores are rounded up to an integer, so 7.2 prints "8".
                    return Math.Ceiling(record).ToString("0", CultureInfo.InvariantCulture);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 格納された記録を表示文字列に変換します（記録種別を指定）。
        /// </summary>
        public static string ConvertToString(RecordType recordType, int recordingMethod, decimal record)
        {
            return ConvertToString((int)recordType, recordingMethod, record);
        }

        #endregion

        #region ConvertToStringArray

        /// <summary>
        /// 格納された記録を表示の要素に分解します。
        ///   秒: [秒, 小数部]、分秒・時間: [時, 分, 秒, 小数部]、メートル: [m, cm(2桁)]、得点: [得点]。
        /// 小数部は記録方法の桁数で 0 埋めされ、秒までの記録方法では空文字列です。
        /// 記録区分と記録方法の組み合わせが変換できない場合は空の配列を返します。
        /// </summary>
        public static string[] ConvertToStringArray(int recordUnit, int recordingMethod, decimal record)
        {
            // Returns one string per input field. A negative record gives empty strings in as many
            // slots as the unit normally fills, while an unknown unit gives a zero-length array.
            string unitId = UnitIdOf(recordUnit);
            switch (unitId)
            {
                case IdSeconds:
                    {
                        if (record < 0) return new string[] { string.Empty, string.Empty };
                        int digits = DigitsOf(recordingMethod, 2);
                        decimal value = RoundUp(record, digits);
                        decimal seconds = decimal.Truncate(value);
                        // Seconds are the whole part after rounding, so 59.999 at two digits
                        // rounds to 60.00 and yields ["60", "00"]. No carry into minutes happens
                        // in this branch.
                        return new string[] { seconds.ToString("0", CultureInfo.InvariantCulture), FractionText(value - seconds, digits) };
                    }
                case IdStrictTime:
                case IdTime:
                case IdTimeCode:
                    {
                        if (record < 0) return new string[] { string.Empty, string.Empty, string.Empty, string.Empty };
                        // Only Time defaults to whole seconds here; StrictTime and TimeCode both
                        // default to hundredths. For example, 3725.5 with the Auto method (2)
                        // rounds to 3725.50 with whole 3725, which gives hours 1, minutes 2,
                        // seconds 5 and fraction "50". Minutes and seconds are not zero-padded.
                        int digits = DigitsOf(recordingMethod, unitId == IdTime ? 0 : 2);
                        decimal value = RoundUp(record, digits);
                        decimal whole = decimal.Truncate(value);
                        decimal hours = decimal.Truncate(whole / 3600);
                        decimal minutes = decimal.Truncate((whole % 3600) / 60);
                        decimal seconds = whole % 60;
                        return new string[] {
                            hours.ToString("0", CultureInfo.InvariantCulture),
                            minutes.ToString("0", CultureInfo.InvariantCulture),
                            seconds.ToString("0", CultureInfo.InvariantCulture),
                            FractionText(value - whole, digits) };
                    }
                case IdMeters:
                    {
                        if (record < 0) return new string[] { string.Empty, string.Empty };
                        int centimeters = decimal.ToInt32(decimal.Truncate(record));
                        return new string[] { (centimeters / 100).ToString(CultureInfo.InvariantCulture), (centimeters % 100).ToString("00", CultureInfo.InvariantCulture) };
                    }
                case IdScore:
                    {
                        if (record < 0) return new string[] { string.Empty };
                        return new string[] { Math.Ceiling(record).ToString("0", CultureInfo.InvariantCulture) };
                    }
                default:
                    return new string[0];
            }
        }

        #endregion

        #region ConvertToDecimal

        /// <summary>
        /// 記録の要素（上位の単位から順に）を格納形式の記録に変換します。
        ///   秒: [秒, 小数部]、分秒: [時, 分, 秒, 小数部]（要素が少ない場合は下位から当てはめます）、
        ///   時間: [時, 分, 秒(, 小数部)]、メートル: [m, cm]、得点: [得点]。
        /// 小数部の文字列は記録方法の桁数の単位で読みます（1/100 秒の記録方法で "3" は 0.03 秒、"30" は 0.30 秒）。
        /// それより長い小数部はその桁数で読みます（"123" は 0.123 秒）。空の要素は 0 です。
        /// メートルの cm が 99 を超える場合は FormatException です。
        /// </summary>
        public static decimal ConvertToDecimal(int recordUnit, int recordingMethod, params string[] parts)
        {
            // A null or empty array returns 0 before the unit is checked, so even an unknown unit
            // code gives 0 rather than the exception below.
            if (parts == null || parts.Length == 0) return 0;

            switch (UnitIdOf(recordUnit))
            {
                case IdSeconds:
                    switch (parts.Length)
                    {
                        case 1: return Whole(parts[0]);
                        case 2: return Whole(parts[0]) + Fraction(parts[1], recordingMethod);
                        // Three parts are read as [minutes, seconds, fraction]: ["1", "05", "32"]
                        // with the Auto method (2) gives 60 + 5 + 0.32 = 65.32.
                        case 3: return Whole(parts[0]) * 60 + Whole(parts[1]) + Fraction(parts[2], recordingMethod);
                        // Four or more parts are read as [hours, minutes, seconds, fraction], and
                        // any parts after the fourth are ignored.
                        default: return Clock(parts, recordingMethod);
                    }
                case IdStrictTime:
                case IdTimeCode:
                    switch (parts.Length)
                    {
                        case 1: return Whole(parts[0]);
                        case 2: return Whole(parts[0]) + Fraction(parts[1], recordingMethod);
                        case 3: return Whole(parts[0]) * 60 + Whole(parts[1]) + Fraction(parts[2], recordingMethod);
                        default: return Clock(parts, recordingMethod);
                    }
                case IdTime:
                    switch (parts.Length)
                    {
                        case 1: return Whole(parts[0]);
                        // Time reads no fraction unless it gets four parts. Two parts are
                        // [minutes, seconds] and three are [hours, minutes, seconds], so ["2",
                        // "10", "5"] gives 7200 + 600 + 5 = 7805.
                        case 2: return Whole(parts[0]) * 60 + Whole(parts[1]);
                        case 3: return Whole(parts[0]) * 3600 + Whole(parts[1]) * 60 + Whole(parts[2]);
                        default: return Clock(parts, recordingMethod);
                    }
                case IdMeters:
                    // A single part is whole metres, so "7" gives 700.
                    if (parts.Length == 1) return Whole(parts[0]) * 100;
                    if (Whole(parts[1]) > 99) throw new FormatException("センチメートルは 99 までです。");
                    return Whole(parts[0]) * 100 + Whole(parts[1]);
                case IdScore:
                    return Whole(parts[0]);
                default:
                    // Also reached when the code is undefined in the code map, or when the map
                    // returns an Id outside the six known ones.
                    throw new ArgumentOutOfRangeException("recordUnit", recordUnit, "記録区分が定義されていません。");
            }
        }

        /// <summary>
        /// 記録の要素を格納形式の記録に変換します（記録種別を指定）。
        /// </summary>
        public static decimal ConvertToDecimal(RecordType recordType, int recordingMethod, params string[] parts)
        {
            return ConvertToDecimal((int)recordType, recordingMethod, parts);
        }

        /// <summary>
        /// 表示文字列（ConvertToString の結果: "10.52"、"1:02.50"、"2:10:05"、"7m05"）を格納形式の記録に変換します。
        /// </summary>
        public static decimal ConvertToDecimal(string record)
        {
            // Null or empty text gives 0. Text containing 'm' is read as metres and centimetres,
            // so "7m05" gives 705. Neither side may hold a decimal point, because Whole allows
            // only a leading sign.
            if (String.IsNullOrEmpty(record)) return 0;
            string text = record.Trim();
            int meterMark = text.IndexOf('m');
            if (meterMark >= 0)
            {
                return Whole(text.Substring(0, meterMark)) * 100 + Whole(text.Substring(meterMark + 1));
            }

            // Each colon-separated field before the last is carried into the next unit by
            // multiplying by 60. "2:10:05" gives (2×60 + 10)×60 + 5 = 7805, and "1:02.50" gives 60
            // + 2.50 = 62.50. Only the last field may have a decimal point, and it may not carry a
            // sign.
            string[] parts = text.Split(':');
            decimal result = 0;
            for (int i = 0; i < parts.Length - 1; i++)
            {
                result = (result + Whole(parts[i])) * 60;
            }
            string last = parts[parts.Length - 1].Trim();
            return result + (last.Length == 0 ? 0 : decimal.Parse(last, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture));
        }

        #endregion

        #region helpers

        /// <summary>
        /// 記録区分のコードを記号名に変換します。コードマップが読めない場合は固定の番号で判断します。
        /// </summary>
        private static string UnitIdOf(int recordUnit)
        {
            // The negative time-code value is checked before the code map, so it never depends on
            // the map's contents.
            if (recordUnit == FORMAT_TIMECODE_SAKA) return IdTimeCode;
            try
            {
                // When the map can be read, its own Id decides the unit and an undefined code
                // gives empty text. The fixed numbers below are used only if reading or querying
                // the map throws.
                GenericCodeGroup group = GenericCodeMap.GroupOf("RecordingUnits");
                if (group.IsDefined(recordUnit)) return group.GetValue(recordUnit).Id;
                return string.Empty;
            }
            catch (Exception)
            {
                switch (recordUnit)
                {
                    case (int)Kubun.Seconds: return IdSeconds;
                    case (int)Kubun.Time: return IdTime;
                    case (int)Kubun.Meters: return IdMeters;
                    case (int)Kubun.Score: return IdScore;
                    case (int)Kubun.StrictTime: return IdStrictTime;
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// 記録方法から時間の小数部の桁数を求めます。
        /// </summary>
        private static int DigitsOf(int recordingMethod, int defaultDigits)
        {
            // Methods 1, 2, 3 and 5 fix the digit count; any other code, including 0 and 4, keeps
            // the caller's default.
            switch (recordingMethod)
            {
                case 1: return 1;                       // 手動（1/10 秒）
                case 2: return 2;                       // 電気（1/100 秒）
                case 3: return 3;                       // 1/1000 秒
                case (int)Type.Integer: return 0;       // 秒
                default: return defaultDigits;
            }
        }

        private static decimal RoundUp(decimal value, int digits)
        {
            decimal scale = Pow10(digits);
            // Multiplying, taking the ceiling and dividing back rounds toward positive infinity at
            // the given digit: 10.001 at two digits becomes 1000.1, its ceiling is 1001, and the
            // result is 10.01. Callers pass only non-negative records here.
            return Math.Ceiling(value * scale) / scale;
        }

        private static decimal Pow10(int digits)
        {
            decimal scale = 1;
            // Repeated multiplication keeps the scale an exact decimal, and a digit count of 0 or
            // less gives 1.
            for (int i = 0; i < digits; i++) scale *= 10;
            return scale;
        }

        private static string FractionFormat(string integerFormat, int digits)
        {
            return digits == 0 ? integerFormat : integerFormat + "." + new string('0', digits);
        }

        private static string FractionText(decimal fraction, int digits)
        {
            if (digits == 0) return string.Empty;
            // The fraction is scaled to an integer and left-padded, so 0.05 at two digits becomes
            // "05" and 0.5 at three digits becomes "500".
            return decimal.Truncate(fraction * Pow10(digits)).ToString(CultureInfo.InvariantCulture).PadLeft(digits, '0');
        }

        /// <summary>
        /// 秒数を "時:分:秒.小数" に整えます。strip のとき、先頭の 0 の時・分を省きます
        /// （"0:01:05.32" は "1:05.32"、"0:00:09.87" は "9.87"、5 秒は "5"）。
        /// </summary>
        private static string FormatClock(decimal record, int digits, bool strip)
        {
            decimal value = RoundUp(record, digits);
            decimal whole = decimal.Truncate(value);
            decimal hours = decimal.Truncate(whole / 3600);
            decimal minutes = decimal.Truncate((whole % 3600) / 60);
            // Seconds keep the fraction because they come from the rounded value rather than the
            // whole part. For example, 65.32 gives hours 0, minutes 1 and seconds 5.32, hence
            // "0:01:05.32" before stripping.
            decimal seconds = value - hours * 3600 - minutes * 60;

            string text = hours.ToString(strip ? "0" : "00", CultureInfo.InvariantCulture) + ":"
                + minutes.ToString("00", CultureInfo.InvariantCulture) + ":"
                + seconds.ToString(FractionFormat("00", digits), CultureInfo.InvariantCulture);
            if (!strip) return text;

            // Leading '0' and ':' characters are removed one at a time. Removal stops before "0.",
            // so a sub-second time keeps its zero, or when one character is left: "0:00:00.00"
            // ends as "0.00" and "0:00:00" ends as "0".
            while (text.Length > 1 && (text.StartsWith("0") || text.StartsWith(":")))
            {
                if (text.StartsWith("0.")) break;
                text = text.Substring(1);
            }
            return text;
        }

        private static decimal Clock(string[] parts, int recordingMethod)
        {
            return Whole(parts[0]) * 3600 + Whole(parts[1]) * 60 + Whole(parts[2]) + Fraction(parts[3], recordingMethod);
        }

        private static decimal Whole(string text)
        {
            if (text == null || text.Trim().Length == 0) return 0;
            // AllowLeadingSign alone rejects decimal points, group separators and inner
            // whitespace, so "10.5" throws FormatException. Blank or null text counts as 0.
            return decimal.Parse(text.Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
        }

        private static decimal Fraction(string text, int recordingMethod)
        {
            if (text == null || text.Trim().Length == 0) return 0;
            string digitsText = text.Trim();
            decimal value = decimal.Parse(digitsText, NumberStyles.None, CultureInfo.InvariantCulture);
            // The fraction is read in units of the method's digits or of the typed length,
            // whichever is larger. With the Auto method (2), "3" is 3/100 = 0.03 and "123" is
            // 123/1000 = 0.123; with a method that sets no digits, "5" is 0.5. NumberStyles.None
            // rejects signs and decimal points.
            int digits = Math.Max(digitsText.Length, DigitsOf(recordingMethod, 0));
            return value / Pow10(digits);
        }

        #endregion
    }

    /// <summary>
    /// 記録種別です（値は記録区分 RecordingUnits のコードと同じです）。
    /// </summary>
    public enum RecordType
    {
        Seconds = 1,
        Time = 2,
        Meters = 3,
        Score = 4,
        StrictTime = 5,
    }

    /// <summary>
    /// 記録 0 の表示方法です。zero は 0 の記録として表示し、NullValue は空文字列にします。
    /// </summary>
    public enum ZeroDataHandling
    {
        zero = 0,
        NullValue = 1,
    }
}
