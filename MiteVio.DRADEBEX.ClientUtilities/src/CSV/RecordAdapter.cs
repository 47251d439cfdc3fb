/*
 * Converts athletic records between entered text and decimal values, using a static cache of event
 * data to choose each event's recording unit. The cache is filled by ImportAthleticEventMaster or,
 * on first use, by ReloadMasterData, and every conversion looks up an event with FindEventData.
 * For text to decimal, the text is narrowed to half-width and split into elements by a
 * format-specific wrapper around AnalyzeRecordString. That method finds the fraction, checks each
 * element through a DataEntryChecker, and pads missing leading elements. The element array goes to
 * RecordConverter. Decimal to text skips tokenizing and passes the event's unit straight to
 * RecordConverter. Format errors are thrown as plain Exceptions with a message for the user.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// 記録変換器 － 競技記録文字列と競技記録[変]の相互変換を行います。
    /// </summary>
    internal static class RecordAdapter
    {
        /// <summary>
        /// Column names that IsConvertingTarget reports as record columns. The comparison ignores
        /// case.
        /// </summary>
        private static readonly string[] officialTargets = new string[] { "KIROKU", "KIROKUA", "KIROKUB", "TUKAKIROKU", "PERSONALBESTKIROKU", "SEASONBESTKIROKU" };
        /// <summary>
        /// Shared by every conversion and null until one of the loaders runs. Each load replaces
        /// the whole array rather than merging into it.
        /// </summary>
        private static EventDataUnit[] eventDataList;

        /// <summary>
        /// 記録の各要素を検査します。
        /// </summary>
        private delegate void DataEntryChecker(int index, string value);

        /// <summary>
        /// DataAccess層のSEL_SELf101から取得した競技種目情報を使ってデータ変換を行います。
        /// </summary>
        /// <param name="source"></param>
        /// <remarks></remarks>
        public static void ImportAthleticEventMaster(SQL_SELf101 source)
        {
            // Builds the cache from rows that were already fetched, without any database access,
            // replacing whatever was loaded before.
            List<EventDataUnit> result = new List<EventDataUnit>();
            Array.ForEach<SQL_SELf101Unit>(source.Items, unit => result.Add(new EventDataUnit(unit)));
            eventDataList = result.ToArray();
        }

        /// <summary>
        /// 記録の変換対象列であるかどうかを判定します。
        /// </summary>
        /// <param name="columnName"></param>
        public static bool IsConvertingTarget(string columnName)
        {
            // String.Compare with ignoreCase true, so "kiroku" and "KIROKU" both match.
            return Array.Exists(officialTargets, name => String.Compare(name, columnName, true) == 0);
        }

        /// <summary>
        /// マスタから競技種目データを改めて読み込みます。
        /// </summary>
        /// <remarks></remarks>
        public static void ReloadMasterData()
        {
            try
            {
                // Reloads the event data for the competition currently held by CompetitionBundler.
                // Any failure is logged as a warning and the cache keeps its previous value, which
                // is still null if it was never loaded.
                SQL_SELf12f selector = new SQL_SELf12f(new SQL_SELf12fParameters());
                selector.Parameters.TAIKAINO = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.Number;
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate(selector);

                List<EventDataUnit> result = new List<EventDataUnit>();
                Array.ForEach<SQL_SELf12fUnit>(selector.Items, unit => result.Add(new EventDataUnit(unit)));
                eventDataList = result.ToArray();
            }
            catch (Exception ex)
            {
                CoreGadgets.Utilities.LogSender.SendTraceLog(CoreGadgets.Utilities.TraceType.Warning, ex.Message);
            }
        }

        /// <summary>
        /// 競技記録文字列をDecimal型に変換します。
        /// </summary>
        /// <param name="record">競技記録文字列です。</param>
        /// <param name="category">競技種目コードの種別です。</param>
        /// <param name="code">競技種目コードです。</param>
        /// <param name="recordingMethod">記録方法です。4を指定すると競技会の記録方法に従います。</param>
        /// <remarks></remarks>
        public static decimal? ConvertToDecimal(string record, CodeCategory category, int code, int recordingMethod)
        {
            // Empty input returns null before the cache is touched. The cache is loaded lazily on
            // the first real conversion.
            if (String.IsNullOrEmpty(record)) return null;
            if (eventDataList == null) ReloadMasterData();

            EventDataUnit targetData = FindEventData(code, category);
            // An event that is not in the cache yields null; FindEventData has already logged the
            // warning.
            if (targetData == null) return null;

            // Full-width digits and marks become half-width, so input such as a full-width "１：０２"
            // splits on the same characters as ASCII.
            record = Microsoft.VisualBasic.Strings.StrConv(record, Microsoft.VisualBasic.VbStrConv.Narrow, 0); // 全角文字を半角文字に変換

            string[] tokens = null;
            GenericCodeGroup recordingUnits = GenericCodeMap.GroupOf("RecordingUnits");
            int recordingUnit = targetData.RecordingUnit;

            // The unit codes come from the "RecordingUnits" code group. Seconds records are split
            // like strict time, and the unit is switched to StrictTime so that RecordConverter
            // interprets the tokens the same way.
            if (recordingUnit == recordingUnits.GetValue("Seconds").Code)
            {
                tokens = AnalyzeRecordStringAsStrictTime(record);
                recordingUnit = recordingUnits.GetValue("StrictTime").Code;
            }
            else if (recordingUnit == recordingUnits.GetValue("Time").Code)
            {
                tokens = AnalyzeRecordStringAsTime(record);
            }
            else if (recordingUnit == recordingUnits.GetValue("StrictTime").Code)
            {
                tokens = AnalyzeRecordStringAsStrictTime(record);
            }
            else if (recordingUnit == recordingUnits.GetValue("Meters").Code)
            {
                tokens = AnalyzeRecordStringAsRange(record);
            }
            else if (recordingUnit == recordingUnits.GetValue("Score").Code)
            {
                // Score records are not split; the whole string is passed through as one token.
                tokens = AnalyzeRecordStringAsScore(record);
            }
            else
            {
                // A unit code outside the five handled groups means the cached event data does not
                // match the code map, so conversion stops with an exception rather than guessing.
                throw new Exception("競技種目のデータが整合していません。");
            }

            // The unit passed here may differ from the event's own unit because of the Seconds
            // remapping above.
            return MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.RecordConverter.ConvertToDecimal(recordingUnit, recordingMethod, tokens);
        }

        /// <summary>
        /// 競技記録文字列をDecimal型に変換します。
        /// </summary>
        /// <param name="record">競技記録文字列です。</param>
        /// <param name="category">競技種目コードの種別です。</param>
        /// <param name="code">競技種目コードです。</param>
        /// <param name="recordingMethod">記録方法です。4を指定すると競技会の記録方法に従います。</param>
        /// <remarks></remarks>
        public static decimal? ConvertToDecimal(string record, CodeCategory category, string code, string recordingMethod)
        {
            // Both strings are parsed with Utility.ConvertToInt32 and then go through the int
            // overload.
            return ConvertToDecimal(record, category, Utility.ConvertToInt32(code), Utility.ConvertToInt32(recordingMethod));
        }

        /// <summary>
        /// 競技記録文字列をDecimal型に変換します。
        /// </summary>
        /// <param name="record">競技記録文字列です。</param>
        /// <param name="category">競技種目コードの種別です。</param>
        /// <param name="code">競技種目コードです。</param>
        /// <remarks></remarks>
        public static decimal? ConvertToDecimal(string record, CodeCategory category, int code)
        {
            // Passes recording method 4.
            return ConvertToDecimal(record, category, code, 4);
        }

        /// <summary>
        /// 競技記録文字列をDecimal型に変換します。
        /// </summary>
        /// <param name="record">競技記録文字列です。</param>
        /// <param name="category">競技種目コードの種別です。</param>
        /// <param name="code">競技種目コードです。</param>
        /// <remarks></remarks>
        public static decimal? ConvertToDecimal(string record, CodeCategory category, string code)
        {
            // The method is passed as the string "4" and parsed back to an int by the overload
            // above.
            return ConvertToDecimal(record, category, code, 4.ToString());
        }

        /// <summary>
        /// Decimal型の変数を競技記録文字列に変換します。
        /// </summary>
        /// <param name="record">変換するDecimal型の競技記録です。</param>
        /// <param name="category">競技種目コードの種別です。</param>
        /// <param name="code">競技種目コードを文字列化したものです。</param>
        /// <param name="recordingMethod">記録方法です。記録区分マスタの定義と対応しています。</param>
        /// <remarks></remarks>
        public static string ConvertToString(decimal? record, CodeCategory category, int code, int recordingMethod)
        {
            // A null record gives String.Empty, but an unknown event gives null, so callers see
            // two different empty results.
            if (record == null) return String.Empty;
            if (eventDataList == null) ReloadMasterData();

            EventDataUnit targetData = FindEventData(code, category);
            if (targetData == null) return null;

            // Uses the event's stored unit directly; unlike ConvertToDecimal, Seconds is not
            // remapped to StrictTime on this path.
            return MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.RecordConverter.ConvertToString(targetData.RecordingUnit, recordingMethod, record.Value);
        }

        /// <summary>
        /// Decimal型の変数を競技記録文字列に変換します。
        /// </summary>
        /// <param name="record">変換するDecimal型の競技記録です。</param>
        /// <param name="category">競技種目コードの種別です。</param>
        /// <param name="code">競技種目コードを文字列化したものです。</param>
        /// <remarks></remarks>
        public static string ConvertToString(decimal? record, CodeCategory category, int code)
        {
            return ConvertToString(record, category, code, 4);
        }

        /// <summary>
        /// 競技種目データの配列を検索し、該当するデータユニットを返します。
        /// </summary>
        /// <remarks></remarks>
        private static EventDataUnit FindEventData(int code, CodeCategory category)
        {
            EventDataUnit targetData = null;
            // Returns the first matching element in cache order. MixedEventCode matches on the
            // athletic event code but also requires IsMixedEvent. A category not listed here
            // leaves targetData null and takes the warning path.
            switch (category)
            {
                case CodeCategory.EventCode:
                    targetData = Array.Find(eventDataList, element => element.EventCode == code); break;
                case CodeCategory.AthleticEventCode:
                    targetData = Array.Find(eventDataList, element => element.AthleticEventCode == code); break;
                case CodeCategory.MixedEventCode:
                    targetData = Array.Find(eventDataList, element => element.AthleticEventCode == code && element.IsMixedEvent); break;
                case CodeCategory.LegacyCode:
                    targetData = Array.Find(eventDataList, element => element.LegacyCode == code); break;
            }

            if (targetData == null)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Warning, "マスタに該当する競技種目データが存在しないため、記録区分を引き当てることができません。");
                return null;
            }

            return targetData;
        }

        /// <summary>
        /// 時間形式(小数点以下あり)の記録文字列を要素に分解します。
        /// </summary>
        private static string[] AnalyzeRecordStringAsTime(string record)
        {
            // Three elements, no decimal mark, and both '.' and ':' act as separators, so the last
            // element is validated like any other. For example, "12.34" becomes ["0","12","34"]
            // and "1:23.45" becomes ["1","23","45"].
            return AnalyzeRecordString(CheckLimitOfTimeEntry, 3, record, "0", null, null, '.', ':');
        }

        /// <summary>
        /// 厳密な時間形式の記録文字列を要素に分解します。
        /// </summary>
        private static string[] AnalyzeRecordStringAsStrictTime(string record)
        {
            // Four elements with '.' as the decimal mark and at most three fraction digits. For
            // example, "1:02.5" becomes ["0","1","02","5"] and "10" becomes ["0","0","10","000"].
            return AnalyzeRecordString(CheckLimitOfTimeEntry, 4, record, "0", "000", '.', '.', ':');
        }

        /// <summary>
        /// 距離形式の記録文字列を要素に分解します。
        /// </summary>
        private static string[] AnalyzeRecordStringAsRange(string record)
        {
            // Two elements, and the decimal mark is chosen from '.' or 'm' by which one appears in
            // the input. For example, "7m25" becomes ["7","25"], "7.5" becomes ["7","5"], and "7"
            // becomes ["7","00"].
            return AnalyzeRecordString(CheckEmptyEntry, 2, record, "0", "00", null, '.', 'm');
        }

        /// <summary>
        /// 得点形式の記録文字列を要素に分解します。
        /// </summary>
        private static string[] AnalyzeRecordStringAsScore(string record)
        {
            return new string[] { record };
        }

        /// <summary>
        /// 記録文字列をセパレータで分解し、不足する要素を補います。
        /// </summary>
        /// <param name="checkEntry">各要素の検査処理です。</param>
        /// <param name="elementCount">記録の要素数です。</param>
        /// <param name="record">競技記録文字列です。</param>
        /// <param name="leftSuggestion">不足する上位要素の補完値です。</param>
        /// <param name="rightSuggestion">小数点以下の補完値です。</param>
        /// <param name="decimalPointMark">小数点として扱う文字です。</param>
        /// <param name="separators">セパレータです。</param>
        private static string[] AnalyzeRecordString(DataEntryChecker checkEntry, int elementCount, string record, string leftSuggestion, string rightSuggestion, char? decimalPointMark, params char[] separators)
        {
            // With one element or no separators there is nothing to split, and an empty array is
            // returned.
            if (elementCount <= 1 || separators.Length == 0) return new string[0];

            List<char> splitters = new List<char>(separators);
            if (decimalPointMark.HasValue)
            {
                splitters.Add(decimalPointMark.Value);
            }
            else if (!String.IsNullOrEmpty(rightSuggestion))
            {
                // With no fixed decimal mark but a fraction default, the first separator in array
                // order that occurs in the record becomes the mark. Array.Find returns '\0' when
                // none occurs, and in that case separators[0] is used.
                char usedSeparator = Array.Find(separators, separator => record.Contains(separator.ToString()));
                if (usedSeparator != '\0' && !Char.IsWhiteSpace(usedSeparator))
                    decimalPointMark = usedSeparator;
                else
                    decimalPointMark = separators[0];
            }

            // Counts elements using every splitter, including the decimal mark. For strict time,
            // "1:2:3:4.5" gives 5 parts, which is more than 4, and throws.
            if (record.Split(splitters.ToArray()).Length > elementCount)
            {
                throw new Exception(String.Format("入力された記録要素数が多すぎます。この競技記録の形式は最大でも{0}個の要素で構成されなければなりません。", elementCount));
            }

            string integerPart;
            string fractionPart;
            if (decimalPointMark.HasValue)
            {
                // Only the last occurrence of the mark splits off the fraction. If the mark is
                // missing or is the final character, the mark is trimmed and the fraction defaults
                // to rightSuggestion.
                int pointIndex = record.LastIndexOf(decimalPointMark.Value);
                if (pointIndex == -1 || pointIndex == record.Length - 1)
                {
                    integerPart = record.TrimEnd(decimalPointMark.Value);
                    fractionPart = rightSuggestion;
                }
                else
                {
                    integerPart = record.Substring(0, pointIndex);
                    fractionPart = record.Substring(pointIndex + 1);
                    // The allowed fraction width is the length of rightSuggestion: three digits
                    // for strict time and two for distance.
                    if (fractionPart.Length > rightSuggestion.Length)
                    {
                        throw new Exception(String.Format("入力された記録における小数点以下の桁数が{0}桁を超えています。", rightSuggestion.Length));
                    }
                }
                // The fraction takes the last slot, so the integer part is padded to one fewer
                // element.
                elementCount--;
            }
            else
            {
                integerPart = record;
                fractionPart = null;
            }

            int integerValue;
            // If the whole integer part is a negative number, it is moved to the fraction slot and
            // the integer part becomes "0". For example, for distance, "-1" becomes ["0","-1"].
            if (int.TryParse(integerPart, out integerValue) && integerValue < 0)
            {
                fractionPart = integerPart;
                integerPart = "0";
            }

            // This first split keeps empty entries so that the checker can reject blank middle
            // elements. The split at 440 then drops them to build the final tokens.
            string[] tokens = SplitString(integerPart, separators, false);
            CheckEntries(tokens, checkEntry);

            int parsed;
            // Any non-empty token that is not an integer means an unexpected separator was used.
            // The message lists the allowed separators.
            if (Array.Exists(tokens, token => !String.IsNullOrEmpty(token) && !int.TryParse(token, out parsed)))
            {
                throw new Exception(String.Format("入力された記録に含まれるセパレータに規定以外のものが使用されています。セパレータは '{0}' でなければなりません。",
                    String.Join("' または '", Array.ConvertAll(separators, separator => separator.ToString()))));
            }

            tokens = SplitString(integerPart, separators, true);

            List<string> result = new List<string>();
            // Missing leading elements are filled with leftSuggestion. For example, time "45"
            // becomes ["0","0","45"].
            for (int i = 0; i < Math.Abs(elementCount - tokens.Length); i++)
            {
                result.Add(leftSuggestion);
            }
            result.AddRange(tokens);
            // The fraction is appended only when it is non-empty. Time never has one unless the
            // negative-number case above applies.
            if (!String.IsNullOrEmpty(fractionPart)) result.Add(fractionPart);

            return result.ToArray();
        }

        /// <summary>
        /// 文字列を分割し、各要素の前後の空白を取り除きます。
        /// </summary>
        private static string[] SplitString(string value, char[] separators, bool removeEmptyEntries)
        {
            // Split runs before Trim, so with RemoveEmptyEntries an element made only of spaces is
            // kept and becomes "".
            string[] tokens = value.Split(separators, removeEmptyEntries ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
            for (int i = 0; i < tokens.Length; i++)
            {
                tokens[i] = tokens[i].Trim();
            }
            return tokens;
        }

        /// <summary>
        /// 各要素を検査します。
        /// </summary>
        private static void CheckEntries(string[] values, DataEntryChecker checkEntry)
        {
            // A null checker skips all validation.
            if (checkEntry == null) return;

            for (int i = 0; i < values.Length; i++)
            {
                checkEntry(i, values[i]);
            }
        }

        /// <summary>
        /// 空要素が存在しないかを検査します。
        /// </summary>
        private static void CheckEmptyEntry(int index, string value)
        {
            // Only the first element may be empty. For example, time ":30" passes this check, and
            // its empty leading part is dropped later.
            if (index > 0 && String.IsNullOrEmpty(value))
            {
                throw new Exception("入力された記録の要素に空要素が存在します。\r\n例えば、hh:mm:ssフォーマットにおいて、mmが記述されていない、あるいは空白文字であることなどが考えられます。");
            }
        }

        /// <summary>
        /// 時間の要素が0～59の範囲にあるかを検査します。
        /// </summary>
        private static void CheckLimitOfTimeEntry(int index, string value)
        {
            // Elements after the first must be present and must be from 0 to 59. Convert.ToInt32
            // throws a FormatException for non-numeric text. The first element has no upper limit,
            // so minutes such as "75:00" are accepted.
            CheckEmptyEntry(index, value);
            if (index > 0)
            {
                int number = Convert.ToInt32(value);
                if (number < 0 || number >= 60)
                {
                    throw new Exception("入力された時間の要素は0～59の値を指定して下さい。");
                }
            }
        }
    }
}
