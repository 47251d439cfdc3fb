/*
 * Exports a race result set to Shift-JIS CSV files and imports it back, after checking each row
 * against the event, sub, round and group currently being edited. Export runs each query, turns
 * commas in free-text columns into '&', and writes a header taken from the data definition
 * followed by one line per row. Import reads up to three files named from a shared prefix and
 * tests every row against master data. It then inserts the row, falling back to an update when the
 * insert throws, and calls Commit only when every row in the transaction succeeded. Long relay
 * races take a separate path on both sides, where each CSV row maps to attempt-number slots
 * derived from the section number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// 成績登録情報。
    /// CSVのエクスポート及びインポートを提供します。
    /// </summary>
    public static class ResultRegistration
    {
        private const string agentSeparatorOfValue = "&";
        /// <summary>
        /// Position in the extracted column array that outputAsSimpleStyle rewrites. It relies on
        /// every query passed to that method returning its columns in this order.
        /// </summary>
        private const int KirokuColumnsIndex = 5; // 記録列のインデックス

        #region エクスポート

        /// <summary>
        /// 成績情報をＣＳＶファイルに出力します。
        /// </summary>
        /// <param name="data"></param>
        internal static void OutputResultData(ResultData data)
        {
            // All output names are built from the first selected path with its extension removed,
            // so the user's chosen extension is dropped.
            string prefix = Path.Combine(Path.GetDirectoryName(data.Paths[0]), Path.GetFileNameWithoutExtension(data.Paths[0]));

            // For a chosen path "C:\x\race.csv" the three files become race_RESULT.csv,
            // race_RESULT_LAP.csv and race_RESULT_SIGI.csv in the same folder. InputResultData
            // rebuilds these same names.
            string resultOutputPath = prefix + "_RESULT.csv";
            string resultLapOutputPath = prefix + "_RESULT_LAP.csv";
            string resultSigiOutputPath = prefix + "_RESULT_SIGI.csv";

            // Long relay sub-kinds write one file named exactly prefix + ".csv". Every other
            // sub-kind writes the three suffixed files in sequence.
            switch (data.SubKind)
            {
                case AppendixResultKind.LongRelayRaceSection:
                case AppendixResultKind.LongRelayRaceSpot:
                    // The section flag and the attempt numbers are passed through. The relay
                    // exporter needs at least two attempt numbers.
                    OutputAttemptsResultOfLongRelayRace(DataKind.AttemptsResultOfLongRelayRace, data.SubKind, prefix + ".csv", data.CompetitionNo, data.EventNo, data.SubNo, data.RoundNo, data.GroupNo, data.HasFinalSection, data.AtteptNoList);

                    // 情報表示
                    PrimaryGears.ShowInformation("", string.Format("以下のファイルを出力しました。\r\n\r\n  {0}", prefix + ".csv"));
                    // The relay message shows the full path, while the other branch lists only
                    // file names.
                    break;
                default:
                    // The three exports run one after another and are not wrapped together. If a
                    // later one throws, the earlier files have already been written.
                    OutputResult(DataKind.Result, resultOutputPath, data.CompetitionNo, data.EventNo, data.SubNo, data.RoundNo, data.GroupNo);
                    OutputLapResult(DataKind.LapResult, data.SubKind, resultLapOutputPath, data.CompetitionNo, data.EventNo, data.SubNo, data.RoundNo, data.GroupNo, data.LapNo);
                    OutputAttemptsResult(DataKind.AttemptsResult, data.SubKind, resultSigiOutputPath, data.CompetitionNo, data.EventNo, data.SubNo, data.RoundNo, data.GroupNo, data.AtteptNoList);

                    // 情報表示
                    PrimaryGears.ShowInformation("", string.Format("以下のファイルを出力しました。\r\n\r\n  {0}\r\n  {1}\r\n  {2}", Path.GetFileName(resultOutputPath), Path.GetFileName(resultLapOutputPath), Path.GetFileName(resultSigiOutputPath)));
                    break;
            }
        }

        /// <summary>
        /// 着順情報を指定したファイルに出力します。
        /// </summary>
        /// <param name="kind">データのカテゴリ。</param>
        /// <param name="outputPath">出力先パス情報。</param>
        /// <param name="competitionNo">競技会Ｎｏ。</param>
        /// <param name="eventNo">競技Ｎｏ。</param>
        /// <param name="subNo">サブＮｏ。</param>
        /// <param name="roundNo">ラウンドＮｏ。</param>
        /// <param name="groupNo">組Ｎｏ。</param>
        private static void OutputResult(DataKind kind, string outputPath, int competitionNo, int eventNo, int subNo, int roundNo, int groupNo)
        {
            // The query is keyed by competition, event, sub, round and group. All five come
            // straight from the caller's screen data.
            SQL_SELf120 query = new SQL_SELf120(new SQL_SELf120Parameters());
            query.Parameters.TAIKAINO = competitionNo;
            query.Parameters.KYOGINO = eventNo;
            query.Parameters.SUBNO = subNo;
            query.Parameters.ROUNDNO = roundNo;
            query.Parameters.KUMINO = groupNo;

            // Evaluate runs the query and fills ResultSet. Tables[0] is read right after, so the
            // query must return at least one table.
            DataAccessClient.Evaluate(query);

            // Commas in the comment column become '&' before writing, so they cannot split the CSV
            // line. InputResult reverses this for the コメント value.
            EncodeCommaSeparatorInValues(query.ResultSet.Tables[0].Rows, query.ResultSet.Tables[0].Columns["RCOMMENT"]);

            // リストを出力先ファイルに保存します。
            outputAsSimpleStyle(kind, outputPath, query.ResultSet.Tables[0]);
        }

        /// <summary>
        /// ラップタイム情報を指定したファイルに出力します。
        /// </summary>
        /// <param name="kind">データのカテゴリ。</param>
        /// <param name="subKind"></param>
        /// <param name="outputPath">ファイル出力先パス。</param>
        /// <param name="competitionNo">競技会Ｎｏ。</param>
        /// <param name="eventNo">競技Ｎｏ。</param>
        /// <param name="subNo">サブＮｏ。</param>
        /// <param name="roundNo">ラウンドＮｏ。</param>
        /// <param name="groupNo">組Ｎｏ。</param>
        /// <param name="lapNo">ラップＮｏ。</param>
        private static void OutputLapResult(
            DataKind kind,
            AppendixResultKind subKind,
            string outputPath,
            int competitionNo,
            int eventNo,
            int subNo,
            int roundNo,
            int groupNo,
            int lapNo)
        {
            // Road race and long relay sub-kinds use the query that also takes a lap number.
            // Walking race, long relay and any other kind fall through to the default query, which
            // has no lap filter.
            switch (subKind)
            {
                case AppendixResultKind.RoadRaceGateway:
                case AppendixResultKind.RoadRaceSpot:
                case AppendixResultKind.LongRelayRaceSection:
                case AppendixResultKind.LongRelayRaceSpot:
                    {
                        // Only in this branch is the caller's lapNo applied as a filter.
                        SQL_SELf124 query =
                            new SQL_SELf124(new SQL_SELf124Parameters());
                        query.Parameters.TAIKAINO = competitionNo;
                        query.Parameters.KYOGINO = eventNo;
                        query.Parameters.SUBNO = subNo;
                        query.Parameters.ROUNDNO = roundNo;
                        query.Parameters.KUMINO = groupNo;
                        query.Parameters.LAPNO = lapNo;

                        DataAccessClient.Evaluate(query);

                        // リストを出力先ファイルに保存します。
                        outputAsSimpleStyle(kind, outputPath, query.ResultSet.Tables[0]);
                    }
                    break;
                case AppendixResultKind.WalkingRace:
                case AppendixResultKind.LongRelayRace:
                default:
                    {
                        // Without a lap number, the query is narrowed only by the five key values.
                        SQL_SELf121 query =
                            new SQL_SELf121(new SQL_SELf121Parameters());
                        query.Parameters.TAIKAINO = competitionNo;
                        query.Parameters.KYOGINO = eventNo;
                        query.Parameters.SUBNO = subNo;
                        query.Parameters.ROUNDNO = roundNo;
                        query.Parameters.KUMINO = groupNo;

                        DataAccessClient.Evaluate(query);

                        // リストを出力先ファイルに保存します。
                        outputAsSimpleStyle(kind, outputPath, query.ResultSet.Tables[0]);
                    }
                    break;
            }
        }

        /// <summary>
        /// 記録タイム情報を単純な形式でCSVファイルに出力します。
        /// </summary>
        /// <param name="kind">データのカテゴリ。</param>
        /// <param name="outputPath">出力先Ｆｉｌｅ名。</param>
        /// <param name="dataSource">出力対象。</param>
        private static void outputAsSimpleStyle(DataKind kind, string outputPath, DataTable dataSource)
        {
            // Progress is counted in rows here. ReportProgress(1) is called once per written line,
            // so the count reaches the total at the end.
            CSVDataAccess.TotalProgress = dataSource.Rows.Count;

            // FileMode.Create truncates any existing file of the same name. The text is written in
            // Shift-JIS, the same encoding the import side reads.
            using (StreamWriter stream = new StreamWriter(File.Open(outputPath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                // The first line is the header format from the data definition for this kind.
                // Import skips exactly one line for it.
                stream.WriteLine(DataFormatter.GetDataDefinitionOf(kind).Format);

                // Master data is reloaded once before the row loop begins.
                RecordAdapter.ReloadMasterData();

                foreach (DataRow row in dataSource.Rows)
                {
                    CSVDataAccess.ReportProgress(1);

                    // The row is turned into one string per column in table order. This is why
                    // KirokuColumnsIndex must match the column position.
                    var columns = Utility.ExtractColumnDataOfRow(row, row.Table.Columns);

                    // Only a non-empty 記録 value is rewritten. Each ':' becomes '.', so "2:15.30"
                    // is written as "2.15.30".
                    if (!string.IsNullOrEmpty(columns[KirokuColumnsIndex]))
                    {
                        columns[KirokuColumnsIndex] = columns[KirokuColumnsIndex].Replace(":", ".");
                    }

                    // Values are joined with bare commas and no quoting. Any comma left in a value
                    // would shift the following columns.
                    stream.WriteLine(string.Join(",", columns));
                }
            }
        }

        /// <summary>
        /// 試技毎の記録情報を指定したファイルに出力します。
        /// </summary>
        /// <param name="kind">データのカテゴリ。</param>
        /// <param name="subKind"></param>
        /// <param name="outputPath">出力先パス情報。</param>
        /// <param name="competitionNo">競技会Ｎｏ。</param>
        /// <param name="eventNo">競技Ｎｏ。</param>
        /// <param name="subNo">サブＮｏ。</param>
        /// <param name="roundNo">ラウンドＮｏ。</param>
        /// <param name="groupNo">組Ｎｏ。</param>
        /// <param name="attemptNoList">試技Ｎｏの配列。</param>
        private static void OutputAttemptsResult(
            DataKind kind,
            AppendixResultKind subKind,
            string outputPath,
            int competitionNo,
            int eventNo,
            int subNo,
            int roundNo,
            int groupNo,
            params int[] attemptNoList)
        {
            // Road race sub-kinds ask for exactly one attempt number. Every other sub-kind uses a
            // query with no attempt filter.
            switch (subKind)
            {
                case AppendixResultKind.RoadRaceGateway:
                case AppendixResultKind.RoadRaceSpot:
                    {
                        SQL_SELf125 query = new SQL_SELf125(new SQL_SELf125Parameters());
                        query.Parameters.TAIKAINO = competitionNo;
                        query.Parameters.KYOGINO = eventNo;
                        query.Parameters.SUBNO = subNo;
                        query.Parameters.ROUNDNO = roundNo;
                        query.Parameters.KUMINO = groupNo;
                        // SIGICOUNT is a string telling the query how many SIGINO parameters are
                        // set. Here it is "1", paired with attemptNoList[0], so the list must not
                        // be empty.
                        query.Parameters.SIGICOUNT = "1";
                        query.Parameters.SIGINO_1 = attemptNoList[0];

                        DataAccessClient.Evaluate(query);

                        // EXTEND1 is the free-text column guarded against commas in the attempts
                        // file. InputAttemptsResult decodes it again.
                        EncodeCommaSeparatorInValues(query.ResultSet.Tables[0].Rows, query.ResultSet.Tables[0].Columns["EXTEND1"]);

                        // リストを出力先ファイルに保存します。
                        Utility.OutputAsSimpleStyle(kind, outputPath, query.ResultSet.Tables[0]);
                    }
                    break;
                default:
                    {
                        // Every attempt in the group is exported, and attemptNoList is ignored.
                        SQL_SELf122 query = new SQL_SELf122(new SQL_SELf122Parameters());
                        query.Parameters.TAIKAINO = competitionNo;
                        query.Parameters.KYOGINO = eventNo;
                        query.Parameters.SUBNO = subNo;
                        query.Parameters.ROUNDNO = roundNo;
                        query.Parameters.KUMINO = groupNo;

                        DataAccessClient.Evaluate(query);

                        EncodeCommaSeparatorInValues(query.ResultSet.Tables[0].Rows, query.ResultSet.Tables[0].Columns["EXTEND1"]);

                        // リストを出力先ファイルに保存します。
                        Utility.OutputAsSimpleStyle(kind, outputPath, query.ResultSet.Tables[0]);
                    }
                    break;
            }
        }

        /// <summary>
        /// 長距離リレーの試技毎の記録情報を指定したファイルに出力します。
        /// </summary>
        /// <param name="kind">データのカテゴリ。</param>
        /// <param name="subKind"></param>
        /// <param name="outputPath">出力先パス情報。</param>
        /// <param name="competitionNo">競技会Ｎｏ。</param>
        /// <param name="eventNo">競技Ｎｏ。</param>
        /// <param name="subNo">サブＮｏ。</param>
        /// <param name="roundNo">ラウンドＮｏ。</param>
        /// <param name="groupNo">組Ｎｏ。</param>
        /// <param name="isFinalSection">最終組か否か。</param>
        /// <param name="attemptNoList">試技Ｎｏの配列。</param>
        private static void OutputAttemptsResultOfLongRelayRace(
            DataKind kind,
            AppendixResultKind subKind,
            string outputPath,
            int competitionNo,
            int eventNo,
            int subNo,
            int roundNo,
            int groupNo,
            bool isFinalSection,
            params int[] attemptNoList)
        {
            // Only the two long relay sub-kinds produce output. Any other sub-kind leaves the file
            // untouched and does not create it.
            switch (subKind)
            {
                case AppendixResultKind.LongRelayRaceSection:
                case AppendixResultKind.LongRelayRaceSpot:
                    {
                        SQL_SELf125 query = new SQL_SELf125(new SQL_SELf125Parameters());
                        query.Parameters.TAIKAINO = competitionNo;
                        query.Parameters.KYOGINO = eventNo;
                        query.Parameters.SUBNO = subNo;
                        query.Parameters.ROUNDNO = roundNo;
                        query.Parameters.KUMINO = groupNo;
                        // Two attempt numbers are requested, so attemptNoList needs at least two
                        // elements. Rows are later read in pairs in the order the query returns
                        // them.
                        query.Parameters.SIGICOUNT = "2";
                        query.Parameters.SIGINO_1 = attemptNoList[0];
                        query.Parameters.SIGINO_2 = attemptNoList[1];

                        DataAccessClient.Evaluate(query);

                        // 各組のスタート時刻を引いて、秒に換算
                        SQL_SELf12e qryStartTime =
                            new SQL_SELf12e(new SQL_SELf12eParameters());
                        // The group's start time is used below to tell whether the second record
                        // in a pair simply equals start plus the first record.
                        qryStartTime.Parameters.TAIKAINO = competitionNo;
                        qryStartTime.Parameters.KYOGINO = eventNo;
                        qryStartTime.Parameters.SUBNO = subNo;
                        qryStartTime.Parameters.ROUNDNO = roundNo;
                        qryStartTime.Parameters.KUMINO = groupNo;

                        DataAccessClient.Evaluate(qryStartTime);

                        decimal startTime;
                        // decimal.MinValue or 0 in STARTTIME is treated as unset. In that case the
                        // start time comes from KAISI, an hour-minute string read as seconds since
                        // midnight.
                        if (qryStartTime[0].STARTTIME == decimal.MinValue || qryStartTime[0].STARTTIME == 0)
                        {
                            // KAISI is left-padded to four digits before parsing as HHmm. For
                            // example "930" becomes "0930", which is 09:30 and gives 34200
                            // seconds.
                            DateTime DT = DateTime.ParseExact(qryStartTime[0].KAISI.PadLeft(4, '0'), "HHmm", null);
                            startTime = Convert.ToDecimal(DT.TimeOfDay.TotalSeconds);
                        }
                        else
                        {
                            startTime = qryStartTime[0].STARTTIME;
                        }

                        // Comment text in EXTEND1 is encoded before the rows are read, so both
                        // output branches write the '&' form.
                        EncodeCommaSeparatorInValues(query.ResultSet.Tables[0].Rows, query.ResultSet.Tables[0].Columns["EXTEND1"]);

                        DataRowCollection srcRows = query.ResultSet.Tables[0].Rows;

                        // The total is the raw row count. The non-final branch reports one step
                        // per pair, so its progress stops at about half the total.
                        CSVDataAccess.TotalProgress = srcRows.Count;

                        // リストを出力先ファイルに保存します。
                        using (StreamWriter stream = new StreamWriter(File.Open(outputPath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
                        {
                            // The header comes from the long relay data definition, and
                            // InputAttemptsResultOfLongRelayRace skips this line.
                            stream.WriteLine(DataFormatter.GetDataDefinitionOf(kind).Format);

                            // For the final section, every row is written as is with an empty
                            // tenth column. For other sections, rows are paired.
                            if (isFinalSection)
                            {
                                foreach (DataRow row in srcRows)
                                {
                                    CSVDataAccess.ReportProgress(1);

                                    // Integer division turns the attempt number back into the
                                    // section number, so SIGINO 3 and 4 both give 1 and 5 gives 2.
                                    // The record is formatted for the event through
                                    // RecordAdapter.ConvertToString.
                                    stream.WriteLine(string.Format(
                                            "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                                            row["KYOGINO"],
                                            row["SUBNO"],
                                            row["ROUNDNO"],
                                            row["KUMINO"],
                                            row["LANE"],
                                            Convert.ToInt32(row["SIGINO"]) / 2,
                                            RecordAdapter.ConvertToString(
                                                Convert.ToDecimal(row["KIROKU"]),
                                                CodeCategory.EventCode,
                                                Convert.ToInt32(row["KYOGINO"])),
                                            row["EXTEND1"],
                                            row["EXTEND2"],
                                            string.Empty));
                                }
                            }
                            else
                            {
                                // Rows are taken two at a time, and only the first row of each
                                // pair is written. The second row only feeds the tenth column.
                                for (int i = 0; i < srcRows.Count; i += 2)
                                {
                                    CSVDataAccess.ReportProgress(1);

                                    string extend2;
                                    // An odd row count leaves the last row without a partner, and
                                    // its tenth column is empty.
                                    if (i + 1 == srcRows.Count)
                                    {
                                        extend2 = string.Empty;
                                    }
                                    else
                                    {
                                        // Start 36000 and first record 1200 give 37200. If the
                                        // second record is also 37200, the column stays empty. If
                                        // it is 37150.5, its integer part "37150" is written.
                                        extend2 = ((startTime
                                            + Convert.ToDecimal(srcRows[i]["KIROKU"])
                                                == Convert.ToDecimal(srcRows[i + 1]["KIROKU"]))
                                            ? string.Empty
                                            : ((int)Convert.ToDecimal(srcRows[i + 1]["KIROKU"])).ToString());
                                    }

                                    // Columns one to nine come from the first row of the pair.
                                    // Only the tenth column uses the partner row.
                                    stream.WriteLine(string.Format(
                                        "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                                        srcRows[i]["KYOGINO"],
                                        srcRows[i]["SUBNO"],
                                        srcRows[i]["ROUNDNO"],
                                        srcRows[i]["KUMINO"],
                                        srcRows[i]["LANE"],
                                        Convert.ToInt32(srcRows[i]["SIGINO"]) / 2,
                                        RecordAdapter.ConvertToString(
                                            Convert.ToDecimal(srcRows[i]["KIROKU"]),
                                            CodeCategory.EventCode,
                                            Convert.ToInt32(srcRows[i]["KYOGINO"])),
                                        srcRows[i]["EXTEND1"],
                                        srcRows[i]["EXTEND2"],
                                        extend2));
                                }
                            }
                        }
                    }
                    break;
                // Sub-kinds other than the two long relay kinds write nothing here.
                default:
                    {
                        // 現在なにもしないようになっています。
                    }
                    break;
            }
        }

        #endregion

        #region インポート

        /// <summary>
        /// 成績情報をＣＳＶファイルから入力します。
        /// </summary>
        /// <param name="data"></param>
        internal static void InputResultData(ResultData data)
        {
            // Any of the three files can be picked. The suffixes are stripped, so
            // "race_RESULT_LAP" becomes "race" and the three names are rebuilt from it. Each
            // occurrence of a suffix anywhere in the name is removed.
            string fileName = Path.GetFileNameWithoutExtension(data.Paths[0])
                .Replace("_LAP", string.Empty)
                .Replace("_SIGI", string.Empty)
                .Replace("_RESULT", string.Empty);
            string prefix = Path.Combine(Path.GetDirectoryName(data.Paths[0]), fileName);

            // These names match the ones OutputResultData builds from the same prefix.
            string resultInputPath = prefix + "_RESULT.csv";
            string resultLapInputPath = prefix + "_RESULT_LAP.csv";
            string resultSigiInputPath = prefix + "_RESULT_SIGI.csv";

            // 未入力の履歴となるデータを取得
            AssertCompetition(data.CompetitionNo);

            // AssertCompetition has already thrown if the competition does not exist, so no file
            // is read in that case. The round list loaded here is shared by every import method
            // for its round-number check.
            SQL_SELf119 qryRounds =
                new SQL_SELf119(new SQL_SELf119Parameters());
            qryRounds.Parameters.TAIKAINO = data.CompetitionNo;

            DataAccessClient.Evaluate(qryRounds);

            SQL_SELf107 qryLaps =
                new SQL_SELf107();

            // The lap master query takes no parameters. InputLapResult uses it to check lap
            // numbers.
            DataAccessClient.Evaluate(qryLaps);

            // Master data is reloaded before any record text is converted to a decimal.
            RecordAdapter.ReloadMasterData();

            switch (data.SubKind)
            {
                case AppendixResultKind.LongRelayRaceSection:
                case AppendixResultKind.LongRelayRaceSpot:
                    // The relay path shows no confirmation and opens its own transaction inside
                    // the called method.
                    InputAttemptsResultOfLongRelayRace(DataKind.AttemptsResultOfLongRelayRace, prefix + ".csv", data, qryRounds);
                    break;
                default:
                    {
                        // 確認メッセージ
                        DialogResult inputResult =
                            PrimaryGears.ShowQuestion(string.Empty, string.Format("ここでの入力に必要なファイルは以下の通りです。\r\n\r\n  {0}\r\n  {1}\r\n  {2}\r\n\r\n処理を続行しますか？", Path.GetFileName(resultInputPath), Path.GetFileName(resultLapInputPath), Path.GetFileName(resultSigiInputPath)), MessageBoxButtons.YesNo);

                        // Answering No returns before any file is opened or any row is written.
                        if (inputResult == DialogResult.No)
                        {
                            return;
                        }

                        // All three files are imported inside one transaction scope. The prompt
                        // above lists which files must exist.
                        using (TransactionScopeHolder scope = TransactionHelper.Scope)
                        {
                            // The && chain short-circuits: the lap file is read only if the result
                            // file succeeded, and the attempts file only if the lap file
                            // succeeded.
                            bool succeeded = (InputResult(DataKind.Result, resultInputPath, data, qryRounds))
                                && (InputLapResult(DataKind.LapResult, resultLapInputPath, data, qryRounds, qryLaps))
                                && (InputAttemptsResult(DataKind.AttemptsResult, resultSigiInputPath, data, qryRounds));

                            if (succeeded)
                            {
                                // Commit runs only when all three methods return true. A single
                                // rejected row in any file means nothing from this import is
                                // committed.
                                DataAccessClient.Commit();
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 着順登録情報の入力を行います。
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="inputPath"></param>
        /// <param name="data"></param>
        /// <param name="rounds"></param>
        private static bool InputResult(DataKind kind, string inputPath, ResultData data, SQL_SELf119 rounds)
        {
            // The flag starts true and is cleared by format, scope, round-master or write
            // failures. A record that fails conversion is skipped but leaves the flag unchanged.
            bool succeeded = true;

            // The file is opened read-only with FileShare.Read. A missing file throws out of the
            // method, and that abandons the import in InputResultData.
            using (StreamReader stream = new StreamReader(File.Open(inputPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // Progress is counted in bytes, with the file length as the total. Each processed
                // record then adds its UTF-8 byte count.
                CSVDataAccess.TotalProgress = (int)stream.BaseStream.Length;

                stream.ReadLine();
                int index = 1;

                for (; !stream.EndOfStream; index++)
                {
                    string record = stream.ReadLine();

                    // Blank lines and lines beginning with '#' are skipped. The for loop still
                    // increments index, so later line numbers stay correct.
                    if (string.IsNullOrEmpty(record) || (record.StartsWith("#"))) { continue; }

                    CSVDataAccess.ReportProgressRolling(Encoding.UTF8.GetByteCount(record));

                    // Parse returns an empty dictionary when the record does not fit the
                    // definition for this kind. Every key read below assumes a non-empty result.
                    var values = DataFormatter.Parse(kind, record);

                    if (values.Count == 0)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                        succeeded = false;
                        continue;
                    }

                    // A row belonging to another event, sub, round or group is rejected and not
                    // written.
                    if (!IsValidData(data, values))
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目は、現在操作中の画面から扱えるデータではありません。", DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                        succeeded = false;
                        continue;
                    }

                    // The round number must match one of the rounds loaded for the competition.
                    if (!Array.Exists(
                        rounds.Items,
                        unit => Utility.EqualValues(unit.ROUNDNO, values["ラウンドNO"])))
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目のラウンドNOはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                        succeeded = false;
                        continue;
                    }

                    // For the two event codes listed, a positive wind value without a sign gets a
                    // leading '+'. For example "1.2" becomes "+1.2", while "-0.5", "0" and "+1.2"
                    // are left unchanged.
                    if ((data.EventCode == AthleticEventMap.GetValue("TrackInWindy").Code) ||
                        (data.EventCode == AthleticEventMap.GetValue("JumpOfLength").Code))
                    {
                        if (!string.IsNullOrEmpty(values["EXTEND1"])
                            && (Convert.ToDouble(values["EXTEND1"]) > 0)
                            && (!values["EXTEND1"].StartsWith("+")))
                        {
                            values["EXTEND1"] = "+" + values["EXTEND1"];
                        }
                    }

                    // 記録の変換チェック。
                    decimal? kekkaKiroku;

                    try
                    {
                        // An empty record is stored as "0" before conversion, so it converts
                        // rather than failing.
                        if (string.IsNullOrEmpty(values["記録"]))
                        {
                            values["記録"] = "0";
                        }

                        // Mixed events convert the record by sub number under the mixed code
                        // category. All other events convert it by event code.
                        if (data.EventCode == AthleticEventMap.GetValue("Mixed").Code)
                        {
                            kekkaKiroku = RecordAdapter.ConvertToDecimal(values["記録"], CodeCategory.MixedEventCode, values["サブNO"]);
                        }
                        else
                        {
                            kekkaKiroku = RecordAdapter.ConvertToDecimal(values["記録"], CodeCategory.EventCode, values["競技コード"]);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A conversion error is reported and the row is skipped. Here, unlike the
                        // other checks, succeeded is not cleared.
                        CSVDataAccess.ReportNotice("{0}： {1}行目。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, index + 1, ex.Message);
                        continue;
                    }

                    try
                    {
                        // An insert is tried first. If it throws for any reason, the same values
                        // are sent as an update keyed by competition, event, sub, round, group and
                        // lane.
                        var insert = new SQL_INSf115(new SQL_INSf115Parameters());
                        insert.Parameters.TAIKAINO = data.CompetitionNo;
                        insert.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                        insert.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                        insert.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                        insert.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                        insert.Parameters.LANE = Utility.ConvertToInt32(values["レーン"]);
                        insert.Parameters.KIROKU = kekkaKiroku;
                        insert.Parameters.JYUNI = Utility.ConvertToNullableInt32(values["順位"]);
                        // The '&' written on export is turned back into ',' before storing the
                        // comment.
                        insert.Parameters.RCOMMENT = DecodeCommaSeparatorInValue(values["コメント"]);
                        insert.Parameters.PLUS = Utility.ConvertToNullableInt32(values["繰上げフラグ"]);
                        insert.Parameters.RANK = Utility.ConvertToNullableInt32(values["次ラウンド進出者のランキング"]);
                        insert.Parameters.SANKOKIROKU = values["参考記録"];
                        insert.Parameters.EXTEND1 = values["EXTEND1"];
                        insert.Parameters.EXTEND2 = values["EXTEND2"];
                        insert.Parameters.EXTEND3 = values["EXTEND3"];
                        insert.Parameters.EXTEND4 = values["EXTEND4"];
                        insert.Parameters.EXTEND5 = values["EXTEND5"];

                        DataAccessClient.Evaluate(insert);
                    }
                    catch
                    {
                        try
                        {
                            // The update carries exactly the same field values as the failed
                            // insert.
                            var update = new SQL_UPDf111(new SQL_UPDf111Parameters());
                            update.Parameters.TAIKAINO = data.CompetitionNo;
                            update.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                            update.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                            update.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                            update.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                            update.Parameters.LANE = Utility.ConvertToInt32(values["レーン"]);
                            update.Parameters.KIROKU = kekkaKiroku;
                            update.Parameters.JYUNI = Utility.ConvertToNullableInt32(values["順位"]);
                            update.Parameters.RCOMMENT = DecodeCommaSeparatorInValue(values["コメント"]);
                            update.Parameters.PLUS = Utility.ConvertToNullableInt32(values["繰上げフラグ"]);
                            update.Parameters.RANK = Utility.ConvertToNullableInt32(values["次ラウンド進出者のランキング"]);
                            update.Parameters.SANKOKIROKU = values["参考記録"];
                            update.Parameters.EXTEND1 = values["EXTEND1"];
                            update.Parameters.EXTEND2 = values["EXTEND2"];
                            update.Parameters.EXTEND3 = values["EXTEND3"];
                            update.Parameters.EXTEND4 = values["EXTEND4"];
                            update.Parameters.EXTEND5 = values["EXTEND5"];

                            DataAccessClient.Evaluate(update);
                        }
                        catch (Exception ex)
                        {
                            // Only when both the insert and the update fail is the row reported as
                            // invalid and succeeded cleared.
                            CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, index + 1, ex.Message);
                            succeeded = false;
                            continue;
                        }
                    }

                } // end of for

                // Returning false stops the && chain in InputResultData, so the lap and attempts
                // files are not read.
                return succeeded;
            }
        }

        /// <summary>
        /// 記録タイム情報を指定したファイルから入力します。
        /// </summary>
        /// <param name="kind">データのカテゴリ。</param>
        /// <param name="inputPath">入力元パス情報。</param>
        /// <param name="data">画面情報。</param>
        /// <param name="rounds">ラウンド情報。</param>
        /// <param name="lapMaster">ラップマスタ情報。</param>
        /// <returns></returns>
        private static bool InputLapResult(
            DataKind kind,
            string inputPath,
            ResultData data,
            SQL_SELf119 rounds,
            SQL_SELf107 lapMaster)
        {
            // Lap rows follow the same skip, validation and insert-then-update sequence as
            // InputResult, keyed additionally by lap number.
            bool succeeded = true;

            // This file is opened only after InputResult has returned true.
            using (StreamReader stream = new StreamReader(File.Open(inputPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                CSVDataAccess.TotalProgress = (int)stream.BaseStream.Length;

                // One header line is skipped, and line numbers are reported as index + 1, as in
                // InputResult.
                stream.ReadLine();

                int index = 1;

                for (; !stream.EndOfStream; index++)
                {
                    var record = stream.ReadLine();

                    if (string.IsNullOrEmpty(record) || (record.StartsWith("#"))) { continue; }

                    // Progress again adds each record's UTF-8 byte count toward the file length
                    // set above.
                    CSVDataAccess.ReportProgressRolling(Encoding.UTF8.GetByteCount(record));

                    var values = DataFormatter.Parse(kind, record);

                    if (values.Count == 0)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                        succeeded = false;
                        continue;
                    }

                    if (!IsValidData(data, values))
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目は、現在操作中の画面から扱えるデータではありません。", DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                        succeeded = false;
                        continue;
                    }

                    // Both the round number and the lap number must exist in their masters. Either
                    // one missing produces the same round-number notice.
                    if (!(
                        Array.Exists(
                            rounds.Items,
                            unit => Utility.EqualValues(unit.ROUNDNO, values["ラウンドNO"])) &&
                        Array.Exists(
                            lapMaster.Items,
                            unit => Utility.EqualValues(unit.LAPNO, values["ラップNO"]))))
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目のラウンドNOはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                        succeeded = false;
                        continue;
                    }

                    // 記録の変換チェック。
                    decimal? kekkaKiroku;

                    // Unlike InputResult, an empty record is not replaced with "0" before
                    // conversion.
                    try
                    {
                        if (data.EventCode == AthleticEventMap.GetValue("Mixed").Code)
                        {
                            kekkaKiroku = RecordAdapter.ConvertToDecimal(values["記録"], CodeCategory.MixedEventCode, values["サブNO"]);
                        }
                        else
                        {
                            kekkaKiroku = RecordAdapter.ConvertToDecimal(values["記録"], CodeCategory.EventCode, values["競技コード"]);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A conversion error skips the row without clearing succeeded.
                        CSVDataAccess.ReportNotice("{0}： {1}行目。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1), ex.Message);
                        continue;
                    }

                    try
                    {
                        // HOST and HOST2 are always stored empty on import. The flags are
                        // nullable, so an empty flag column is stored as null.
                        var insert = new SQL_INSf116(new SQL_INSf116Parameters());
                        insert.Parameters.TAIKAINO = data.CompetitionNo;
                        insert.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                        insert.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                        insert.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                        insert.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                        insert.Parameters.LAPNO = Utility.ConvertToInt32(values["ラップNO"]);
                        insert.Parameters.KIROKU = kekkaKiroku;
                        insert.Parameters.NUMBER = values["ナンバー"];
                        insert.Parameters.RCOMMENT = values["コメント"];
                        insert.Parameters.KYOGIFLG = Utility.ConvertToNullableInt32(values["競技FLG"]);
                        insert.Parameters.HOST = string.Empty;
                        insert.Parameters.KYOGIFLG2 = Utility.ConvertToNullableInt32(values["競技FLG2"]);
                        insert.Parameters.HOST2 = string.Empty;

                        DataAccessClient.Evaluate(insert);
                    }
                    catch
                    {
                        try
                        {
                            // The update sets the same fields, keyed by competition, event, sub,
                            // round, group and lap.
                            var update = new SQL_UPDf112(new SQL_UPDf112Parameters());
                            update.Parameters.TAIKAINO = data.CompetitionNo;
                            update.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                            update.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                            update.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                            update.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                            update.Parameters.LAPNO = Utility.ConvertToInt32(values["ラップNO"]);
                            update.Parameters.KIROKU = kekkaKiroku;
                            update.Parameters.NUMBER = values["ナンバー"];
                            update.Parameters.RCOMMENT = values["コメント"];
                            update.Parameters.KYOGIFLG = Utility.ConvertToNullableInt32(values["競技FLG"]);
                            update.Parameters.HOST = string.Empty;
                            update.Parameters.KYOGIFLG2 = Utility.ConvertToNullableInt32(values["競技FLG2"]);
                            update.Parameters.HOST2 = string.Empty;

                            DataAccessClient.Evaluate(update);
                        }
                        catch (Exception ex)
                        {
                            // The row fails only when both the insert and the update fail.
                            CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1), ex.Message);
                            succeeded = false;
                            continue;
                        }
                    }

                } // end of for

            }

            // The flag goes back to the && chain in InputResultData, which decides whether the
            // attempts file is read.
            return succeeded;
        }

        /// <summary>
        /// 試技毎の記録情報を指定したファイルから入力します。
        /// </summary>
        /// <param name="kind">データのカテゴリ。</param>
        /// <param name="inputPath">入力元パス情報。</param>
        /// <param name="data">画面情報。</param>
        /// <param name="rounds">ラウンド情報。</param>
        /// <returns></returns>
        private static bool InputAttemptsResult(DataKind kind, string inputPath, ResultData data, SQL_SELf119 rounds)
        {
            // Attempt rows are keyed by lane and attempt number on top of the event, sub, round
            // and group keys.
            bool succeeded = true;

            using (StreamReader stream = new StreamReader(File.Open(inputPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                CSVDataAccess.TotalProgress = (int)stream.BaseStream.Length;

                // The header is skipped, and notices report line index + 1.
                stream.ReadLine();

                int index = 1;

                for (; !stream.EndOfStream; index++)
                {
                    var record = stream.ReadLine();

                    if (string.IsNullOrEmpty(record) || (record.StartsWith("#"))) { continue; }

                    CSVDataAccess.ReportProgressRolling(Encoding.UTF8.GetByteCount(record));

                    var values = DataFormatter.Parse(kind, record);

                    if (values.Count == 0)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                        succeeded = false;
                        continue;
                    }

                    if (!IsValidData(data, values))
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目は、現在操作中の画面から扱えるデータではありません。", DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                        succeeded = false;
                        continue;
                    }

                    if (!Array.Exists(
                        rounds.Items,
                        unit => Utility.EqualValues(unit.ROUNDNO, values["ラウンドNO"])))
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目のラウンドNOはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                        succeeded = false;
                        continue;
                    }

                    // Only the event code used here gets the '+' prefix on a positive, unsigned
                    // EXTEND1, for example "0.8" becomes "+0.8". The wind event handled in
                    // InputResult is not included.
                    if ((data.EventCode == AthleticEventMap.GetValue("JumpOfLength").Code) &&
                        (!string.IsNullOrEmpty(values["EXTEND1"])
                        && (Convert.ToDouble(values["EXTEND1"]) > 0)
                        && (!values["EXTEND1"].StartsWith("+"))))
                    {
                        values["EXTEND1"] = "+" + values["EXTEND1"];
                    }

                    // 記録の変換チェック。
                    decimal? kekkaKiroku;

                    try
                    {
                        // Conversion follows the same mixed-versus-event choice as the other
                        // import methods.
                        if (data.EventCode == AthleticEventMap.GetValue("Mixed").Code)
                        {
                            kekkaKiroku = RecordAdapter.ConvertToDecimal(values["記録"], CodeCategory.MixedEventCode, values["サブNO"]);
                        }
                        else
                        {
                            kekkaKiroku = RecordAdapter.ConvertToDecimal(values["記録"], CodeCategory.EventCode, values["競技コード"]);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A conversion error skips the row without clearing succeeded.
                        CSVDataAccess.ReportNotice("{0}： {1}行目。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1), ex.Message);
                        continue;
                    }

                    try
                    {
                        var insert = new SQL_INSf117(new SQL_INSf117Parameters());
                        insert.Parameters.TAIKAINO = data.CompetitionNo;
                        insert.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                        insert.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                        insert.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                        insert.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                        insert.Parameters.LANE = Utility.ConvertToInt32(values["レーン"]);
                        insert.Parameters.SIGINO = Utility.ConvertToInt32(values["試技NO"]);
                        insert.Parameters.KIROKU = kekkaKiroku;
                        // EXTEND1 is the column encoded on export, so any '&' becomes ',' again
                        // here.
                        insert.Parameters.EXTEND1 = DecodeCommaSeparatorInValue(values["EXTEND1"]);
                        insert.Parameters.EXTEND2 = values["EXTEND2"];
                        insert.Parameters.EXTEND3 = values["EXTEND3"];
                        insert.Parameters.EXTEND4 = values["EXTEND4"];
                        insert.Parameters.EXTEND5 = values["EXTEND5"];

                        DataAccessClient.Evaluate(insert);
                    }
                    catch
                    {
                        try
                        {
                            // The update reuses the insert's values, keyed additionally by lane
                            // and attempt number.
                            var update = new SQL_UPDf113(new SQL_UPDf113Parameters());
                            update.Parameters.TAIKAINO = data.CompetitionNo;
                            update.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                            update.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                            update.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                            update.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                            update.Parameters.LANE = Utility.ConvertToInt32(values["レーン"]);
                            update.Parameters.SIGINO = Utility.ConvertToInt32(values["試技NO"]);
                            update.Parameters.KIROKU = kekkaKiroku;
                            update.Parameters.EXTEND1 = DecodeCommaSeparatorInValue(values["EXTEND1"]);
                            update.Parameters.EXTEND2 = values["EXTEND2"];
                            update.Parameters.EXTEND3 = values["EXTEND3"];
                            update.Parameters.EXTEND4 = values["EXTEND4"];
                            update.Parameters.EXTEND5 = values["EXTEND5"];

                            DataAccessClient.Evaluate(update);
                        }
                        catch (Exception ex)
                        {
                            // The row is reported and succeeded cleared only after both writes
                            // fail.
                            CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1), ex.Message);
                            succeeded = false;
                            continue;
                        }
                    }
                }
            }

            // Returning true here, after the two earlier files also succeeded, is what allows the
            // caller to commit.
            return succeeded;
        }

        /// <summary>
        /// 長距離リレーの試技毎の記録情報を指定したファイルから入力します。
        /// </summary>
        /// <param name="kind">データのカテゴリ。</param>
        /// <param name="inputPath">入力元パス情報。</param>
        /// <param name="data">画面情報。</param>
        /// <param name="rounds">ラウンド情報。</param>
        private static void InputAttemptsResultOfLongRelayRace(
            DataKind kind,
            string inputPath,
            ResultData data,
            SQL_SELf119 rounds)
        {
            // 組情報
            SQL_SELf12a qryGroups =
                new SQL_SELf12a(new SQL_SELf12aParameters());
            // Group rows for the whole competition are loaded once. Each CSV row then searches
            // them in memory for its start time.
            qryGroups.Parameters.TAIKAINO = data.CompetitionNo;

            DataAccessClient.Evaluate(qryGroups);

            // タイムトライアル情報
            SQL_SELf12d qryTimeTrialList =
                new SQL_SELf12d(new SQL_SELf12dParameters());
            // The time-trial lane list is also loaded once and is not refreshed within the loop.
            // Lanes inserted during this run are therefore not visible to later rows.
            qryTimeTrialList.Parameters.TAIKAINO = data.CompetitionNo;

            DataAccessClient.Evaluate(qryTimeTrialList);

            // The stream opens before the scope, so a missing file throws before any transaction
            // starts.
            using (StreamReader stream = new StreamReader(File.Open(inputPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // This path owns its transaction and commits it itself. InputResultData does not
                // wrap this call.
                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    bool succeeded = true;

                    // Progress is measured in bytes, with the file length as the total.
                    CSVDataAccess.TotalProgress = (int)stream.BaseStream.Length;

                    // One header line is skipped, and notices report index + 1 as the file line.
                    stream.ReadLine();

                    int index = 1;

                    for (; !stream.EndOfStream; index++)
                    {
                        var record = stream.ReadLine();

                        if (string.IsNullOrEmpty(record) || (record.StartsWith("#"))) { continue; }

                        CSVDataAccess.ReportProgressRolling(Encoding.UTF8.GetByteCount(record));

                        var values = DataFormatter.Parse(kind, record);

                        if (values.Count == 0)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1));
                            succeeded = false;
                            continue;
                        }

                        if (!IsValidData(data, values))
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目は、現在操作中の画面から扱えるデータではありません。", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1));
                            succeeded = false;
                            continue;
                        }

                        if (!Array.Exists(
                            rounds.Items,
                            unit => Utility.EqualValues(unit.ROUNDNO, values["ラウンドNO"])))
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目のラウンドNOはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1));
                            succeeded = false;
                            continue;
                        }

                        // The section number in the row must equal the section currently being
                        // edited. Rows for other sections are rejected and clear the success flag.
                        if (Utility.ConvertToInt32(values["区番号"]) != data.SpotNo)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目のデータが、現在扱っている中継所のものではありません。", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1));
                            succeeded = false;
                            continue;
                        }

                        // 記録の変換チェック。
                        decimal? kekkaKiroku;

                        try
                        {
                            // The record is always converted under the event code category. There
                            // is no mixed-event branch here.
                            kekkaKiroku = RecordAdapter.ConvertToDecimal(values["記録"], CodeCategory.EventCode, values["競技コード"]);
                        }
                        catch (Exception ex)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1), ex.Message);
                            continue;
                        }

                        //  区開始時刻を求める
                        //　TBL_KAKUTEI　に無ければ、TBL_KUMIの START_TIME　を使う
                        bool hasCorrectTime = false;
                        decimal ss;

                        // The section start time ss comes from the group's start time when 繰上タイム
                        // is empty. When 繰上タイム has a value, that value is used directly and marked
                        // with hasCorrectTime.
                        if (string.IsNullOrEmpty(values["繰上タイム"]))
                        {
                            // The matching group is found by event, sub, round and group number. A
                            // row with no group is rejected.
                            var t =
                                Array.Find<SQL_SELf12aUnit>(
                                    qryGroups.Items,
                                    unit => (unit.KYOGINO == Utility.ConvertToInt32(values["競技コード"])) &&
                                    (unit.SUBNO == Utility.ConvertToInt32(values["サブNO"])) &&
                                    (unit.ROUNDNO == Utility.ConvertToInt32(values["ラウンドNO"])) &&
                                    (unit.KUMINO == Utility.ConvertToInt32(values["組NO"])));

                            if (t == null)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目のデータに対応する組情報が存在しません。", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1));
                                succeeded = false;
                                continue;
                            }

                            // An unset STARTTIME (MinValue or 0) falls back to KAISI. For example
                            // "0800" gives 28800 seconds.
                            if ((t.STARTTIME == decimal.MinValue) || (t.STARTTIME == 0))
                            { // 区開始時間は、開始時刻を秒に換算したもの
                                DateTime DT = DateTime.ParseExact(t.KAISI.PadLeft(4, '0'), "HHmm", null);
                                ss = Convert.ToDecimal(DT.TimeOfDay.TotalSeconds);

                                Trace.WriteLine(string.Format("●区開始時刻算出： {0}区、TBL_KUMI.KAISIを参照({1})", data.SpotNo, ss));
                            }
                            else
                            { // 区開始時間は、do_startを秒に換算したもの
                                ss = t.STARTTIME;

                                Trace.WriteLine(string.Format("●区開始時刻算出： {0}区、TBL_KUMI.STARTTIMEを参照({1})", data.SpotNo, ss));
                            }
                        }
                        else
                        {
                            // A given 繰上タイム is stored as is and also replaces the
                            // start-plus-record value written for the next section below.
                            ss = Utility.ConvertToDecimal(values["繰上タイム"]);
                            hasCorrectTime = true;

                            Trace.WriteLine(string.Format("●区開始時刻算出： {0}区、繰上タイムあり({1})", data.SpotNo, ss));
                        }

                        // 奇数走者記録（スタートレーン）
                        if (!Array.Exists(
                            qryTimeTrialList.Items,
                            unit => (unit.KYOGINO == Utility.ConvertToInt32(values["競技コード"])) &&
                            (unit.SUBNO == Utility.ConvertToInt32(values["サブNO"])) &&
                            (unit.ROUNDNO == Utility.ConvertToInt32(values["ラウンドNO"])) &&
                            (unit.KUMINO == Utility.ConvertToInt32(values["組NO"])) &&
                            (unit.LANE == Utility.ConvertToInt32(values["レーン"]))))
                        {
                            // 組有り＋レーン無し→追加入力（タイムトライアル登録）
                            var insert = new SQL_INSf11b(new SQL_INSf11bParameters());
                            // The lane row is inserted only when the in-memory list loaded at the
                            // start has no entry for this group and lane. This insert has no
                            // fallback: if it throws, the exception leaves the method.
                            insert.Parameters.TAIKAINO = data.CompetitionNo;
                            insert.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                            insert.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                            insert.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                            insert.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                            insert.Parameters.LANE = Utility.ConvertToInt32(values["レーン"]);

                            DataAccessClient.Evaluate(insert);
                        }

                        // Only section 1 writes a start slot. Later sections get their start slot
                        // from the previous section's row, which writes number × 2 + 1.
                        if (data.SpotNo == 1)
                        {
                            // スタートタイムを登録（奇数区記録テーブルでもあり）
                            try
                            {
                                var insert = new SQL_INSf117(new SQL_INSf117Parameters());
                                insert.Parameters.TAIKAINO = data.CompetitionNo;
                                insert.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                                insert.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                                insert.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                                insert.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                                insert.Parameters.LANE = Utility.ConvertToInt32(values["レーン"]);
                                // Section 1 gives slot 1 × 2 − 1 = 1, which holds the start time
                                // ss.
                                insert.Parameters.SIGINO = Utility.ConvertToInt32(values["区番号"]) * 2 - 1;
                                insert.Parameters.KIROKU = ss;
                                insert.Parameters.EXTEND1 = DecodeCommaSeparatorInValue(values["コメント"]);
                                insert.Parameters.EXTEND2 = string.Empty;
                                insert.Parameters.EXTEND3 = string.Empty;
                                insert.Parameters.EXTEND4 = string.Empty;
                                insert.Parameters.EXTEND5 = string.Empty;

                                DataAccessClient.Evaluate(insert);
                            }
                            catch
                            {
                                try
                                {
                                    // On insert failure the same slot is updated with ss and the
                                    // decoded comment.
                                    var update = new SQL_UPDf113(new SQL_UPDf113Parameters());
                                    update.Parameters.TAIKAINO = data.CompetitionNo;
                                    update.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                                    update.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                                    update.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                                    update.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                                    update.Parameters.LANE = Utility.ConvertToInt32(values["レーン"]);
                                    update.Parameters.SIGINO = Utility.ConvertToInt32(values["区番号"]) * 2 - 1;
                                    update.Parameters.KIROKU = ss;
                                    update.Parameters.EXTEND1 = DecodeCommaSeparatorInValue(values["コメント"]);
                                    update.Parameters.EXTEND2 = string.Empty;
                                    update.Parameters.EXTEND3 = string.Empty;
                                    update.Parameters.EXTEND4 = string.Empty;
                                    update.Parameters.EXTEND5 = string.Empty;

                                    DataAccessClient.Evaluate(update);
                                }
                                catch (Exception ex)
                                {
                                    // The continue skips the passing-time and next-start writes
                                    // for this row.
                                    CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1), ex.Message);
                                    succeeded = false;
                                    continue;
                                }
                            }
                        }

                        //  通過タイム　（偶数走者の記録）
                        try
                        {
                            var insert = new SQL_INSf117(new SQL_INSf117Parameters());
                            insert.Parameters.TAIKAINO = data.CompetitionNo;
                            insert.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                            insert.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                            insert.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                            insert.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                            insert.Parameters.LANE = Utility.ConvertToInt32(values["レーン"]);
                            // The passing record goes in slot section × 2, so section 3 writes
                            // slot 6. Export later divides by 2 to get 3 back.
                            insert.Parameters.SIGINO = Utility.ConvertToInt32(values["区番号"]) * 2;
                            insert.Parameters.KIROKU = kekkaKiroku;
                            insert.Parameters.EXTEND1 = DecodeCommaSeparatorInValue(values["コメント"]);
                            // The passing rank is stored in EXTEND2. The comment goes in EXTEND1
                            // with '&' decoded back to ','.
                            insert.Parameters.EXTEND2 = values["通過順位"];
                            insert.Parameters.EXTEND3 = string.Empty;
                            insert.Parameters.EXTEND4 = string.Empty;
                            insert.Parameters.EXTEND5 = string.Empty;

                            DataAccessClient.Evaluate(insert);

                            Trace.WriteLine(string.Format("Insert区＞ LANE：{0} SIGINO：{1}", insert.Parameters.LANE, insert.Parameters.SIGINO));
                        }
                        catch
                        {
                            try
                            {
                                // The update writes the same even slot keyed by lane and section.
                                var update = new SQL_UPDf113(new SQL_UPDf113Parameters());
                                update.Parameters.TAIKAINO = data.CompetitionNo;
                                update.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                                update.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                                update.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                                update.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                                update.Parameters.LANE = Utility.ConvertToInt32(values["レーン"]);
                                update.Parameters.SIGINO = Utility.ConvertToInt32(values["区番号"]) * 2;
                                update.Parameters.KIROKU = kekkaKiroku;
                                update.Parameters.EXTEND1 = DecodeCommaSeparatorInValue(values["コメント"]);
                                update.Parameters.EXTEND2 = values["通過順位"];
                                update.Parameters.EXTEND3 = string.Empty;
                                update.Parameters.EXTEND4 = string.Empty;
                                update.Parameters.EXTEND5 = string.Empty;

                                DataAccessClient.Evaluate(update);

                                Trace.WriteLine(string.Format("Update区＞ LANE：{0} SIGINO：{1}", update.Parameters.LANE, update.Parameters.SIGINO));
                            }
                            catch (Exception ex)
                            {
                                // A failed update clears succeeded and skips the next-start write.
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1), ex.Message);
                                succeeded = false;
                                continue;
                            }
                        }

                        // The final section writes no next-start slot.
                        if (data.SpotNo != data.FinalSpotNo)
                        {
                            //  走者が区予定数に満たない場合は、
                            //  区間順位決定記録を次区のスタートタイムとして記録する（そうしないと記録一覧にスタートタイムが表示されない）
                            try
                            {
                                var insert = new SQL_INSf117(new SQL_INSf117Parameters());
                                insert.Parameters.TAIKAINO = data.CompetitionNo;
                                insert.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                                insert.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                                insert.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                                insert.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                                insert.Parameters.LANE = Utility.ConvertToInt32(values["レーン"]);
                                // Section 2 writes slot 5. With ss 36000 and record 1500 it stores
                                // 37500. With 繰上タイム 37800 it stores 37800 and does not add the
                                // record.
                                insert.Parameters.SIGINO = Utility.ConvertToInt32(values["区番号"]) * 2 + 1;
                                insert.Parameters.KIROKU = ss;
                                // KIROKU is nullable, so if the converted record is null, the sum
                                // is null as well.
                                if (!hasCorrectTime) // 繰り上げの時には加算しない
                                {
                                    insert.Parameters.KIROKU += kekkaKiroku;
                                }
                                insert.Parameters.EXTEND1 = string.Empty;
                                insert.Parameters.EXTEND2 = string.Empty;
                                insert.Parameters.EXTEND3 = string.Empty;
                                insert.Parameters.EXTEND4 = string.Empty;
                                insert.Parameters.EXTEND5 = string.Empty;

                                DataAccessClient.Evaluate(insert);
                            }
                            catch
                            {
                                try
                                {
                                    // The update repeats the same slot and value rule as the
                                    // insert.
                                    var update = new SQL_UPDf113(new SQL_UPDf113Parameters());
                                    update.Parameters.TAIKAINO = data.CompetitionNo;
                                    update.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                                    update.Parameters.SUBNO = Utility.ConvertToInt32(values["サブNO"]);
                                    update.Parameters.ROUNDNO = Utility.ConvertToInt32(values["ラウンドNO"]);
                                    update.Parameters.KUMINO = Utility.ConvertToInt32(values["組NO"]);
                                    update.Parameters.LANE = Utility.ConvertToInt32(values["レーン"]);
                                    update.Parameters.SIGINO = Utility.ConvertToInt32(values["区番号"]) * 2 + 1;
                                    update.Parameters.KIROKU = ss;
                                    if (!hasCorrectTime) // 繰り上げの時には加算しない
                                    {
                                        update.Parameters.KIROKU += kekkaKiroku;
                                    }
                                    update.Parameters.EXTEND1 = string.Empty;
                                    update.Parameters.EXTEND2 = string.Empty;
                                    update.Parameters.EXTEND3 = string.Empty;
                                    update.Parameters.EXTEND4 = string.Empty;
                                    update.Parameters.EXTEND5 = string.Empty;

                                    DataAccessClient.Evaluate(update);
                                }
                                catch (Exception ex)
                                {
                                    // A failure here clears succeeded, so the transaction is not
                                    // committed.
                                    CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, (index + 1), ex.Message);
                                    succeeded = false;
                                    continue;
                                }
                            }
                        }
                    } // end of for

                    // Commit runs only when no row cleared the flag. Rows skipped for record
                    // conversion do not block it.
                    if (succeeded)
                    {
                        DataAccessClient.Commit();
                    }
                }
            }
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 指定した競技会のデータが存在しているか確認します。
        /// </summary>
        /// <param name="competitionNo">競技会Ｎｏ。</param>
        private static void AssertCompetition(int competitionNo)
        {
            // The lookup is keyed only by competition number. InputResultData calls this before
            // any master data or file is read.
            var query = new SQL_SELf10f(new SQL_SELf10fParameters());
            query.Parameters.TAIKAINO = competitionNo;

            DataAccessClient.Evaluate(query);

            // An empty result throws an Exception carrying the competition number. Nothing in this
            // class catches it.
            if (query.Items.Length == 0)
            {
                throw new Exception(string.Format("指定された競技会No【{0}】の競技会情報は存在しません。", competitionNo));
            }
        }

        /// <summary>
        /// ＣＳＶの１列にコンマがあると仕様がＣＳＶの切り分けに影響が出ます。
        /// エンコードして内容を保存します。
        /// </summary>
        /// <param name="rows">行情報。</param>
        /// <param name="column">変換対象の列情報。</param>
        private static void EncodeCommaSeparatorInValues(DataRowCollection rows, DataColumn column)
        {
            // Each row is changed in place in the DataTable, so the caller writes the encoded
            // value. For example "A,B" becomes "A&B".
            foreach (DataRow dr in rows)
            {
                // ToString turns a DBNull into an empty string, which holds no comma and is left
                // alone.
                string value = dr[column].ToString();
                if (value.Contains(","))
                {
                    dr[column] = value.Replace(",", agentSeparatorOfValue);
                }
            }
        }

        /// <summary>
        ///　データベースに格納されている値をＣＳＶ用にデコードします。
        /// </summary>
        /// <param name="value">変換を行う値。</param>
        private static string DecodeCommaSeparatorInValue(string value)
        {
            // Null and empty values are returned unchanged. Every '&' becomes ',', so "A&B" reads
            // back as "A,B", including any '&' that was in the stored text before export.
            return (!string.IsNullOrEmpty(value) && value.Contains(agentSeparatorOfValue)) ? value.Replace(agentSeparatorOfValue, ",") : value;
        }

        /// <summary>
        /// 現在操作中の競技会などの情報と、ＣＳＶファイルの情報が整合しているかを調べます。
        /// </summary>
        /// <param name="verifier">照会クエリ。</param>
        /// <param name="values">照会データ内容。</param>
        /// <returns>正しいフォーマットならば真。</returns>
        private static bool IsValidData(ResultData verifier, Dictionary<string, string> values)
        {
            // All four screen values must match the row after integer conversion. A row from
            // another event, sub, round or group is rejected by every import method.
            return ((verifier.EventNo == Utility.ConvertToInt32(values["競技コード"])) &&
                (verifier.SubNo == Utility.ConvertToInt32(values["サブNO"])) &&
                (verifier.RoundNo == Utility.ConvertToInt32(values["ラウンドNO"])) &&
                (verifier.GroupNo == Utility.ConvertToInt32(values["組NO"])));
        }

        #endregion

    } // end of static class ResultRegistration
}
