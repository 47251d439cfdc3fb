/*
 * Builds comma-separated result lists for one heat of a competition, either before or after
 * results are confirmed, writes each list to the trace output and registers it as a text file
 * through ExtraImageRecorder. ExecutePress checks a global flag and dispatches to BeforeRegist or
 * AfterRegist. Each of these reads the heat's rows through GetResultData, names the file with
 * MakeFileName, sorts and formats the rows, and turns stored comment numbers into padded
 * abbreviations with GetCommentString and RemakeCommentString before calling PressRegister. All
 * members are static and keep no state between calls, and any exception thrown along this path
 * ends at ExecutePress's catch.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM05101
{
    class PressLongRelayRace
    {
        /// <summary>
        /// プレスの記録区分判別タイプ。
        /// </summary>
        internal enum PressType
        {
            /// <summary>
            /// 確定前結果リスト。
            /// </summary>
            BeforeRegist,

            /// <summary>
            /// 確定後結果リスト。
            /// </summary>
            AfterRegist
        }


        /// <summary>
        /// プレスを実行する。
        /// </summary>
        /// <param name="type">プレスファイルを指定。</param>
        /// <param name="taikaiNo">大会コード。</param>
        /// <param name="data">プレスに使用する情報オブジェクト。</param>
        internal static void ExecutePress(PressType type, int taikaiNo, MN00900AndSomeData data)
        {
            try
            {
                // When the press-writing flag is off, nothing is queried, traced or registered.
                if (!CoreGadgets.PrimaryGears.IsUnderObservationForPressWriting)
                {
                    return;
                }

                // A PressType value outside the two cases falls through the switch and does
                // nothing.
                switch (type)
                {
                    case PressType.BeforeRegist:
                        BeforeRegist(taikaiNo, data);
                        break;
                    case PressType.AfterRegist:
                        AfterRegist(taikaiNo, data);
                        break;
                }
            }
            catch (Exception exc)
            {
                // Every failure in the selected path is logged and swallowed here, including
                // database errors and bad comment numbers, so the caller never sees an exception
                // and no file is registered.
                CoreGadgets.Utilities.LogSender.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, exc);
            }
        }

        /// <summary>
        /// 指定された情報で、ExtraImageに登録する。
        /// </summary>
        /// <param name="fileName">登録するファイル名。</param>
        /// <param name="body">ファイルのbody。</param>
        private static void PressRegister(string fileName, string body)
        {
            // Only the file name and body vary, and TargetFilePath gets the bare name from
            // MakeFileName, with no directory or extension added here.
            ExtraImageData extraImageData = new ExtraImageData();
            extraImageData.DataType = DataType.TextFile;
            extraImageData.RequestType = RequestType.Undefined;
            extraImageData.TargetFilePath = fileName;
            extraImageData.OptionalData = body;
            CoreGadgets.MissionAssistant.ExtraImage.ExtraImageRecorder.Register(extraImageData); ;
        }

        /// <summary>
        /// 確定前結果リストプレスを実施する。
        /// </summary>
        /// <param name="taikaiNo">大会コード。</param>
        /// <param name="data">プレスに使用する情報オブジェクト。</param>
        private static void BeforeRegist(int taikaiNo, MN00900AndSomeData data)
        {
            // sb collects only the data lines that become the file body; tsb wraps those same
            // lines in start and end markers for the trace output.
            StringBuilder sb = new StringBuilder();
            StringBuilder tsb = new StringBuilder();

            //　ファイル名を生成する。
            string fileName = MakeFileName(taikaiNo, data, "C", "P");

            //　データ抽出
            List<SQL_SEL1611Unit> lstData = GetResultData(taikaiNo, data);

            //　タイム有り抽出
            List<SQL_SEL1611Unit> list = lstData.FindAll(
                delegate(SQL_SEL1611Unit x) { return !(x.KIROKU == -1 || x.KIROKU == 0); });

            //　JYUNI順,LANE順
            list.Sort(delegate(SQL_SEL1611Unit x, SQL_SEL1611Unit y)
            {
                int result = 0;

                // A JYUNI of 0 means no placing and is mapped to int.MaxValue, so unplaced rows
                // sort after every placed one; for example, places 2, 0, 1 order as 1, 2, 0, and
                // equal places fall back to lane order.
                int xw = (x.JYUNI == 0) ? int.MaxValue : x.JYUNI;
                int yw = (y.JYUNI == 0) ? int.MaxValue : y.JYUNI;

                result = xw - yw;
                if (result != 0)
                    return result;

                return x.LANE - y.LANE;
            }
            );

            // The comment master list is loaded once per press and reused by GetCommentString for
            // every row.
            SQL_SEL060a tmp = ResultRegistration.ExecuteSQL_SEL060a();

            tsb.AppendLine("▼▼▼" + data.KYOGIMEI + "確定前結果リスト　プレス開始▼▼▼");
            tsb.AppendLine("FileName:" + fileName);

            string tmpComment = string.Empty;
            try
            {
                // If the setting cannot be read for any reason, the catch falls back to the
                // literal "DNS" and the press goes on.
                tmpComment = CoreGadgets.PrimaryGears.MissionSettings["Field"]["Comment"].Value;
            }
            catch
            {
                tmpComment = "DNS";
            }

            // The running number starts at 1 for the first row after sorting, so it follows the
            // final order of the list.
            int no = 1;

            foreach (SQL_SEL1611Unit row in list)
            {
                StringBuilder lsb = new StringBuilder();

                //　所属番号の後尾に連番をプラスする。
                string sonoota = row.SYOZOKUNO.ToString().PadLeft(6, '0');
                // The number is appended without padding, so SYOZOKUNO 123 gives "0001231" for row
                // 1 and "00012312" for row 12, and the field grows by one character from row 10
                // on.
                sonoota += no.ToString();

                lsb.Append(sonoota);
                no++;

                // Each line has seven comma-separated fields: the numbered affiliation code, lane,
                // place (empty when JYUNI is 0), three empty fields, and the comment text.
                lsb.Append(",");

                //　成績:レーン
                lsb.Append(row.LANE);

                lsb.Append(",");

                //　成績:着順

                lsb.Append((row.JYUNI == 0) ? string.Empty : row.JYUNI.ToString());

                lsb.Append(",");

                //　成績：記録
                int _KIROKUKUBUN = 0;
                decimal _KIROKU = (row.KIROKU == -1) ? 0 : row.KIROKU;
                string[] kirokuTempStr =
                    RecordConverter.ConvertToStringArray(data.KIROKUKUBUN, _KIROKUKUBUN, _KIROKU);

                //　各記録値を2桁に揃える
                for (int i = 0; i < kirokuTempStr.Length; i++)
                {
                    kirokuTempStr[i] = kirokuTempStr[i].PadLeft(2, '0');
                }

                string kiroku = string.Join("", kirokuTempStr);
                if (kiroku.Length > 7)
                {
                    //　8桁以上の時は下位7桁に合わせる
                    kiroku = kiroku.Substring(kiroku.Length - 7);
                }

                kiroku = kiroku.PadLeft(7, '0');

                //　成績上の記録
                //　使用しない
                lsb.Append(",");
                lsb.Append(string.Empty);

                //　ダミー
                lsb.Append(",");
                lsb.Append(string.Empty);

                lsb.Append(",");
                // Comment numbers from RCOMMENT are resolved against the master list loaded above;
                // unknown or empty numbers add nothing.
                string comment = GetCommentString(row.RCOMMENT, tmp);

                //　欠場の場合は先頭に欠場コメントを付ける。
                if (row.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // For an absent entrant, the absence text goes first: an existing comment "X"
                    // becomes "DNS,X", and an empty comment becomes just "DNS".
                    if (comment.Length > 0)
                    {
                        comment = string.Join(",", new string[] { tmpComment, comment });
                    }
                    else
                    {
                        comment = tmpComment;
                    }
                }

                //　記録コメント：RCOMMENTをdataから名称にして取り出す。
                lsb.Append(RemakeCommentString(comment).Replace(",", " "));

                sb.AppendLine(lsb.ToString());
            }

            tsb.AppendLine(sb.ToString());
            tsb.AppendLine("▲▲▲プレス終了▲▲▲");

            // The trace copy includes the markers and the file name, while the registered body
            // below holds only the data lines.
            Trace.WriteLine(tsb.ToString());

            // Press作成
            PressRegister(fileName, sb.ToString());
        }

        /// <summary>
        /// 確定後結果リストプレスを実施する。
        /// </summary>
        /// <param name="taikaiNo">大会コード。</param>
        /// <param name="data">プレスに使用する情報オブジェクト。</param>
        private static void AfterRegist(int taikaiNo, MN00900AndSomeData data)
        {
            // Works the same way as BeforeRegist, but uses "R" in the file name, keeps rows with
            // no time, and sorts attendance first.
            StringBuilder sb = new StringBuilder();
            StringBuilder tsb = new StringBuilder();

            //　ファイル名を生成する。
            string fileName = MakeFileName(taikaiNo, data, "C", "R");

            //　データ抽出
            List<SQL_SEL1611Unit> list = GetResultData(taikaiNo, data);

            //　SYUKKETSU順,JYUNI順,LANE順
            list.Sort(delegate(SQL_SEL1611Unit x, SQL_SEL1611Unit y)
            {
                int result = 0;

                // Rows with the Absence attendance code are mapped to int.MaxValue so they sort
                // last; other rows are ordered by their raw SYUKKETU value, then by place with 0
                // treated as last, then by lane.
                int xw = (x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : x.SYUKKETU;
                int yw = (y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : y.SYUKKETU;

                result = xw - yw;
                if (result != 0)
                    return result;

                xw = (x.JYUNI == 0) ? int.MaxValue : x.JYUNI;
                yw = (y.JYUNI == 0) ? int.MaxValue : y.JYUNI;

                result = xw - yw;
                if (result != 0)
                    return result;

                return x.LANE - y.LANE;
            }
            );

            SQL_SEL060a tmp = ResultRegistration.ExecuteSQL_SEL060a();

            tsb.AppendLine("▼▼▼" + data.KYOGIMEI + "確定後結果リスト　プレス開始▼▼▼");
            tsb.AppendLine("FileName:" + fileName);

            string tmpComment = string.Empty;
            try
            {
                tmpComment = CoreGadgets.PrimaryGears.MissionSettings["Field"]["Comment"].Value;
            }
            catch
            {
                tmpComment = "DNS";
            }
            int no = 1;
            foreach (SQL_SEL1611Unit row in list)
            {
                StringBuilder lsb = new StringBuilder();


                //　所属番号の後尾に連番をプラスする
                string sonoota = row.SYOZOKUNO.ToString().PadLeft(6, '0');
                sonoota += no.ToString();

                lsb.Append(sonoota);
                no++;

                lsb.Append(",");

                //　成績:レーン
                lsb.Append(row.LANE);

                lsb.Append(",");

                //　成績:着順
                lsb.Append((row.JYUNI == 0) ? string.Empty : row.JYUNI.ToString());

                lsb.Append(",");

                //　成績:記録
                int _KIROKUKUBUN = 0;
                // A KIROKU of -1 is passed on as 0, because this list still contains rows with no
                // time.
                decimal _KIROKU = (row.KIROKU == -1) ? 0 : row.KIROKU;
                string[] kirokuTempStr =
                    RecordConverter.ConvertToStringArray(data.KIROKUKUBUN, _KIROKUKUBUN, _KIROKU);

                //　各記録値を2桁に揃える
                for (int i = 0; i < kirokuTempStr.Length; i++)
                {
                    kirokuTempStr[i] = kirokuTempStr[i].PadLeft(2, '0');
                }

                string kiroku = string.Join("", kirokuTempStr);
                if (kiroku.Length > 7)
                {
                    //　8桁以上の時は下位7桁に合わせる
                    kiroku = kiroku.Substring(kiroku.Length - 7);
                }

                kiroku = kiroku.PadLeft(7, '0');

                //　成績上の記録
                //　使用しない
                lsb.Append(",");
                lsb.Append(string.Empty);

                //　ダミー
                lsb.Append(",");
                lsb.Append(string.Empty);

                lsb.Append(",");

                // The comment is built the same way as in BeforeRegist, so absent rows start with
                // the absence text here too.
                string comment = GetCommentString(row.RCOMMENT, tmp);

                //　欠場の場合は先頭に欠場コメントを付ける。
                if (row.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (comment.Length > 0)
                    {
                        comment = string.Join(",", new string[] { tmpComment, comment });
                    }
                    else
                    {
                        comment = tmpComment;
                    }
                }

                //　記録コメント：RCOMMENTをdataから名称にして取り出す。
                lsb.Append(RemakeCommentString(comment).Replace(",", " "));

                sb.AppendLine(lsb.ToString());
            }

            tsb.AppendLine(sb.ToString());
            tsb.AppendLine("▲▲▲プレス終了▲▲▲");

            Trace.WriteLine(tsb.ToString());

            // Press作成
            PressRegister(fileName, sb.ToString());
        }

        /// <summary>
        /// データを抽出する。
        /// </summary>
        /// <param name="taikaiNo">大会コード。</param>
        /// <param name="data">プレスに使用する情報オブジェクト。</param>
        /// <returns>抽出した結果。</returns>
        private static List<SQL_SEL1611Unit> GetResultData(int taikaiNo, MN00900AndSomeData data)
        {
            // The query is narrowed to a single heat by competition, event, sub number, round and
            // group.
            SQL_SEL1611Parameters param = new SQL_SEL1611Parameters();
            param.TAIKAINO = taikaiNo;
            param.KYOGINO = data.KYOGINO;
            param.SUBNO = data.SUBNO;
            param.ROUNDNO = data.ROUNDNO;
            param.KUMINO = data.KUMINO;

            SQL_SEL1611 query = Press.ExecuteSQL_SEL1611(param);

            // The rows are copied into a new List so the callers can filter and sort them in
            // place.
            return new List<SQL_SEL1611Unit>(query.Items);
        }

        /// <summary>
        /// ファイル名を生成する。
        /// </summary>
        /// <param name="taikaiNo">大会コード。</param>
        /// <param name="data">プレスに使用する情報オブジェクト。</param>
        /// <param name="code1">先頭を指定。</param>
        /// <param name="code2">2つ目を指定。</param>
        /// <returns>生成したファイル名。</returns>
        private static string MakeFileName(int taikaiNo, MN00900AndSomeData data, string code1, string code2)
        {
            SQL_SEL1601Parameters param1 = new SQL_SEL1601Parameters();
            param1.TAIKAINO = taikaiNo;
            param1.KYOGINO = data.KYOGINO;
            // Only the first row of this result is read below, so the event query must return at
            // least one row.
            SQL_SEL1601 result1 = Press.ExecuteSQL_SEL1601(param1);

            //　競技に指定された情報を数値として表現
            string code3, code5, code6, code7, code8;
            SQL_SEL1602 result2;

            // The event number is padded to six digits and SUBNO to two; for example, 42 and 3
            // give "00004203".
            code3 = result1[0].SYUMOKUNO.ToString();
            code3 = code3.PadLeft(6, '0');
            code3 += data.SUBNO.ToString().PadLeft(2, '0');

            // The category is padded to five digits and followed by the gender value unpadded;
            // category 7 with gender 1 gives "000071".
            code5 = result1[0].SYUBETUNO.ToString().PadLeft(5, '0') + result1[0].SEIBETUNO;

            code6 = string.Empty;
            // Every preliminary round maps to "1", and rounds not listed here map to "0".
            if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
            {
                code6 = "1"; // 予選1
            }
            else if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
            {
                code6 = "1"; // 予選2
            }
            else if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
            {
                code6 = "1"; // 予選3
            }
            else if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
            {
                code6 = "2"; // 準々決勝
            }
            else if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
            {
                code6 = "3"; // 準決勝
            }
            else if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                code6 = "4"; // 決勝
            }
            else if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
            {
                code6 = "5"; // タイムレース
            }
            else
            {
                code6 = "0";
            }

            code7 = data.KUMINO.ToString();
            code8 = code7;

            // Only for a final is the number of same-event heats counted, so that a final held as
            // a single heat is labelled group "00" instead of its own group number.
            if (data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                //　ROUNDNOが決勝の場合、同競技数を取得

                SQL_SEL1602Parameters param2 = new SQL_SEL1602Parameters();
                param2.TAIKAINO = taikaiNo;
                param2.KYOGINO = data.KYOGINO;
                param2.SUBNO = data.SUBNO;
                param2.ROUNDNO = data.ROUNDNO;

                result2 = Press.ExecuteSQL_SEL1602(param2);

                if (result2[0].COUNT == 1)
                {
                    //　同競技数が1件の場合、組番号を"00"にする
                    code8 = "00";
                }
            }

            // The group number is left-padded to at least two characters: 5 becomes "05", while
            // "00" and 12 stay as they are.
            code8 = code8.PadLeft(2, '0');       // 00,xx

            //　ファイル名の生成
            //　　先頭コード＋種目番号(6桁)＋SUBNO(2桁)＋種別(5桁)＋性別
            //　　＋2つ目のコード＋ラウンド＋組(2桁)＋日時(yyMMddHHmmss)

            return string.Format("{0}{1}{2}{3}{4}{5}{6}", code1, code3, code5, code2, code6, code8, DateTime.Now.ToString("yyMMddHHmmss"));
        }

        /// <summary>
        /// コメント文字列を取得する。
        /// </summary>
        /// <param name="commentNoStr">コメント番号の文字列。</param>
        /// <param name="data">コメントのデータ。</param>
        /// <returns>取得したコメント文字列</returns>
        private static string GetCommentString(string commentNoStr, SQL_SEL060a data)
        {
            if (commentNoStr != null && commentNoStr.Length > 0)
            {
                // commentNoStr holds comment numbers separated by commas; empty entries such as
                // the middle of "3,,7" are skipped.
                string[] s = commentNoStr.Split(',');

                StringBuilder sb = new StringBuilder();

                for (int tmp = 0; tmp < s.Length; tmp++)
                {
                    if (string.IsNullOrEmpty(s[tmp]))
                        continue;
                    // Retrieve comment list.

                    foreach (SQL_SEL060aUnit unit in data)
                    {
                        // Convert.ToInt32 throws on a non-numeric entry, and that exception
                        // reaches ExecutePress; numbers with no matching COMMENTNO are silently
                        // left out.
                        if (unit.COMMENTNO == Convert.ToInt32(s[tmp]))
                        {
                            // A comma is written before each abbreviation and the leading one is
                            // removed below; "3,7" with abbreviations "AB" and "CD" gives ",AB,CD"
                            // and then "AB,CD".
                            sb.Append(",");
                            sb.Append(unit.COMMENTRYAKU);
                            break;
                        }
                    }
                }
                string retValue = sb.ToString();

                if (retValue.Length > 0)
                {
                    //　"始まり"の","を削除。
                    retValue = retValue.Remove(0, 1);
                }
                return retValue;
            }
            else
            {
                // A null or empty input gives an empty string, so callers can test Length without
                // a null check.
                return "";
            }
        }

        /// <summary>
        /// コメント文字列を再生成する。
        /// 各コメントを3文字に揃えたコメント文字列を生成する。
        /// </summary>
        /// <param name="comment">生成する文字列。</param>
        /// <returns>生成された文字列。</returns>
        private static string RemakeCommentString(string comment)
        {
            // Split always returns at least one element, so an empty comment becomes three spaces;
            // the comment field is never empty.
            string[] cmnt = comment.Split(',');

            for (int tmp = 0; tmp < cmnt.Length; tmp++)
            {
                // PadRight only lengthens the text, so a comment longer than three characters is
                // kept whole and not cut.
                cmnt[tmp] = cmnt[tmp].PadRight(3, ' ');
            }

            return string.Join(",", cmnt);
        }
    }
}
