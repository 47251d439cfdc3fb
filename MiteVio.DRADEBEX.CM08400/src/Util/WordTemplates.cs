/*
 * Builds placeholder-to-text pairs for filling Word templates from competition, athlete-result and
 * weather rows. CreateReplaceData wraps every key in "$", so a template must contain, for example,
 * "$氏名$" to receive the athlete name. Each record is rendered in four forms: A straight from
 * RecordConverter, B with Japanese unit words, C as whole-second clock text rounded up, and D
 * built from C with unit words. C's output is D's only input, so any change to the shapes C
 * returns also changes D.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.CM08400.Util
{
    /// <summary>
    /// Wordテンプレート置き換えデータ生成クラス
    /// </summary>
    class WordTemplates
    {
        /// <summary>補助・接頭コード</summary>
        private const string PREFIX_CODE = "$";

        /// <summary>
        /// KeyValuePairにKeyの前後に記号を付けて戻します
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="value">値Value</param>
        /// <returns></returns>
        private static KeyValuePair<string, string> CreateReplaceData(string key, string value)
        {
            return new KeyValuePair<string, string>(PREFIX_CODE + key + PREFIX_CODE, value);
        }

        /// <summary>
        /// KeyValuePairにKeyの前後に記号とインデックス変数を付けて戻します
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="value">値Value</param>
        /// <param name="index">インデックス</param>
        /// <returns></returns>
        private static KeyValuePair<string, string> CreateReplaceData(string key, string value, int index)
        {
            // The index goes after the key and inside the markers, so ("氏名", v, 3) gives the key
            // "$氏名3$".
            return new KeyValuePair<string, string>(PREFIX_CODE + key + index.ToString() + PREFIX_CODE, value);
        }

        /// <summary>
        /// 競技会情報を元にテンプレート置き換えをするデータを生成します
        /// </summary>
        /// <param name="value">競技会情報</param>
        /// <returns></returns>
        public static IEnumerable<KeyValuePair<string, string>> GetCompetitionReplaceSet(SQL_SEL0f05Unit value)
        {
            // The stadium code uses the "000000" pattern, which pads a numeric value to six
            // digits, so 42 becomes "000042". The other values pass through as they are.
            return new KeyValuePair<string, string>[]
			{
				CreateReplaceData("陸協名", value.RIKUKYOMEI),
				CreateReplaceData("主催団体名", value.SYUSAI),
				CreateReplaceData("競技会名", value.TAIKAIMEI),
				CreateReplaceData("競技場名", value.KYOGIJOUMEI),
				CreateReplaceData("競技会コード", value.KYOGIKAICODE.ToString()),
				CreateReplaceData("競技場コード", string.Format("{0:000000}", value.KYOGIJOCODE)),
				CreateReplaceData("陸協コード", value.RIKUKYOCODE)
			};
        }

        /// <summary>
        /// 競技者情報を元にテンプレート置き換えをするデータを生成します
        /// </summary>
        /// <param name="data">競技者情報</param>
        /// <returns></returns>
        public static IEnumerable<KeyValuePair<string, string>> GetAthleteReplaceSet(ViewResultData data)
        {
            // Record B goes through its own unit splitter. C starts from the RecordConverter text,
            // and D starts from C, so D is null whenever C is null.
            string kirokuB = ConvertToStringRecordB(5, 3, data.KIROKU);
            string nettimeKirokuB = ConvertToStringRecordB(5, 3, data.NETTIME_KIROKU);
            string kirokuC = ConvertToStringRecordC(RecordConverter.ConvertToString(5, 3, data.KIROKU));
            string nettimeKirokuC = ConvertToStringRecordC(RecordConverter.ConvertToString(5, 3, data.NETTIME_KIROKU));
            string kirokuD = ConvertToStringRecordD(kirokuC);
            string nettimeKirokuD = ConvertToStringRecordD(nettimeKirokuC);

            // For the rank, OPENFLG 1 gives "OP", a rank of 0 or int.MinValue gives an empty
            // string, and any other rank gives its number.
            return new KeyValuePair<string, string>[] 
			{
                CreateReplaceData("競技日付", data.HIDUKE),
				CreateReplaceData("競技名", data.CATEGORYMEI),
				CreateReplaceData("氏名", data.KYOGISYAMEI),
				CreateReplaceData("チーム名", data.TEAMMEI),
				CreateReplaceData("ナンバー",  Utility.ConvertToZekkenNumber(data.NUMBER1,data.NUMBER2) ),
				CreateReplaceData("所属", data.SYOZOKUMEI),
				CreateReplaceData("所属地", data.KOJINSYOZOKUTIMEI),
				CreateReplaceData("コメント", data.COMMENT_RYAKU),
				CreateReplaceData("コメント意味", data.COMMENT_IMI),
				CreateReplaceData("順位", (data.OPENFLG == 1) ? "OP" : (data.JYUNI == int.MinValue || data.JYUNI == 0) ? string.Empty : data.JYUNI.ToString()),
				CreateReplaceData("記録A", RecordConverter.ConvertToString(5, 3, data.KIROKU)),
				CreateReplaceData("記録B", kirokuB),
				CreateReplaceData("記録C", kirokuC),
				CreateReplaceData("記録D", kirokuD),
				CreateReplaceData("ネットタイム記録A", RecordConverter.ConvertToString(5, 3, data.NETTIME_KIROKU)),
				CreateReplaceData("ネットタイム記録B", nettimeKirokuB),
				CreateReplaceData("ネットタイム記録C", nettimeKirokuC),
				CreateReplaceData("ネットタイム記録D", nettimeKirokuD)
			};
        }

        /// <summary>
        /// 気象条件情報を元にテンプレート置き換えをするデータを生成します
        /// </summary>
        /// <param name="data">気象条件情報</param>
        /// <returns></returns>
        public static IEnumerable<KeyValuePair<string, string>> GetConditionReplaceSet(SQL_SEL2005Unit data)
        {
            return new KeyValuePair<string, string>[] 
			{
				CreateReplaceData("時刻", data.JIKOKU.ToString()),
				CreateReplaceData("天候", data.TENKI),
				CreateReplaceData("気温", data.KION),
				CreateReplaceData("湿度", data.SITUDO),
				CreateReplaceData("風速", data.FUSOKU),
				CreateReplaceData("風向", data.FUKO),
				CreateReplaceData("気圧", data.KIATU)
			};
        }

        /// <summary>
        /// The unit words are indexed hours, minutes, seconds, then an empty unit for the last
        /// component. ConvertToStringRecordB walks this array with TaniIndex, and
        /// ConvertToStringRecordD uses only the first three entries.
        /// </summary>
        private static string[] tani = { "時間", "分", "秒", "" };

        /// <summary>
        /// A record of 0 or less returns an empty string. The three time-type units build text from
        /// RecordConverter.ConvertToStringArray, and any other unit falls back to
        /// RecordConverter.ConvertToString.
        /// </summary>
        private static string ConvertToStringRecordB(int kirokukubun, int sokutei, decimal record)
        {
            string hyoji = string.Empty;

            if (record <= 0)
            {
                return string.Empty;
            }
            else if (kirokukubun == GenericCodeMap.GroupOf("RecordingUnits")["Seconds"].Code ||
                     kirokukubun == GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code ||
                     kirokukubun == GenericCodeMap.GroupOf("RecordingUnits")["StrictTime"].Code)
            {
                int TaniIndex = 0;

                // For seconds the unit walk starts at index 2, the 秒 entry, instead of 時間.
                if (kirokukubun == GenericCodeMap.GroupOf("RecordingUnits")["Seconds"].Code)
                {
                    TaniIndex = 2; //秒単位から表示
                }
                bool hyoji_flag = true;
                var param = RecordConverter.ConvertToStringArray(kirokukubun, sokutei, record);

                bool first_flag = true;
                // This loop checks every component except the last. After the first positive
                // component, each later one is padded to two digits, so the first positive one and
                // the last component stay unpadded.
                for (int i = 0; i < param.Length - 1; i++)
                {
                    if (!first_flag)
                    {
                        param[i] = param[i].PadLeft(2, '0');
                    }

                    if (Convert.ToInt32(param[i]) > 0)
                    {
                        first_flag = false;
                    }
                }

                // Leading zero components are skipped but still advance TaniIndex, which keeps
                // each later value paired with its own unit. For an array such as
                // {"0","5","7","123"} under a time unit, the result is "5分07秒123".
                for (int cnt = 0; cnt < param.Length; cnt++)
                {
                    if (hyoji_flag)
                    {
                        if (Convert.ToInt32(param[cnt]) <= 0)
                        {
                            TaniIndex++;
                            continue;
                        }
                        else
                        {
                            hyoji_flag = false;
                        }
                    }

                    hyoji += param[cnt] + tani[TaniIndex++];
                }
            }
            else
            {
                hyoji = RecordConverter.ConvertToString(kirokukubun, sokutei, record);
            }

            return hyoji;
        }

        private static string ConvertToStringRecordC(string strKiroku)
        {
            // An empty or null input returns null, and ConvertToStringRecordD then returns null as
            // well.
            if (string.IsNullOrEmpty(strKiroku)) return null;

            // The length checks left-pad shorter texts to the 12-character HH:mm:ss.fff shape. For
            // example, "12:34.567" becomes "00:12:34.567" and "4.567" becomes "00:00:04.567".
            // ParseExact throws for any text that does not end up in that shape.
            if (strKiroku.Length == 11) strKiroku = "0" + strKiroku;

            if (strKiroku.Length == 9) strKiroku = "00:" + strKiroku;

            if (strKiroku.Length == 8) strKiroku = "00:0" + strKiroku;

            if (strKiroku.Length == 6) strKiroku = "00:00:" + strKiroku;

            if (strKiroku.Length == 5) strKiroku = "00:00:0" + strKiroku;

            DateTime SS = DateTime.ParseExact(strKiroku, "HH:mm:ss.fff", null);

            // 1秒未満を切り上げた秒数
            if (SS.Millisecond != 0) SS = SS.AddSeconds(1);

            // The time is rebuilt from a zero clock with hours, minutes and seconds only, which
            // drops the milliseconds. By this point "00:12:34.567" has been rounded up to
            // 00:12:35.
            DateTime HHmmssfff = DateTime.ParseExact("000000000", "HHmmssfff", null);
            HHmmssfff = HHmmssfff.AddHours(SS.Hour);
            HHmmssfff = HHmmssfff.AddMinutes(SS.Minute);
            HHmmssfff = HHmmssfff.AddSeconds(SS.Second);
            string str = HHmmssfff.ToString("HH:mm:ss");

            // Leading zeros are stripped, so "00:02:35" becomes "2:35", "00:12:35" becomes "12:35"
            // and "01:02:04" becomes "1:02:04".
            if (str.Substring(0, 1).CompareTo("0") == 0 && str.Substring(1, 1).CompareTo("0") == 0 && str.Substring(3, 1).CompareTo("0") == 0)
                str = str.Substring(4, 4);
            else if (str.Substring(0, 1).CompareTo("0") == 0 && str.Substring(1, 1).CompareTo("0") == 0)
                str = str.Substring(3, 5);
            else if (str.Substring(0, 1).CompareTo("0") == 0)
                str = str.Substring(1, 7);

            return str;
        }

        private static string ConvertToStringRecordD(string strKiroku)
        {
            // The 4-, 5- and 7-character shapes that ConvertToStringRecordC returns are padded
            // back to HH:mm:ss, so "2:35" becomes "00:02:35".
            if (string.IsNullOrEmpty(strKiroku)) return null;

            if (strKiroku.Length == 7) strKiroku = "0" + strKiroku;

            if (strKiroku.Length == 5) strKiroku = "00:" + strKiroku;

            if (strKiroku.Length == 4) strKiroku = "00:0" + strKiroku;

            // The fixed offsets 0, 3 and 6 read the hour, minute and second pairs, giving for
            // example "00時間02分35秒".
            string kirokuD = string.Empty;
            kirokuD = strKiroku.Substring(0, 2);
            kirokuD = kirokuD + tani[0];
            kirokuD = kirokuD + strKiroku.Substring(3, 2);
            kirokuD = kirokuD + tani[1];
            kirokuD = kirokuD + strKiroku.Substring(6, 2);
            kirokuD = kirokuD + tani[2];

            // The offsets count 時間 as two characters. "00時間02分35秒" becomes "2分35秒", "00時間12分35秒"
            // becomes "12分35秒" and "01時間02分04秒" becomes "1時間02分04秒".
            if (kirokuD.Substring(0, 1).CompareTo("0") == 0 && kirokuD.Substring(1, 1).CompareTo("0") == 0 && kirokuD.Substring(4, 1).CompareTo("0") == 0)
                kirokuD = kirokuD.Substring(5, 5);
            else if (kirokuD.Substring(0, 1).CompareTo("0") == 0 && kirokuD.Substring(1, 1).CompareTo("0") == 0)
                kirokuD = kirokuD.Substring(4, 6);
            else if (kirokuD.Substring(0, 1).CompareTo("0") == 0)
                kirokuD = kirokuD.Substring(1, 9);

            return kirokuD;
        }
    }
}
