/*
 * Builds comma-separated result lines for one group of an event and hands them to
 * ExtraImageRecorder as a file body. ExecutePress is the entry point: when the press-writing flag
 * is on, it runs either the pre-confirmation or the post-confirmation path. Each path loads the
 * group's rows through GetResultData, sorts them, builds a timestamped name with MakeFileName and
 * writes one line per competitor. Comment numbers on each row become short labels through
 * GetCommentString and are padded by RemakeCommentString. Any exception raised inside is caught at
 * ExecutePress and sent to the trace log, so it never reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM05200
{
    class PressRoad
    {
        /// <summary>印刷タイプ</summary>
        internal enum PressType
        {
            /// <summary>確定前印刷</summary>
            BeforeRegist,
            /// <summary>確定後印刷</summary>
            AfterRegist
        }

        #region [ExecutePress メソッド]
        /// <summary>
        /// Returns with no output when PrimaryGears.IsUnderObservationForPressWriting is false. An
        /// exception from the query, file-name or formatting steps is logged with TraceType.TaskBox
        /// and swallowed, and nothing is registered for that call. Examples are an empty SEL1601
        /// result or a non-numeric comment number. The caller carries on either way.
        /// </summary>
        internal static void ExecutePress(PressType type, int taikaiNo, MN00900AndSomeData data)
        {
            try
            {
                if (!PrimaryGears.IsUnderObservationForPressWriting)
                {
                    return;
                }
                // A value outside the two enum members matches neither case and produces nothing.
                switch (type)
                {
                    case PressType.BeforeRegist: BeforeRegist(taikaiNo, data); break;
                    case PressType.AfterRegist: AfterRegist(taikaiNo, data); break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.TaskBox, ex);
            }
        }
        #endregion

        #region [PressRegister メソッド]
        /// <summary>
        /// Queues the body as plain data with fileName as its target path; the name built by
        /// MakeFileName has no folder or extension.
        /// </summary>
        private static void PressRegister(string fileName, string body)
        {
            ExtraImageRecorder.Register
            (
                new ExtraImageData
                {
                    DataType = DataType.PlainData,
                    RequestType = RequestType.UNKNOWN,
                    TargetFilePath = fileName,
                    OptionalData = body
                }
            );
        }
        #endregion

        #region [BeforeRegist メソッド]
        /// <summary>
        /// Pre-confirmation list: only rows that carry a record are written, ordered by rank and
        /// then lane. The file name uses "P" as its second code.
        /// </summary>
        private static void BeforeRegist(int taikaiNo, MN00900AndSomeData data)
        {
            StringBuilder result = new StringBuilder();
            StringBuilder trace = new StringBuilder();

            string fileName = MakeFileName(taikaiNo, data, "C", "P");

            List<SQL_SEL1611Unit> lists = GetResultData(taikaiNo, data);
            // Drops rows whose KIROKU is decimal.MinValue or zero, so competitors without a value
            // are left out of this list entirely.
            List<SQL_SEL1611Unit> removes = lists.FindAll(p => p.KIROKU != decimal.MinValue && p.KIROKU != 0);
            removes.Sort(
                delegate(SQL_SEL1611Unit x, SQL_SEL1611Unit y)
                {
                    //優先度：着順 > ﾚｰﾝ
                    int sansho = 0;
                    // Rank 0 is mapped to int.MaxValue so it sorts after every real rank. For
                    // example, ranks 2 and 0 give 2 - MaxValue < 0, which puts rank 2 first. Two
                    // rank-0 rows tie and fall through to lane order.
                    int ux = ((x.JYUNI == 0) ? int.MaxValue : x.JYUNI);
                    int uy = ((y.JYUNI == 0) ? int.MaxValue : y.JYUNI);
                    sansho = ux - uy;
                    if (sansho != 0)
                    {
                        return sansho;
                    }
                    return x.LANE - y.LANE;
                }
            );

            // The comment master list is loaded once and reused by GetCommentString for every row.
            var comulist = ResultRegistration.ExecuteSQL_SEL060a();
            trace.AppendLine("▼▼▼" + data.KYOGIMEI + "確定前結果リスト" + '\u3000' + "プレス開始▼▼▼");
            trace.AppendLine("FileName:" + fileName);
            string cod = string.Empty;
            try
            {
                // The absence label comes from the Field/Comment setting; any failure while
                // reading it, such as a missing key, falls back to "DNS".
                cod = PrimaryGears.MissionSettings["Field"]["Comment"].Value; //DNS
            }
            catch
            {
                cod = "DNS";
            }
            foreach (SQL_SEL1611Unit unit in removes)
            {
                // Each line has seven comma-separated fields: competitor number, lane, rank (empty
                // when 0), three empty fields, and the comment text.
                StringBuilder values = new StringBuilder();
                values.Append(unit.KYOGISYANO);
                values.Append(",");
                values.Append(unit.LANE);
                values.Append(",");
                values.Append((unit.JYUNI == 0) ? string.Empty : unit.JYUNI.ToString());
                values.Append(",");

                int kirokuKubun = 0;
                Decimal kiroku = (unit.KIROKU == decimal.MinValue) ? 0 : unit.KIROKU;
                // The record is split into parts according to KIROKUKUBUN, and each part is
                // zero-padded to two digits. The parts are joined, then cut or padded to exactly
                // seven characters, keeping the rightmost digits. For example, "1", "2" and "345"
                // become "0102345".
                string[] number = RecordConverter.ConvertToStringArray(data.KIROKUKUBUN, kirokuKubun, kiroku);
                for (int i = 0; i < number.Length; i++)
                {
                    number[i] = number[i].PadLeft(2, '0');
                }
                string nu = string.Join("", number);
                //7文字を超えるものは後ろから7文字を抽出
                if (nu.Length > 7)
                {
                    nu = nu.Substring(nu.Length - 7);
                }
                nu = nu.PadLeft(7, '0');

                values.Append(",");
                values.Append(string.Empty);
                values.Append(",");
                values.Append(string.Empty);
                values.Append(",");

                string comment = GetCommentString(unit.RCOMMENT, comulist);

                // For an absent competitor the absence label goes in front of any other comments,
                // so cod "DNS" and comment "Q" give "DNS,Q".
                if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (comment.Length > 0)
                    {
                        comment = string.Join(",", new string[] { cod, comment });
                    }
                    else
                    {
                        comment = cod;
                    }
                }
                // Each label is padded to three characters and then the commas become spaces, so
                // "DNS,Q" prints as "DNS Q  " and an empty comment prints as three spaces. This
                // keeps the whole comment inside the last field of the line.
                values.Append(RemakeCommentString(comment).Replace(",", " "));
                result.AppendLine(values.ToString());
            }
            // The trace gets a header, the file name, the full body and a footer, and it is
            // written before the body is registered.
            trace.AppendLine(result.ToString());
            trace.AppendLine("▲▲▲プレス終了▲▲▲");
            System.Diagnostics.Trace.WriteLine(trace.ToString());
            PressRegister(fileName, result.ToString());
        }
        #endregion

        #region [AfterRegist メソッド]
        /// <summary>
        /// Post-confirmation list: every row is written, ordered by attendance code with absent
        /// competitors last, then by rank, then by lane. The file name uses "R" as its second code.
        /// </summary>
        private static void AfterRegist(int taikaiNo, MN00900AndSomeData data)
        {
            StringBuilder result = new StringBuilder();
            StringBuilder trace = new StringBuilder();

            string fileName = MakeFileName(taikaiNo, data, "C", "R");

            List<SQL_SEL1611Unit> lists = GetResultData(taikaiNo, data);
            lists.Sort(
                delegate(SQL_SEL1611Unit x, SQL_SEL1611Unit y)
                {
                    //優先度：欠場者 > 着順 > ﾚｰﾝ
                    int sansho = 0;
                    // The absence code is mapped to int.MaxValue so absent rows go last. Other
                    // rows compare by their raw SYUKKETU value, and only rows with equal codes
                    // reach the rank and lane keys.
                    int ux = ((x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : x.SYUKKETU);
                    int uy = ((y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : y.SYUKKETU);
                    sansho = ux - uy;
                    if (sansho != 0)
                    {
                        return sansho;
                    }
                    int uix = ((x.JYUNI == 0) ? int.MaxValue : x.JYUNI);
                    int uiy = ((y.JYUNI == 0) ? int.MaxValue : y.JYUNI);
                    sansho = uix - uiy;
                    if (sansho != 0)
                    {
                        return sansho;
                    }
                    return x.LANE - y.LANE;
                }
            );

            var comulist = ResultRegistration.ExecuteSQL_SEL060a();

            trace.AppendLine("▼▼▼" + data.KYOGIMEI + "確定後結果リスト" + '\u3000' + "プレス開始▼▼▼");
            trace.AppendLine("FileName:" + fileName);
            string cod = string.Empty;
            try
            {
                cod = PrimaryGears.MissionSettings["Field"]["Comment"].Value; //DNS
            }
            catch
            {
                cod = "DNS";
            }
            // Unlike the pre-confirmation list, rows with no record stay in; the line layout and
            // comment handling are the same.
            foreach (SQL_SEL1611Unit unit in lists)
            {
                StringBuilder values = new StringBuilder();

                values.Append(unit.KYOGISYANO);
                values.Append(",");
                values.Append(unit.LANE);
                values.Append(",");
                values.Append((unit.JYUNI == 0) ? string.Empty : unit.JYUNI.ToString());
                values.Append(",");

                int kirokuKubun = 0;
                Decimal kiroku = (unit.KIROKU == decimal.MinValue) ? 0 : unit.KIROKU;
                string[] number = RecordConverter.ConvertToStringArray(data.KIROKUKUBUN, kirokuKubun, kiroku);
                for (int i = 0; i < number.Length; i++)
                {
                    number[i] = number[i].PadLeft(2, '0');
                }
                string nu = string.Join("", number);
                //7文字を超えるものは後ろから7文字を抽出
                if (nu.Length > 7)
                {
                    nu = nu.Substring(nu.Length - 7);
                }
                nu = nu.PadLeft(7, '0');

                values.Append(",");
                values.Append(string.Empty);
                values.Append(",");
                values.Append(string.Empty);
                values.Append(",");

                string comment = GetCommentString(unit.RCOMMENT, comulist);

                if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (comment.Length > 0)
                    {
                        comment = string.Join(",", new string[] { cod, comment });
                    }
                    else
                    {
                        comment = cod;
                    }
                }
                values.Append(RemakeCommentString(comment).Replace(",", " "));
                result.AppendLine(values.ToString());
            }
            trace.AppendLine(result.ToString());
            trace.AppendLine("▲▲▲プレス終了▲▲▲");
            System.Diagnostics.Trace.WriteLine(trace.ToString());
            PressRegister(fileName, result.ToString());
        }
        #endregion

        #region MakeFileName【ファイル名作成】
        /// <summary>
        /// Queries by the tournament number and by the event, sub, round and group numbers in data.
        /// The rows are copied into a new list so that the callers' FindAll and Sort work on their
        /// own list.
        /// </summary>
        private static List<SQL_SEL1611Unit> GetResultData(int taikaiNo, MN00900AndSomeData data)
        {
            return new List<SQL_SEL1611Unit>
            (
                Press.ExecuteSQL_SEL1611
                (
                    new SQL_SEL1611Parameters
                    {
                        TAIKAINO = taikaiNo,
                        KYOGINO = data.KYOGINO,
                        SUBNO = data.SUBNO,
                        ROUNDNO = data.ROUNDNO,
                        KUMINO = data.KUMINO
                    }
                ).Items
            );
        }

        /// <summary>
        /// プレスオリジナルファイルのファイル名文字列を組み立てるメソッド
        /// </summary>
        /// <param name="taikaiNo">大会No</param>
        /// <param name="data">競技データ</param>
        /// <param name="code1">File区別コード</param>
        /// <param name="code2">Round区別コード</param>
        /// <returns></returns>
        private static string MakeFileName(int taikaiNo, MN00900AndSomeData data, string code1, string code2)
        {
            SQL_SEL1601Parameters Param1601 = new SQL_SEL1601Parameters();
            Param1601.TAIKAINO = taikaiNo;
            Param1601.KYOGINO = data.KYOGINO;
            SQL_SEL1601 sel1601 = Press.ExecuteSQL_SEL1601(Param1601);
            string supplement;

            // Only the first SEL1601 row is read; an empty result throws here and is caught in
            // ExecutePress.
            string mokuNo = sel1601[0].SYUMOKUNO.ToString();
            mokuNo = mokuNo.PadLeft(6, '0');

            string edaNo = data.SUBNO.ToString();
            edaNo = edaNo.PadLeft(2, '0');

            // Eight digits: SYUMOKUNO padded to six, then SUBNO padded to two, so 123 and 1 give
            // "00012301". PadLeft never truncates, so longer numbers make the name longer.
            mokuNo = mokuNo + edaNo;

            string syu = sel1601[0].SYUBETUNO.ToString();

            // SYUBETUNO padded to five digits, followed by SEIBETUNO without padding; for example,
            // 4 and 1 give "000041".
            supplement = syu.PadLeft(5, '0');
            supplement = supplement + sel1601[0].SEIBETUNO.ToString();

            string round = String.Empty;
            // The round code maps to one digit: any preliminary gives 1, quarterfinal 2, semifinal
            // 3, final 4, time race 5 and anything else 0.
            if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
            {
                round = "1";
            }
            else if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
            {
                round = "1";
            }
            else if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
            {
                round = "1";
            }
            else if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
            {
                round = "2";
            }
            else if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
            {
                round = "3";
            }
            else if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                round = "4";
            }
            else if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
            {
                round = "5";
            }
            else
            {
                round = "0";
            }

            string group = data.KUMINO.ToString();

            // For a final, SEL1602 returns a count; when it is 1 the group part becomes "00"
            // instead of KUMINO. Row 0 is read, so an empty result throws.
            if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                SQL_SEL1602 sel1602 = Press.ExecuteSQL_SEL1602(new SQL_SEL1602Parameters
                {
                    TAIKAINO = taikaiNo,
                    KYOGINO = data.KYOGINO,
                    SUBNO = data.SUBNO,
                    ROUNDNO = data.ROUNDNO
                });
                if (sel1602[0].COUNT == 1)
                {
                    group = "00";
                }
            }

            group = group.PadLeft(2, '0');

            // The parts are joined with no separators, for example C + 00012301 + 000041 + P + 4 +
            // 00 + a yyMMddHHmmss local timestamp.
            return String.Format("{0}{1}{2}{3}{4}{5}{6}",
                                                code1,
                                                mokuNo,
                                                supplement,
                                                code2,
                                                round,
                                                group,
                                                DateTime.Now.ToString("yyMMddHHmmss"));
        }
        #endregion

        #region [その他 メソッド]
        /// <summary>
        /// コメントの略から印刷用のコメントを回収して返すメソッド
        /// </summary>
        /// <param name="commentNoStr">コメント番号が格納された文字列</param>
        /// <param name="data">AP_SEL060aメソッドの結果</param>
        /// <returns>印刷用のコメント情報</returns>
        private static string GetCommentString(string commentNoStr, SQL_SEL060a data)
        {
            // Null or empty input returns an empty string.
            if (commentNoStr != null && commentNoStr.Length > 0)
            {
                string[] value = commentNoStr.Split(',');
                StringBuilder comment = new StringBuilder();
                // Each non-empty part is converted with Convert.ToInt32, which throws on
                // non-numeric text, and matched against COMMENTNO. The first match appends a comma
                // and its COMMENTRYAKU, and parts with no match are skipped. For example, "3,,7"
                // with only 3 known as "Q" builds ",Q".
                for (int i = 0; i < value.Length; i++)
                {
                    if (!string.IsNullOrEmpty(value[i]))
                    {
                        foreach (SQL_SEL060aUnit unit in data)
                        {
                            if (unit.COMMENTNO == Convert.ToInt32(value[i]))
                            {
                                comment.Append(",");
                                comment.Append(unit.COMMENTRYAKU);
                                break;
                            }
                        }
                    }
                }
                string joined = comment.ToString();
                if (joined.Length != 0)
                {
                    // Strips the comma added before the first label, so ",Q" becomes "Q"; when
                    // nothing matched, the result stays empty.
                    joined = joined.Remove(0, 1);
                }
                return joined;
            }
            return "";
        }

        /// <summary>
        /// 半角コンマ区切り文字列を半角コンマ区切り＆３文字揃えの文字列にします
        /// </summary>
        /// <param name="comment"></param>
        /// <returns></returns>
        private static string RemakeCommentString(string comment)
        {
            // PadRight never shortens, so labels longer than three characters stay whole. An empty
            // input splits into one empty part and returns three spaces.
            string[] value = comment.Split(',');
            for (int i = 0; i < value.Length; i++)
            {
                value[i] = value[i].PadRight(3, ' ');
            }
            return string.Join(",", value);
        }
        #endregion
    }
}
