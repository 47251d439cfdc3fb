/*
 * Converts stored result values and comment numbers into the text written to the application CSV.
 * covSokuteiKubun maps an event category and timing method to a measurement category.
 * covResultRecord uses that category to round and format seconds, centimetres or points through
 * FormatTime and FormatMeters. The attempt helpers turn attempt codes or symbol strings into
 * marks. The comment methods join attendance text with comment rows looked up by number in the
 * first table of a DataSet, keeping either disqualification rows or all other rows, and unknown
 * categories append a message prefixed by Log_row to the shared DataUnit.LOGTEXT.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace 記録公認申請用CSVデータ作成ソフト
{
    /// <summary>
    /// 記録・コメントの変換（CSV出力用）
    ///
    /// 記録（KIROKU）はデータベースの保存形式のまま受け取る。
    ///   時間：秒（例 10.234 → 10秒234、3725.5 → 1時間02分05秒5）
    ///   長さ・高さ：センチメートル（例 745 → 7m45）
    ///   得点：点
    /// 測定区分（covSokuteiKubun の戻り値）
    ///   "1"：手動計時（1/10秒、切り上げ）　"2"：電気計時（1/100秒、切り上げ）
    ///   "3"：ロード（1秒、切り上げ）　　　"4"：1/1000秒
    ///   "5"：メートル（m・cm）　　　　　　"6"：得点
    /// </summary>
    public class RecordConverter
    {
        //測定区分
        public const string SOKUTEI_MANUAL = "1";
        public const string SOKUTEI_AUTO = "2";
        public const string SOKUTEI_ROAD = "3";
        public const string SOKUTEI_THOUSANDTH = "4";
        public const string SOKUTEI_METERS = "5";
        public const string SOKUTEI_POINT = "6";

        //計測方法（TBL_RESULT.KIROKUFLG）：手動
        private const string KEISOKU_MANUAL = "1";
        //計測方法：電気
        private const string KEISOKU_AUTO = "2";

        //コメント分類（TBL_COMMENT.BUNRUI、コード表 ClassificationComment）：失格
        private const string BUNRUI_SIKKAKU = "2";

        /// <summary>
        /// ログ出力用の処理行（例 "3行目 : "）
        /// </summary>
        public string Log_row { get; set; }

        /// <summary>
        /// Log_row starts empty, so log messages written before a caller assigns the current row
        /// carry no row prefix.
        /// </summary>
        public RecordConverter()
        {
            Log_row = string.Empty;
        }

        #region [ 記録 ]
        /// <summary>
        /// 種目区分と計測方法から測定区分を求める
        /// </summary>
        /// <param name="intParamSyumokuKubun">種目区分</param>
        /// <param name="strParamKeisokuHouhou">計測方法（1:手動 2:電気）</param>
        public string covSokuteiKubun(int intParamSyumokuKubun, string strParamKeisokuHouhou)
        {
            // A null method becomes empty, and trimming lets padded values such as " 1" still
            // match the manual code.
            string strKeisoku = strParamKeisokuHouhou == null ? string.Empty : strParamKeisokuHouhou.Trim();

            // Categories not listed here, including 0 ("not specified"), fall through to the
            // default of electronic timing.
            switch (intParamSyumokuKubun)
            {
                //トラック・リレー
                case 1:
                case 2:
                case 3:
                case 4:
                case 12:
                    // Only method "1" gives manual tenths; any other value, including empty, is
                    // treated as electronic hundredths.
                    return strKeisoku == KEISOKU_MANUAL ? SOKUTEI_MANUAL : SOKUTEI_AUTO;

                //競歩（トラックの電気計時は1/100秒）
                case 10:
                    // For race walking only method "2" gives hundredths; an empty or manual method
                    // gives whole road seconds.
                    return strKeisoku == KEISOKU_AUTO ? SOKUTEI_AUTO : SOKUTEI_ROAD;

                //ロード・駅伝
                case 9:
                case 11:
                    return SOKUTEI_ROAD;

                //跳躍・投てき
                case 5:
                case 6:
                case 7:
                    return SOKUTEI_METERS;

                //混成（得点）
                case 8:
                    return SOKUTEI_POINT;

                default:
                    return SOKUTEI_AUTO;
            }
        }

        /// <summary>
        /// 記録を表示形式に変換する
        /// </summary>
        /// <param name="strParamSokuteiKubun">測定区分</param>
        /// <param name="decParamKiroku">記録（保存形式）</param>
        /// <param name="intParamSyumokuKubun">種目区分（0:指定なし）</param>
        public string covResultRecord(string strParamSokuteiKubun, decimal decParamKiroku, int intParamSyumokuKubun)
        {
            //記録なし
            if (decParamKiroku <= 0)
            {
                // Zero or negative means no mark, so negative attempt codes never reach the
                // formatters.
                return string.Empty;
            }

            switch (strParamSokuteiKubun)
            {
                case SOKUTEI_MANUAL:
                    // Rounds up to tenths: 10.234 × 10 = 102.34, ceiling 103, giving 10.3 and
                    // "10.3".
                    return FormatTime(Math.Ceiling(decParamKiroku * 10) / 10, 1);
                case SOKUTEI_AUTO:
                    // Rounds up to hundredths: 10.234 × 100 = 1023.4, ceiling 1024, giving
                    // "10.24".
                    return FormatTime(Math.Ceiling(decParamKiroku * 100) / 100, 2);
                case SOKUTEI_ROAD:
                    // Rounds up to whole seconds: 3725.5 becomes 3726, which FormatTime writes as
                    // "1:02:06".
                    return FormatTime(Math.Ceiling(decParamKiroku), 0);
                case SOKUTEI_THOUSANDTH:
                    // Unlike the other timing cases this truncates, so 10.2349 becomes 10.234
                    // rather than 10.235.
                    return FormatTime(Math.Truncate(decParamKiroku * 1000) / 1000, 3);
                case SOKUTEI_METERS:
                    return FormatMeters(decParamKiroku);
                case SOKUTEI_POINT:
                    // Points are also rounded up, so 5432.1 is written as "5433".
                    return Math.Ceiling(decParamKiroku).ToString("0");
                default:
                    //測定区分が不明な場合は種目区分で判断する
                    DataUnit.LOGTEXT += Log_row + "測定区分が不明です（" + strParamSokuteiKubun + "）。\r\n";
                    // The retry passes an empty method, so covSokuteiKubun returns one of the
                    // known categories and the recursion stops after one level. The failed call
                    // appends one log line.
                    return covResultRecord(covSokuteiKubun(intParamSyumokuKubun, string.Empty), decParamKiroku, intParamSyumokuKubun);
            }
        }

        /// <summary>
        /// 走幅跳・三段跳・投てきの試技記録（×・－・r の試技は記号）
        /// </summary>
        /// <param name="decParamKiroku">試技記録（-1:× -2:－ -3:r）</param>
        /// <param name="intParamKubun">0:メートル</param>
        public string covResultSigi_LongJump(decimal decParamKiroku, int intParamKubun)
        {
            // Positive values are distances; zero and the negative codes go to covSigiMark, and 0
            // yields an empty string there.
            if (0 < decParamKiroku)
            {
                return FormatMeters(decParamKiroku);
            }
            return covSigiMark(decParamKiroku);
        }

        /// <summary>
        /// 高さの跳躍の試技の高さ
        /// </summary>
        public string covRecordSigi_HighJump(decimal decParamKiroku)
        {
            // A height of zero or less gives an empty cell instead of "0m00".
            if (decParamKiroku <= 0)
            {
                return string.Empty;
            }
            return FormatMeters(decParamKiroku);
        }

        /// <summary>
        /// 高さの跳躍の試技結果（各高さの○×－r）
        /// 記号の文字列（例 "×○"）と試技コードのカンマ区切り（例 "-1,-4"）のどちらも受け付ける。
        /// </summary>
        public string covResultSigi_HighJump_2(string strParamKekka)
        {
            if (string.IsNullOrEmpty(strParamKekka))
            {
                return string.Empty;
            }

            string strRet = string.Empty;

            //試技コード（すべて数値の場合）
            string[] arrCode = strParamKekka.Split(',');
            // The input counts as attempt codes only if every comma-separated piece parses as a
            // number. Otherwise the whole string is read as symbols.
            decimal[] arrCodeValue = new decimal[arrCode.Length];
            bool blnIsCode = true;
            for (int i = 0; i < arrCode.Length; i++)
            {
                // AllowLeadingSign accepts "-1", but a decimal point or a lone "-" fails to parse,
                // so a string such as "×-○" takes the symbol path.
                if (!decimal.TryParse(arrCode[i].Trim(), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out arrCodeValue[i]))
                {
                    blnIsCode = false;
                    break;
                }
            }
            if (blnIsCode)
            {
                // "-1,-4" gives "×○". A code that covSigiMark does not know adds nothing.
                foreach (decimal decCode in arrCodeValue)
                {
                    strRet += covSigiMark(decCode);
                }
                return strRet;
            }

            //記号
            foreach (char c in strParamKekka)
            {
                // Full-width, Latin and katakana variants are normalised to one mark each, and
                // spaces are dropped, so "X o -" becomes "×○-". Other characters are copied
                // unchanged.
                switch (c)
                {
                    case '○':
                    case 'O':
                    case 'o':
                        strRet += "○";
                        break;
                    case '×':
                    case 'X':
                    case 'x':
                        strRet += "×";
                        break;
                    case '-':
                    case '－':
                    case 'ー':
                        strRet += "-";
                        break;
                    case 'r':
                    case 'R':
                        strRet += "r";
                        break;
                    case ' ':
                    case '　':
                        break;
                    default:
                        strRet += c.ToString();
                        break;
                }
            }
            return strRet;
        }

        /// <summary>
        /// 試技コードの記号（-1:× -2:- -3:r -4:○）
        /// </summary>
        private string covSigiMark(decimal decParamCode)
        {
            // The cast truncates toward zero, so -1.7 is read as -1. Code 1 also means a
            // clearance.
            switch ((int)decParamCode)
            {
                case -1:
                    return "×";
                case -2:
                    return "-";
                case -3:
                    return "r";
                case -4:
                case 1:
                    return "○";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 秒を時間表記にする（例 10.23 / 1:52.34 / 2:10:22）
        /// </summary>
        private string FormatTime(decimal decParamSeconds, int intParamDigits)
        {
            // For 3726 seconds, hour = 1, minute = floor(126 / 60) = 2 and second = 6. For 112.34
            // seconds, hour is 0, minute is 1 and second is 52.34.
            decimal decHour = Math.Floor(decParamSeconds / 3600);
            decimal decMinute = Math.Floor((decParamSeconds % 3600) / 60);
            decimal decSecond = decParamSeconds % 60;

            // The digit count sets the fixed decimals; 2 gives ".00", so 10 is written as "10.00".
            string strFraction = intParamDigits == 0 ? string.Empty : "." + new string('0', intParamDigits);

            if (0 < decHour)
            {
                // Minutes and seconds are zero-padded to two digits once a larger unit precedes
                // them, giving "1:02:06".
                return decHour.ToString("0") + ":" + decMinute.ToString("00") + ":" + decSecond.ToString("00" + strFraction);
            }
            if (0 < decMinute)
            {
                return decMinute.ToString("0") + ":" + decSecond.ToString("00" + strFraction);
            }
            // Under one minute there is no leading zero, so 9.8 with one digit is written as
            // "9.8".
            return decSecond.ToString("0" + strFraction);
        }

        /// <summary>
        /// センチメートルをm表記にする（例 745 → 7m45）
        /// </summary>
        private string FormatMeters(decimal decParamCentimeter)
        {
            // Fractions of a centimetre are dropped (745.9 becomes 745, written "7m45"), and
            // decimal.ToInt32 throws OverflowException for values beyond the int range.
            int intCentimeter = decimal.ToInt32(Math.Truncate(decParamCentimeter));
            // Centimetres are always padded to two digits, so 5 becomes "0m05".
            return (intCentimeter / 100).ToString("0") + "m" + (intCentimeter % 100).ToString("00");
        }
        #endregion

        #region [ コメント ]
        /// <summary>
        /// 備考の表示文字列（略称）
        /// </summary>
        /// <param name="dsParamComment">コメント一覧（TBL_COMMENT）</param>
        /// <param name="strParamBikou">備考（コメント番号のカンマ区切り）</param>
        /// <param name="intParamSyukketu">出欠（2:欠場 3:記録なし 4:途中棄権 5:失格）</param>
        /// <param name="blnParamIsRecord">true:新記録など（失格以外のコメント） false:出欠と失格のコメント</param>
        public string covCommentDispText(DataSet dsParamComment, string strParamBikou, int intParamSyukketu, bool blnParamIsRecord)
        {
            // Both comment methods share the same filter and order. Attendance text comes first,
            // then the comments in the order of the remarks field. Abbreviations are used here.
            List<string> lstText = new List<string>();

            // Attendance text is included only in disqualification mode, so in record mode a DNS
            // never appears next to record comments.
            if (!blnParamIsRecord)
            {
                string strSyukketu = covSyukketu(intParamSyukketu, false);
                if (!string.IsNullOrEmpty(strSyukketu))
                {
                    lstText.Add(strSyukketu);
                }
            }

            foreach (DataRow drComment in GetComments(dsParamComment, strParamBikou))
            {
                // With blnParamIsRecord true the filter keeps only rows that are not
                // disqualification; with false it keeps only disqualification rows.
                if (IsSikkaku(drComment) != blnParamIsRecord)
                {
                    string strRyaku = Timetable.RowValueToString(drComment["COMMENTRYAKU"]).Trim();
                    if (!string.IsNullOrEmpty(strRyaku))
                    {
                        lstText.Add(strRyaku);
                    }
                }
            }

            // Parts are joined with a single space; when nothing qualifies the result is an empty
            // string.
            return string.Join(" ", lstText.ToArray());
        }

        /// <summary>
        /// 備考の文字列（名称）
        /// </summary>
        /// <param name="dsParamComment">コメント一覧（TBL_COMMENT）</param>
        /// <param name="strParamBikou">備考（コメント番号のカンマ区切り）</param>
        /// <param name="intParamSyukketu">出欠</param>
        /// <param name="blnParamIsRecord">true:新記録など（失格以外のコメント） false:出欠と失格のコメント</param>
        public string covCommentText(DataSet dsParamComment, string strParamBikou, int intParamSyukketu, bool blnParamIsRecord)
        {
            List<string> lstText = new List<string>();

            if (!blnParamIsRecord)
            {
                string strSyukketu = covSyukketu(intParamSyukketu, true);
                if (!string.IsNullOrEmpty(strSyukketu))
                {
                    lstText.Add(strSyukketu);
                }
            }

            foreach (DataRow drComment in GetComments(dsParamComment, strParamBikou))
            {
                if (IsSikkaku(drComment) != blnParamIsRecord)
                {
                    string strMei = Timetable.RowValueToString(drComment["COMMENTMEI"]).Trim();
                    // When the full name is blank the abbreviation is used instead, and a row with
                    // neither is skipped.
                    if (string.IsNullOrEmpty(strMei))
                    {
                        strMei = Timetable.RowValueToString(drComment["COMMENTRYAKU"]).Trim();
                    }
                    if (!string.IsNullOrEmpty(strMei))
                    {
                        lstText.Add(strMei);
                    }
                }
            }

            return string.Join(" ", lstText.ToArray());
        }

        /// <summary>
        /// 出欠の文字列
        /// </summary>
        private string covSyukketu(int intParamSyukketu, bool blnParamMei)
        {
            switch (intParamSyukketu)
            {
                case 2:
                    // blnParamMei chooses the Japanese name over the English abbreviation; any
                    // code other than 2 to 5 adds nothing.
                    return blnParamMei ? "欠場" : "DNS";
                case 3:
                    return blnParamMei ? "記録なし" : "NM";
                case 4:
                    return blnParamMei ? "途中棄権" : "DNF";
                case 5:
                    return blnParamMei ? "失格" : "DQ";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 備考のコメント番号に対応するコメント行（備考の順）
        /// </summary>
        private List<DataRow> GetComments(DataSet dsParamComment, string strParamBikou)
        {
            List<DataRow> lstRet = new List<DataRow>();
            // A missing DataSet, a DataSet with no tables or empty remarks all give an empty list
            // rather than an error.
            if (dsParamComment == null || dsParamComment.Tables.Count == 0 || string.IsNullOrEmpty(strParamBikou))
            {
                return lstRet;
            }

            // The output follows the remarks order. Unparsable numbers are skipped, and duplicates
            // repeat, so "3,x,3" yields the row for comment 3 twice.
            foreach (string strNo in strParamBikou.Split(','))
            {
                int intNo;
                if (!int.TryParse(strNo.Trim(), out intNo))
                {
                    continue;
                }
                foreach (DataRow dr in dsParamComment.Tables[0].Rows)
                {
                    // Rows with a null COMMENTNO are ignored, and the break keeps only the first
                    // row matching each number.
                    if (!(dr["COMMENTNO"] is DBNull) && Convert.ToInt32(dr["COMMENTNO"]) == intNo)
                    {
                        lstRet.Add(dr);
                        break;
                    }
                }
            }
            return lstRet;
        }

        /// <summary>
        /// 失格のコメントか
        /// </summary>
        private bool IsSikkaku(DataRow drParamComment)
        {
            // BUNRUI is compared as trimmed text, so a value of " 2 " still counts as
            // disqualification.
            return Timetable.RowValueToString(drParamComment["BUNRUI"]).Trim() == BUNRUI_SIKKAKU;
        }
        #endregion
    }
}
