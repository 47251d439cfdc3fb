/*
 * Turns competition, athlete, relay-leg, weather and category data into sequences of
 * placeholder/value pairs for filling Word templates. Each public Get...ReplaceSet method builds
 * an array of pairs through CreateReplaceData, and the indexed variants put a number into the key
 * so several rows of one group can sit in one template. Records appear in two forms: an "A" form
 * from RecordConverter.ConvertToString and a "B" form from ConvertToStringRecordB, which adds
 * Japanese unit suffixes to time-like records. The methods keep no state besides the constant
 * prefix and the unit table, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Dao = Microsoft.Office.Interop.Word;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

using MiteVio.DRADEBEX.Services.DataUnit;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.word
{
    /// <summary>
    /// Builds placeholder/value pairs for Word templates. Keys are wrapped in "$", such as "$氏名$",
    /// or take an index for repeated groups, such as "$オーダー3$".
    /// </summary>
    internal class WordTemplates
    {
        /// <summary>
        /// Opens and closes every key built here, so changing it changes every key produced by this
        /// class.
        /// </summary>
        const String PREFIX_CODE = "$";

        
        /// <summary>
        /// The value is stored as given, including null or empty strings.
        /// </summary>
        private static KeyValuePair<String, String> CreateReplaceData(string key, string value)
        {
            return new KeyValuePair<string, string>(PREFIX_CODE + key + PREFIX_CODE,  value);
        }

        /// <summary>
        /// The index sits between the name and the closing sign with no separator. Because of the
        /// closing sign, "$オーダー1$" is never the start of "$オーダー10$".
        /// </summary>
        private static KeyValuePair<String, String> CreateReplaceData(string key, string value, int index)
        {
            return new KeyValuePair<string, string>(PREFIX_CODE + key + index.ToString() + PREFIX_CODE, value);
        }

        /// <summary>
        /// Unit suffixes in the order hours, minutes, seconds. The last entry is empty, so the
        /// final fraction part gets no unit.
        /// </summary>
        static private string[] tani = { "時間", "分", "秒", "" };

        /// <summary>
        /// Competition-level keys. If KYOGIJOCODE is numeric, the six-zero format pads it, so 123
        /// gives "000123".
        /// </summary>
        public static IEnumerable<KeyValuePair<String, String>> GetCompetitionReplaceSet(SQL_SEL0f05Unit value)
        {
            var retVal = new[]{
                CreateReplaceData("陸協名", value.RIKUKYOMEI),
                CreateReplaceData("主催団体名", value.SYUSAI),
                CreateReplaceData("競技会名", value.TAIKAIMEI),
                CreateReplaceData("競技場名", value.KYOGIJOUMEI),
                CreateReplaceData("競技会コード", value.KYOGIKAICODE.ToString()),
                CreateReplaceData("競技場コード", string.Format("{0:000000}", value.KYOGIJOCODE)),
                CreateReplaceData("陸協コード", value.RIKUKYOCODE)
            };

            return retVal;
        }
        /// <summary>
        /// Formats a time record with Japanese units and drops leading zero parts. For example,
        /// parts {"0","5","3","21"} give "5分03秒21". Records of zero or below give an empty string.
        /// </summary>
        private static string ConvertToStringRecordB(int kirokukubun, int sokutei, decimal record)
        {
            string ret = string.Empty;
            // Zero and negative records both give an empty string before any unit code is looked
            // up, so they never reach RecordConverter.
            if (record <= 0)
            {
                return string.Empty;
            }
            // Only the seconds, time and strict-time units get suffix formatting. Any other unit
            // falls through to the plain conversion.
            if (kirokukubun == GenericCodeMap.GroupOf("RecordingUnits")["Seconds"].Code ||
                kirokukubun == GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code ||
                kirokukubun == GenericCodeMap.GroupOf("RecordingUnits")["StrictTime"].Code)
            {
                int index = 0;
                // Time units start at the hours suffix. With seconds starting at 2, parts
                // {"12","34"} would give "12秒34".
                if (kirokukubun == GenericCodeMap.GroupOf("RecordingUnits")["Seconds"].Code)
                {
                    // A seconds-unit record starts at the seconds suffix.
                    index = 2;
                }
                // wari marks the leading-zero stretch for the output loop. flag marks the same
                // stretch for the padding loop. Both start true.
                bool wari = true;
                // tani needs an entry for every part counted from the start index. That allows at
                // most four parts for time units and two for seconds, or tani[index++] runs past
                // the end.
                String[] ss = RecordConverter.ConvertToStringArray(kirokukubun, sokutei, record);
                bool flag = true;
                // Once a non-zero part is seen, each later part except the last is zero-padded to
                // two digits.
                for (int i = 0; i < ss.Length - 1; i++)
                {
                    if (!flag)
                    {
                        // The last part is never padded because this loop stops one short. Parts
                        // {"1","2","3","4"} become "1時間02分03秒4".
                        ss[i] = ss[i].PadLeft(2, '0');
                    }

                    // Each part must parse as an integer, or Convert.ToInt32 throws a
                    // FormatException.
                    if (Convert.ToInt32(ss[i]) > 0)
                    {
                        flag = false;
                    }
                }
                // Leading zero parts are skipped, but each skip still moves the unit index so the
                // suffixes stay aligned.
                for (int i = 0; i < ss.Length; i++)
                {
                    if (wari)
                    {
                        // Only zeros before the first non-zero part are dropped. Parts
                        // {"1","0","5","0"} give "1時間00分05秒0". If every part is zero, the result
                        // stays empty.
                        if (Convert.ToInt32(ss[i]) <= 0)
                        {
                            index++;
                            continue;
                        }
                        else
                        {
                            wari = false;
                        }
                    }
                    // The suffix advances with each part kept, so the part at index 3 gets the
                    // empty suffix.
                    ret = ret + ss[i] + tani[index++];
                }
            }
            else
            {
                // For these units the B form uses the same RecordConverter text as the A form.
                ret = RecordConverter.ConvertToString(kirokukubun, sokutei, record);
            }
            return ret;
        }
        /// <summary>
        /// Builds the keys for one athlete's result in a round. Records, wind and measurement mode
        /// depend on the event kind.
        /// </summary>
        public static IEnumerable<KeyValuePair<String, String>> GetAthleteReplaceSet(ViewRoundData round, ViewResultData data)
        {
            // Stays 0 for field and other non-track events.
            int extend2 = 0;
            // A sub-event (SUBNO other than 0) takes its own event and record units.
            int syumokukubun = round.SUBNO != 0 ? round.SUBSYUMOKUKUBUN : round.SYUMOKUKUBUN;
            int kirokukubun = round.SUBNO != 0 ? round.SUBKIROKUKUBUN : round.KIROKUKUBUN;
            if (syumokukubun == AthleticEventMap.GetValue("TrackInWindy").Code ||
                syumokukubun == AthleticEventMap.GetValue("TrackInWindless").Code ||
                syumokukubun == AthleticEventMap.GetValue("TrackWithLap").Code ||
                syumokukubun == AthleticEventMap.GetValue("TrackLapSeparate").Code ||
                syumokukubun == AthleticEventMap.GetValue("Relay").Code)
            {
                // EXTEND2 is read as the measurement mode only for track and relay events.
                // Otherwise, or when it does not parse, it is 0.
                if (!int.TryParse(data.EXTEND2, out extend2))
                {
                    extend2 = 0;
                }
            }

            // Any other event gets an empty wind value, and a null or empty EXTEND1 also gives an
            // empty string.
            string fukuu = string.Empty;
            if (syumokukubun == AthleticEventMap.GetValue("TrackInWindy").Code ||
                syumokukubun == AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                // Wind applies only to windy track events and the long jump.
                fukuu = (string.IsNullOrEmpty(data.EXTEND1)) ? string.Empty : data.EXTEND1;
            }

            // The B form uses the same units and measurement mode as the A form, so the two differ
            // only in formatting.
            string recordb = ConvertToStringRecordB(kirokukubun, extend2, data.KIROKU);

            // 区間 is empty when LAPID is 0 or below. For 順位, OPENFLG 1 gives "OP" whatever the
            // rank. A rank of int.MinValue or 0 gives empty, and otherwise the number is shown, so
            // 3 gives "3".
            var retVal = new[]{
                CreateReplaceData("競技日付", round.FormattedDate),
                CreateReplaceData("競技正式名", round.KYOGISEISIKIMEI),
                CreateReplaceData("競技名", round.KYOGIMEI),
                CreateReplaceData("種目", round.SUBMEI),
                CreateReplaceData("種別", round.SYUBETUMEI),
                CreateReplaceData("区間", round.LAPID > 0 ? round.LAPID.ToString() : string.Empty),
                CreateReplaceData("氏名", data.KYOGISYAMEI),
                CreateReplaceData("チーム名", data.TEAMMEI),
                CreateReplaceData("所属正式", data.SYOZOKUSEISIKI),
                CreateReplaceData("所属", data.SYOZOKUMEI),
                CreateReplaceData("所属地", data.SYOZOKUTIMEI),
                CreateReplaceData("個人所属地", data.KOJINSYOZOKUTIMEI),
                CreateReplaceData("コメント", data.COMMENT_RYAKU),
                CreateReplaceData("コメント意味", data.COMMENT_IMI),
                CreateReplaceData("順位", data.OPENFLG == 1 ? "OP" : (data.JYUNI == int.MinValue || data.JYUNI == 0 ? string.Empty : data.JYUNI.ToString())),
                CreateReplaceData("記録A", RecordConverter.ConvertToString(kirokukubun, extend2, data.KIROKU)),
                CreateReplaceData("記録B", recordb),
                CreateReplaceData("風", fukuu ),
                CreateReplaceData("ラウンド", round.ROUNDMEI),
                CreateReplaceData("組", data.KUMINO.ToString()),
                CreateReplaceData("レーン", data.LANE.ToString()),
            };

            return retVal;
        }
        /// <summary>
        /// Builds the keys for one relay leg. The index numbers the leg, so leg 2 fills "$オーダー2$",
        /// "$区間記録A2$" and so on.
        /// </summary>
        public static IEnumerable<KeyValuePair<String, String>> GetOrderReplaceSet(ViewRoundData round, ViewResultSectionData data, int index)
        {
            // Relay legs always format with measurement mode 0 and the round's main record units.
            string kukankirokubstr = ConvertToStringRecordB(round.KIROKUKUBUN, 0, data.KUKANKIROKU);
            string tukakirokub = ConvertToStringRecordB(round.KIROKUKUBUN, 0, data.TUKAKIROKU);

            // Leg and passing ranks follow the same rule as the athlete rank: "OP" for open
            // entries, and empty for int.MinValue or 0.
            var retVal = new[]{
                
                CreateReplaceData("オーダー", data.KYOGISYAMEI, index),
                CreateReplaceData("個人所属正式", data.SYOZOKUSEISIKI , index),
                CreateReplaceData("個人所属", data.SYOZOKUMEI, index),
                CreateReplaceData("区間記録A", RecordConverter.ConvertToString(round.KIROKUKUBUN, 0, data.KUKANKIROKU), index),
                CreateReplaceData("区間記録B", kukankirokubstr, index),
                CreateReplaceData("区間順位", data.OPENFLG == 1 ? "OP" : (data.KUKANJYUNI == int.MinValue || data.KUKANJYUNI == 0 ? string.Empty : data.KUKANJYUNI.ToString()), index),
                CreateReplaceData("通過記録A", RecordConverter.ConvertToString(round.KIROKUKUBUN, 0, data.TUKAKIROKU), index),
                CreateReplaceData("通過記録B", tukakirokub, index),
                CreateReplaceData("通過順位", data.OPENFLG == 1 ? "OP" : (data.TUKAJYUNI == int.MinValue || data.TUKAJYUNI == 0 ? string.Empty : data.TUKAJYUNI.ToString()), index),
                CreateReplaceData("区間コメント", data.COMMENT_RYAKU, index),
                CreateReplaceData("区間コメント意味", data.COMMENT_IMI, index),

            };

            return retVal;
        }

        /// <summary>
        /// Builds one indexed weather row. JIKOKU uses its default ToString text, and the other
        /// values pass through unchanged.
        /// </summary>
        public static IEnumerable<KeyValuePair<String, String>> GetConditionReplaceSet(SQL_SEL0d07Unit data, int index)
        {
            var retVal = new[]{
                CreateReplaceData("時刻", data.JIKOKU.ToString(), index),
                CreateReplaceData("天候", data.TENKI, index),
                CreateReplaceData("気温", data.KION, index),
                CreateReplaceData("湿度", data.SITUDO, index),
                CreateReplaceData("風速", data.FUSOKU, index),
                CreateReplaceData("風向", data.FUKO, index),
                CreateReplaceData("気圧", data.KIATU, index)
            };

            return retVal;
        }

        /// <summary>
        /// Single unindexed key for the category name, passed through unchanged.
        /// </summary>
        public static IEnumerable<KeyValuePair<String, String>> GetCategoryMeiReplaceSet(string categoryMei)
        {
            var retVal = new[]{
                CreateReplaceData("カテゴリ名", categoryMei)
            };
            return retVal;
        }
    }
}
