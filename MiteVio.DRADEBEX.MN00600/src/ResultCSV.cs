/*
 * Exports competition results to a Shift-JIS CSV file at a path the user picks in a save dialog.
 * OutputCSV proposes a file name, shows the dialog, then branches on the event classification code
 * (SYUMOKUKUBUN) to one writer per event family. Each writer loads the comment master (SEL060a),
 * queries one row per competitor or team, and writes a header line followed by one data line per
 * row. When rows carry a variable number of trailing blocks (attempts, gate splits, relay members,
 * sections, medley components), the writer buffers the lines first. It then widens the header by
 * as many repeated block definitions as the longest row needs. The medley writer then appends
 * sections for its component events to the same open file through the StreamWriter overloads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.MN00600
{
    #region リザルトCSVクラス

    /// <summary>
    /// リザルトCSVクラス
    /// </summary>
    internal class ResultCSV
    {
        #region リザルトCSVの出力種類
        /// <summary>
        /// リザルトCSVの出力種類
        /// </summary>
        internal enum ResultCSVType
        {
            /// <summary>
            /// タイムテーブル単位
            /// </summary>
            TimeTable,
            /// <summary>
            /// 種目単位
            /// </summary>
            AthleticEvent,
        }
        #endregion

        #region プライベート変数

        /// <summary>
        /// Starting folder that the overload without a path argument hands to the dialog. It is
        /// private and only read in this class, so that overload always opens the dialog here.
        /// </summary>
        private static string currentPath = @"C:\";

        private static string savePath = string.Empty;

        #endregion


        #region パブリックメソッド

        /// <summary>
        /// リザルトCSV出力を行う
        /// </summary>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <param name="dataTimeStr">データ出力日時文字列</param>
        /// <param name="isExecute">出力を行ったか</param>
        /// <returns>出力先選択ダイアログで選択された出力先</returns>
        public static string OutputCSV(ResultCSVType type, ResultCSVParameter param, string dataTimeStr, ref bool isExecute)
        {
            // The ref flag is only ever set to true, and only after a confirmed save. A caller
            // must initialise it to false, because on cancel its incoming value stays as it was.
            return OutputCSV(type, param, dataTimeStr, currentPath, ref isExecute);
        }

        /// <summary>
        /// リザルトCSV出力を行う
        /// </summary>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <param name="dataTimeStr">データ出力日時文字列</param>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="isExecute">出力を行ったか</param>
        /// <returns>出力先選択ダイアログで選択された出力先</returns>
        public static string OutputCSV(ResultCSVType type, ResultCSVParameter param, string dataTimeStr, string path, ref bool isExecute)
        {
            // Everything from building the dialog to writing the file sits in this try, so a
            // failure in any writer or query reaches the single handler below.
            try
            {
                CustomSaveFileDialog dialog = new CustomSaveFileDialog();

                // ダイアログのデフォルトフォルダ、ファイル名、フィルターを設定
                dialog.InitialDirectory = path;
                // Filter and DefaultExt together limit the dialog to .csv names and add the
                // extension when the user types a name without one.
                dialog.Title = "保存するファイル名を入力して下さい。";
                dialog.Filter = "カンマ区切りテキスト(*.csv)|*.csv";
                dialog.DefaultExt = "csv";
                // For a per-timetable export the heat number goes into the name. With stamp T,
                // event E, round R and KUMINO 3, the proposed name is "T_E_R_3組.csv". If type is
                // neither enum member, FileName is left at the dialog's default.
                if (ResultCSVType.TimeTable == type)
                {
                    // ファイル名を作成
                    dialog.FileName = string.Format("{0}_{1}_{2}_{3}組.csv",
                                      dataTimeStr, param.KYOGIMEI, param.ROUNDMEI, param.KUMINO.ToString());
                }
                else if (ResultCSVType.AthleticEvent == type)
                {
                    // A per-event export covers the whole round, so the heat part is dropped: the
                    // same inputs give "T_E_R.csv".
                    dialog.FileName = string.Format("{0}_{1}_{2}.csv",
                                      dataTimeStr, param.KYOGIMEI, param.ROUNDMEI);
                }

                // The dialog blocks until closed. Only OK leads to writing; any other result
                // returns an empty string and writes nothing.
                DialogResult result = dialog.ShowDialog();
                if (DialogResult.OK == result)
                {
                    // 追い風参考記録種目のリザルトCSVを出力する
                    if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code)
                    {
                        // Each branch compares SYUMOKUKUBUN with a code looked up by key in
                        // AthleticEventMap at call time, and the first match wins. Windy track,
                        // windless track, lap-timed track and the lap-separate branch below all
                        // end in the same plain writer, which has no trailing blocks.
                        OutputTrackInWindy(dialog.FileName, type, param);
                    }
                    // 追い風記録なし種目のリザルトCSVを出力する
                    else if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code)
                    {
                        OutputTrackInWindless(dialog.FileName, type, param);
                    }
                    // 途中計時種目のリザルトCSVを出力する
                    else if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code)
                    {
                        OutputTrackWithLap(dialog.FileName, type, param);
                    }
                    // リレー種目のリザルトCSVを出力する
                    else if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                    {
                        // Relay rows get one block per team member appended after the common
                        // columns, so the header grows to the largest member count.
                        OutputRelay(dialog.FileName, type, param);
                    }
                    // 跳躍(高さ)種目のリザルトCSVを出力する
                    else if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code)
                    {
                        // High-jump style output has its own writer because its attempt blocks
                        // come from a different query (SEL1405) and format attempt marks
                        // differently from length and throwing events.
                        OutputJumpOfHeight(dialog.FileName, type, param);
                    }
                    // 跳躍(距離)種目のリザルトCSVを出力する
                    else if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                    {
                        // Length jumps and throws share one writer; each competitor's attempts
                        // come from SEL1404.
                        OutputJumpOfLength(dialog.FileName, type, param);
                    }
                    // 投てき種目のリザルトCSVを出力する
                    else if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("Throwing").Code)
                    {
                        OutputThrowing(dialog.FileName, type, param);
                    }
                    // メドレーリレー種目のリザルトCSVを出力する
                    else if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                    {
                        // The medley branch writes a ranked totals table and then, into the same
                        // file, one section per component event.
                        OutputMixed(dialog.FileName, type, param);
                    }
                    // ロード種目のリザルトCSVを出力する
                    else if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("RoadRace").Code)
                    {
                        // Road and race-walking events share the gate-split writer, which appends
                        // one block per gate passage from SEL1406.
                        OutputRoadRace(dialog.FileName, type, param);
                    }
                    // 競歩種目のリザルトCSVを出力する
                    else if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("WalkingRace").Code)
                    {
                        OutputWalkingRace(dialog.FileName, type, param);
                    }
                    // 長距離リレー種目のリザルトCSVを出力する
                    else if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                    {
                        // The long relay export always reads heat 1. KUMINO on param is
                        // overwritten before the writer runs, because GetLongRelayRace filters
                        // teams by param.KUMINO. Example: KUMINO 4 becomes 1, and 1 is left
                        // untouched. The proposed file name was built earlier, so a timetable name
                        // can still end in "_4組".
                        if (param.KUMINO != 1)
                        {
                            param.KUMINO = 1;
                        }
                        OutputLongRelayRace(dialog.FileName, type, param);
                    }
                    // トラック着順完時種目のリザルトCSVを出力する
                    else if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code)
                    {
                        OutputTrackLapSeparate(dialog.FileName, type, param);
                    }

                    // A classification code that matches none of the branches writes no file but
                    // still reaches here, returns the folder and sets the flag.
                    // Path.GetDirectoryName turns "C:\out\a.csv" into "C:\out", so the caller gets
                    // the folder rather than the file.
                    string savePath = Path.GetDirectoryName(dialog.FileName);
                    isExecute = true;
                    return savePath;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception e)
            {
                // The error is logged with its exception, an error dialog is shown, and then the
                // exception is rethrown with its original stack. The caller therefore sees the
                // failure after the user has been told about it.
                LogSender.SendTraceLog(TraceType.error, "リザルトCSV", e);
                PrimaryGears.ShowError("", "リザルトCSVの出力に失敗しました。");
                throw;
            }
        }

        /// <summary>
        /// TrackInwindyまんまほぼ、なんだけど何かが違うのでコモン化できん +++ｲﾔﾝ
        /// </summary>
        private static void OutputTrackCommon(string path, ResultCSVType type, ResultCSVParameter param)
        {
            // The comment master is read once per file and passed to every row conversion. Comment
            // numbers stored on a row become abbreviations by lookup in this set.
            SQL_SEL060a dataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

            // FileMode.Create replaces any existing file of that name. The using block disposes
            // the writer, which flushes the Shift-JIS text and closes the file stream.
            using (StreamWriter sw = new StreamWriter(File.Open(path, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                // フォーマット定義行書き込み
                sw.WriteLine(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.Common).Format);

                // GetCommonData runs SEL1401 for one heat or SEL1402 for the whole round,
                // depending on type. Only the first table is read, and lines appear in the query's
                // row order.
                DataSet commonData = GetCommonData(param, type);
                // Plain track rows have no trailing blocks, so the header is already final. Each
                // row can be written straight to the file as soon as it is converted.
                foreach (DataRow row in commonData.Tables[0].Rows)
                {
                    sw.WriteLine(ConvertDataRowToCSVStringForCommon(row, param, dataSEL060a));
                }
            }
        }

        /// <summary>
        /// 跳躍(距離)、投てきまんまほぼ、なんだけど何かが違うのでコモン化できん +++ｲﾔﾝ
        /// </summary>
        private static void OutputJumpOfLengthThrowing(string path, ResultCSVType type, ResultCSVParameter param)
        {
            SQL_SEL060a dataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

            using (StreamWriter sw = new StreamWriter(File.Open(path, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                // フォーマット定義行書き込み
                StringBuilder sbHeader = new StringBuilder(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.Common).Format);

                // Unlike the plain track writer, this one buffers every data line in sbData. The
                // header's length depends on the largest attempt count, which is known only after
                // all rows are read.
                DataSet commonData = GetCommonData(param, type);
                // Holds the highest attempt count seen on any competitor, so the header labels
                // every column of the widest line.
                int maxSigi = 0;
                StringBuilder sbData = new StringBuilder();
                foreach (DataRow row in commonData.Tables[0].Rows)
                {
                    StringBuilder sb = new StringBuilder(ConvertDataRowToCSVStringForCommon(row, param, dataSEL060a));

                    // Attempts are fetched per competitor, keyed by the heat and lane of that row
                    // rather than by param.KUMINO. A per-event export over several heats therefore
                    // gets each competitor's own attempts. A DBNull heat or lane makes
                    // Convert.ToInt32 throw.
                    DataSet sigiData = GetJumpOfLengthThrowingSigiData(param, Convert.ToInt32(row["KUMINO"]),
                        Convert.ToInt32(row["LANE"]));

                    int sigiCount = 0;
                    foreach (DataRow sigi in sigiData.Tables[0].Rows)
                    {
                        // Each attempt block starts with its own comma, so it can be appended
                        // directly after the common columns, which end without one.
                        sb.Append(ConvertDataRowToCSVStringForJumpOfLengthThrowing(sigi));
                        sigiCount++;
                    }
                    if (maxSigi < sigiCount)
                    {
                        maxSigi = sigiCount;
                    }
                    sbData.AppendLine(sb.ToString());
                }

                // Example: if three competitors have 3, 6 and 4 attempts, the header becomes the
                // common definition plus six AttemptResult definitions. The shorter lines simply
                // end earlier than the header.
                for (int i = 0; i < maxSigi; i++)
                {
                    sbHeader.Append(",");
                    sbHeader.Append(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.AttemptResult).Format);
                }
                // The header must go out before the buffered data. That is why both builders are
                // kept until the loop above has finished.
                sw.WriteLine(sbHeader.ToString());
                sw.Write(sbData.ToString());
            }
        }

        /// <summary>
        /// 競歩、ロードまんまほぼ、なんだけど何かが違うのでコモン化できん +++ｲﾔﾝ
        /// </summary>
        private static void OutputRoadWalking(string path, ResultCSVType type, ResultCSVParameter param)
        {
            SQL_SEL060a dataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

            using (StreamWriter sw = new StreamWriter(File.Open(path, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                // フォーマット定義行書き込み
                StringBuilder sbHeader = new StringBuilder(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.Common).Format);

                // Same buffering pattern as the attempt writer, but each competitor's trailing
                // blocks are gate passages read from SEL1406 by heat and lane.
                DataSet commonData = GetCommonData(param, type);
                int maxSigi = 0;
                StringBuilder sbData = new StringBuilder();
                foreach (DataRow row in commonData.Tables[0].Rows)
                {
                    StringBuilder sb = new StringBuilder(ConvertDataRowToCSVStringForCommon(row, param, dataSEL060a));

                    DataSet sigiData = GetGetWayData(param, Convert.ToInt32(row["KUMINO"]),
                        Convert.ToInt32(row["LANE"]));

                    int sigiCount = 0;
                    foreach (DataRow sigi in sigiData.Tables[0].Rows)
                    {
                        // Gate blocks are three fields wide, and the split time is formatted with
                        // the event's recording unit taken from param.
                        sb.Append(ConvertDataRowToCSVStringForGetWay(sigi, param));
                        sigiCount++;
                    }
                    if (maxSigi < sigiCount)
                    {
                        maxSigi = sigiCount;
                    }
                    sbData.AppendLine(sb.ToString());
                }

                for (int i = 0; i < maxSigi; i++)
                {
                    sbHeader.Append(",");
                    // The header repeats the GateWay definition once for each gate on the
                    // competitor with the most passages.
                    sbHeader.Append(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.GateWay).Format);
                }
                sw.WriteLine(sbHeader.ToString());
                sw.Write(sbData.ToString());
            }
        }

        /// <summary>
        /// 追い風参考記録付き種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputTrackInWindy(string path, ResultCSVType type, ResultCSVParameter param)
        {
            OutputTrackCommon(path, type, param);
        }

        /// <summary>
        /// 追い風記録なし種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputTrackInWindless(string path, ResultCSVType type, ResultCSVParameter param)
        {
            OutputTrackCommon(path, type, param);
        }

        /// <summary>
        /// 途中計時付き種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputTrackWithLap(string path, ResultCSVType type, ResultCSVParameter param)
        {
            OutputTrackCommon(path, type, param);
        }

        /// <summary>
        /// リレー種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputRelay(string path, ResultCSVType type, ResultCSVParameter param)
        {
            // フォーマット定義、共通データ取得
            SQL_SEL060a dataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

            // CSVファイル出力
            using (StreamWriter sw = new StreamWriter(File.Open(path, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                // フォーマット定義行書き込み
                StringBuilder sbHeader = new StringBuilder(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.Common).Format);

                // Relay rows are teams; with IsTeam true, the common converter places the team
                // number and name in the team columns.
                DataSet commonData = GetCommonData(param, type);
                int maxOrder = 0;
                StringBuilder sbData = new StringBuilder();
                foreach (DataRow row in commonData.Tables[0].Rows)
                {
                    StringBuilder sb = new StringBuilder(ConvertDataRowToCSVStringForCommon(row, param, dataSEL060a));

                    // SEL1403 returns the members running for the team at this heat and lane.
                    // Their number sets how many member blocks follow on that line.
                    DataSet orderData = GetOrderData(param, Convert.ToInt32(row["KUMINO"]),
                        Convert.ToInt32(row["LANE"]));

                    int orderCount = 0;
                    foreach (DataRow order in orderData.Tables[0].Rows)
                    {
                        sb.Append(ConvertDataRowToCSVStringForOrder(order));
                        orderCount++;
                    }
                    if (maxOrder < orderCount)
                    {
                        maxOrder = orderCount;
                    }
                    sbData.AppendLine(sb.ToString());
                }

                for (int i = 0; i < maxOrder; i++)
                {
                    sbHeader.Append(",");
                    // One RelayOrder definition is appended for each member position found on the
                    // widest team. A team with fewer members leaves the remaining header columns
                    // without data.
                    sbHeader.Append(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.RelayOrder).Format);
                }
                sw.WriteLine(sbHeader.ToString());
                sw.Write(sbData.ToString());
            }
        }

        /// <summary>
        /// トラック着順完時種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputTrackLapSeparate(string path, ResultCSVType type, ResultCSVParameter param)
        {
            OutputTrackCommon(path, type, param);
        }

        /// <summary>
        /// 跳躍(高さ)種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputJumpOfHeight(string path, ResultCSVType type, ResultCSVParameter param)
        {
            SQL_SEL060a dataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

            using (StreamWriter sw = new StreamWriter(File.Open(path, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                // フォーマット定義行書き込み
                StringBuilder sbHeader = new StringBuilder(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.Common).Format);

                // Same per-competitor buffering as the length and throwing writer; only the
                // attempt query and the block converter differ.
                DataSet commonData = GetCommonData(param, type);
                int maxSigi = 0;
                StringBuilder sbData = new StringBuilder();
                foreach (DataRow row in commonData.Tables[0].Rows)
                {
                    StringBuilder sb = new StringBuilder(ConvertDataRowToCSVStringForCommon(row, param, dataSEL060a));

                    DataSet sigiData = GetJumpOfHeightSigiData(param, Convert.ToInt32(row["KUMINO"]),
                        Convert.ToInt32(row["LANE"]));

                    int sigiCount = 0;
                    foreach (DataRow sigi in sigiData.Tables[0].Rows)
                    {
                        // High-jump blocks carry the bar height, a count field from EXTEND2 and
                        // the attempt marks decoded from EXTEND1.
                        sb.Append(ConvertDataRowToCSVStringForJumpOfHeight(sigi));
                        sigiCount++;
                    }
                    if (maxSigi < sigiCount)
                    {
                        maxSigi = sigiCount;
                    }
                    sbData.AppendLine(sb.ToString());
                }

                for (int i = 0; i < maxSigi; i++)
                {
                    sbHeader.Append(",");
                    sbHeader.Append(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.AttemptResult).Format);
                }
                sw.WriteLine(sbHeader.ToString());
                sw.Write(sbData.ToString());
            }
        }

        /// <summary>
        /// 跳躍(距離)種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputJumpOfLength(string path, ResultCSVType type, ResultCSVParameter param)
        {
            OutputJumpOfLengthThrowing(path, type, param);
        }

        /// <summary>
        /// 投てき種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputThrowing(string path, ResultCSVType type, ResultCSVParameter param)
        {
            OutputJumpOfLengthThrowing(path, type, param);
        }

        /// <summary>
        /// ロード種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputRoadRace(string path, ResultCSVType type, ResultCSVParameter param)
        {
            OutputRoadWalking(path, type, param);
        }

        /// <summary>
        /// 競歩種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputWalkingRace(string path, ResultCSVType type, ResultCSVParameter param)
        {
            OutputRoadWalking(path, type, param);
        }

        /// <summary>
        /// 長距離リレー種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputLongRelayRace(string path, ResultCSVType type, ResultCSVParameter param)
        {
            SQL_SEL060a dataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

            using (StreamWriter sw = new StreamWriter(File.Open(path, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                // フォーマット定義行書き込み
                StringBuilder sbHeader = new StringBuilder(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.Common).Format);

                // Long relay data is not read from GetCommonData. Team units come from SEL063e
                // with their section lists already filled, so the whole line is produced from the
                // unit.
                List<ResultCSV_TeamInformationUnit> teamInformationList = GetLongRelayRace(param);
                int maxSection = 0;
                StringBuilder sbData = new StringBuilder();
                foreach (ResultCSV_TeamInformationUnit unit in teamInformationList)
                {
                    // The widest section list decides how many LongRelayRaceOrder definitions the
                    // header receives.
                    if (maxSection < unit.SECTIONLIST.Count)
                    {
                        maxSection = unit.SECTIONLIST.Count;
                    }

                    sbData.AppendLine(ConvertLongRelayRaceDataToCSVString(unit, param, dataSEL060a));
                }

                for (int i = 0; i < maxSection; i++)
                {
                    sbHeader.Append(",");
                    sbHeader.Append(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.LongRelayRaceOrder).Format);
                }
                sw.WriteLine(sbHeader.ToString());
                sw.Write(sbData.ToString());
            }
        }

        /// <summary>
        /// メドレーリレー種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="path">リザルトCSVフォルダ名</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputMixed(string path, ResultCSVType type, ResultCSVParameter param)
        {
            SQL_SEL060a dataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();
            using (StreamWriter sw = new StreamWriter(File.Open(path, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                StringBuilder sbHeader = new StringBuilder(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.Common).Format);
                // SEL1407 returns one row per component result for the whole round. Rows are
                // grouped here by competitor to build medley totals.
                List<SQL_SEL1407Unit> mixedMainList = GetMixedMainData(param);
                List<ResultCSV_MixedUnit> mixedList = new List<ResultCSV_MixedUnit>();
                // -1 marks "no group started yet". Only adjacent rows with the same KYOGISYANO are
                // merged, so the query order decides the grouping. Example: competitors 5,5,7,7,5
                // give the groups [5,5], [7,7] and [5].
                int lastKyogisyanoSO = -1;
                List<SQL_SEL1407Unit> tempList = new List<SQL_SEL1407Unit>();
                // 総合を作成
                foreach (SQL_SEL1407Unit mixedMainUnit in mixedMainList)
                {
                    if (lastKyogisyanoSO == mixedMainUnit.KYOGISYANO)
                    {
                        tempList.Add(mixedMainUnit);
                    }
                    else if (lastKyogisyanoSO == -1)
                    {
                        tempList.Add(mixedMainUnit);
                        lastKyogisyanoSO = mixedMainUnit.KYOGISYANO;
                    }
                    else
                    {
                        // A change of competitor closes the current group into a
                        // ResultCSV_MixedUnit and starts a new list holding the current row.
                        mixedList.Add(new ResultCSV_MixedUnit(tempList));
                        tempList = new List<SQL_SEL1407Unit>();
                        tempList.Add(mixedMainUnit);
                        lastKyogisyanoSO = mixedMainUnit.KYOGISYANO;
                    }
                }
                // The last open group is added after the loop. With no rows at all, this adds a
                // unit with an empty list, which later converts to an empty string and becomes a
                // blank line.
                mixedList.Add(new ResultCSV_MixedUnit(tempList));

                // メドレーの降順に並べ変える
                mixedList.Sort(delegate(ResultCSV_MixedUnit x, ResultCSV_MixedUnit y)
                {
                    // Subtracting x from y orders totals from highest to lowest. Example: totals
                    // 800, 900 and 850 come out as 900, 850, 800. List.Sort is not stable, so
                    // units with equal totals may swap places.
                    return y.SOUGOU_KIROKU - x.SOUGOU_KIROKU;
                });

                // 総合を順位順ソート
                int jyuni = -1;
                // Ranks use the standard competition scheme: tied totals share the rank of the
                // earlier unit, and the next distinct total takes its list position plus one.
                // Example: totals 900, 850, 850 and 800 receive ranks 1, 2, 2 and 4.
                for (int i = 0; i < mixedList.Count; i++)
                {
                    if (0 == i)
                    {
                        jyuni = i + 1;
                        mixedList[i].SOUGOU_JYUNI = jyuni;
                    }
                    else if (mixedList[i].SOUGOU_KIROKU == mixedList[i - 1].SOUGOU_KIROKU)
                    {
                        mixedList[i].SOUGOU_JYUNI = mixedList[i - 1].SOUGOU_JYUNI;
                    }
                    else
                    {
                        mixedList[i].SOUGOU_JYUNI = i + 1;
                        jyuni = i + 1;
                    }
                }

                StringBuilder sbData = new StringBuilder();
                int maxMixed = 0;
                foreach (ResultCSV_MixedUnit unitList in mixedList)
                {
                    // Each group becomes one line, whose trailing blocks are one per component
                    // result. The widest group sets how many Mixed definitions the header gets.
                    sbData.AppendLine(ConvertMixedDataToCSVString(unitList, param, dataSEL060a));
                    if (maxMixed < unitList.UTIWAKE_LIST.Count)
                    {
                        maxMixed = unitList.UTIWAKE_LIST.Count;
                    }
                }
                for (int i = 0; i < maxMixed; i++)
                {
                    sbHeader.Append(",");
                    sbHeader.Append(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.Mixed).Format);
                }
                sw.WriteLine(sbHeader.ToString());
                sw.Write(sbData.ToString());

                // After the totals table, SEL1408 lists the component events of the competition,
                // keyed only by TAIKAINO and KYOGINO. Each one is written below in the same file,
                // as its own section with its own header line.
                List<SQL_SEL1408Unit> mixedKeyList = GetMixedKeyData(param);
                foreach (SQL_SEL1408Unit keyUnit in mixedKeyList)
                {
                    // A fresh parameter is built from the key row for each component. KUMINO is
                    // not set because every section is written per event, and the per-event query
                    // does not filter by heat.
                    ResultCSVParameter paramMedley = new ResultCSVParameter();
                    paramMedley.TAIKAINO = keyUnit.TAIKAINO;
                    paramMedley.KYOGINO = keyUnit.KYOGINO;
                    paramMedley.SUBNO = keyUnit.SUBNO;
                    paramMedley.ROUNDNO = keyUnit.ROUNDNO;
                    paramMedley.SYUMOKUKUBUN = keyUnit.SYUMOKUKUBUN;
                    paramMedley.KIROKUKUBUN = keyUnit.KIROKUKUBUN;

                    // 追い風参考記録種目のリザルトCSVを出力する
                    if (keyUnit.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code)
                    {
                        // These calls use the StreamWriter overloads, so each section writes into
                        // the open medley file instead of opening a new one. Components whose code
                        // is none of the seven checked here are skipped.
                        OutputTrackInWindy(sw, ResultCSVType.AthleticEvent, paramMedley);
                    }
                    // 追い風記録なし種目のリザルトCSVを出力する
                    else if (keyUnit.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code)
                    {
                        OutputTrackInWindless(sw, ResultCSVType.AthleticEvent, paramMedley);
                    }
                    // 途中計時種目のリザルトCSVを出力する
                    else if (keyUnit.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code)
                    {
                        OutputTrackWithLap(sw, ResultCSVType.AthleticEvent, paramMedley);
                    }
                    // 跳躍(高さ)種目のリザルトCSVを出力する
                    else if (keyUnit.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code)
                    {
                        OutputJumpOfHeight(sw, ResultCSVType.AthleticEvent, paramMedley);
                    }
                    // 跳躍(距離)種目のリザルトCSVを出力する
                    else if (keyUnit.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                    {
                        OutputJumpOfLength(sw, ResultCSVType.AthleticEvent, paramMedley);
                    }
                    // 投てき種目のリザルトCSVを出力する
                    else if (keyUnit.SYUMOKUKUBUN == AthleticEventMap.GetValue("Throwing").Code)
                    {
                        OutputThrowing(sw, ResultCSVType.AthleticEvent, paramMedley);
                    }
                    // トラック着順完時種目のリザルトCSVを出力する
                    else if (keyUnit.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code)
                    {
                        OutputTrackLapSeparate(sw, ResultCSVType.AthleticEvent, paramMedley);
                    }
                }
            }
        }

        #region プライベートメソッド

        /// <summary>
        /// コモン化できん。
        /// TrackInwindyまんまほぼ、なんだけど何かが違うのでコモン化できん +++ｲﾔﾝ
        /// </summary>
        private static void OutputTrackCommon(StreamWriter writer, ResultCSVType type, ResultCSVParameter param)
        {
            // フォーマット定義、共通データ取得
            SQL_SEL060a dataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

            // フォーマット定義行書き込み
            writer.WriteLine(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.Common).Format);

            // Same as the path-based track writer, except that it writes to the caller's writer
            // and leaves disposing it to the caller. The comment master is reloaded for every
            // section.
            DataSet commonData = GetCommonData(param, type);
            foreach (DataRow row in commonData.Tables[0].Rows)
            {
                writer.WriteLine(ConvertDataRowToCSVStringForCommon(row, param, dataSEL060a));
            }
        }

        /// <summary>
        /// 跳躍(距離)、投てきまんまほぼ、なんだけど何かが違うのでコモン化できん +++ｲﾔﾝ
        /// </summary>
        private static void OutputJumpOfLengthThrowing(StreamWriter writer, ResultCSVType type, ResultCSVParameter param)
        {
            // フォーマット定義、共通データ取得
            SQL_SEL060a dataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

            // フォーマット定義行書き込み
            StringBuilder sbHeader = new StringBuilder(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.Common).Format);

            // Builds one header and a buffered body per component section. Because a medley file
            // holds several sections, each section's header is sized to that section's own largest
            // attempt count.
            DataSet commonData = GetCommonData(param, type);
            int maxSigi = 0;
            StringBuilder sbData = new StringBuilder();
            foreach (DataRow row in commonData.Tables[0].Rows)
            {
                StringBuilder sb = new StringBuilder(ConvertDataRowToCSVStringForCommon(row, param, dataSEL060a));

                DataSet sigiData = GetJumpOfLengthThrowingSigiData(param, Convert.ToInt32(row["KUMINO"]),
                    Convert.ToInt32(row["LANE"]));

                int sigiCount = 0;
                foreach (DataRow sigi in sigiData.Tables[0].Rows)
                {
                    sb.Append(ConvertDataRowToCSVStringForJumpOfLengthThrowing(sigi));
                    sigiCount++;
                }
                if (maxSigi < sigiCount)
                {
                    maxSigi = sigiCount;
                }
                sbData.AppendLine(sb.ToString());
            }

            for (int i = 0; i < maxSigi; i++)
            {
                sbHeader.Append(",");
                sbHeader.Append(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.AttemptResult).Format);
            }
            // Header and buffered body are written back to back, so the next section in the file
            // begins directly after this one's last line.
            writer.WriteLine(sbHeader.ToString());
            writer.Write(sbData.ToString());
        }

        /// <summary>
        /// 追い風参考記録付き種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="writer">StreamWriterオブジェクト</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputTrackInWindy(StreamWriter writer, ResultCSVType type, ResultCSVParameter param)
        {
            OutputTrackCommon(writer, type, param);
        }

        /// <summary>
        /// 追い風記録なし種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="writer">StreamWriterオブジェクト</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputTrackInWindless(StreamWriter writer, ResultCSVType type, ResultCSVParameter param)
        {
            OutputTrackCommon(writer, type, param);
        }

        /// <summary>
        /// 途中計時付き種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="writer">StreamWriterオブジェクト</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputTrackWithLap(StreamWriter writer, ResultCSVType type, ResultCSVParameter param)
        {
            OutputTrackCommon(writer, type, param);
        }

        /// <summary>
        /// トラック着順完時種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="writer">StreamWriterオブジェクト</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputTrackLapSeparate(StreamWriter writer, ResultCSVType type, ResultCSVParameter param)
        {
            OutputTrackCommon(writer, type, param);
        }

        /// <summary>
        /// 跳躍(高さ)種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="writer">StreamWriterオブジェクト</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputJumpOfHeight(StreamWriter writer, ResultCSVType type, ResultCSVParameter param)
        {
            // フォーマット定義、共通データ取得
            SQL_SEL060a dataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

            // フォーマット定義行書き込み
            StringBuilder sbHeader = new StringBuilder(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.Common).Format);

            // Per-section high-jump output, with the same sizing rule as the path-based version,
            // written into the shared writer.
            DataSet commonData = GetCommonData(param, type);
            int maxSigi = 0;
            StringBuilder sbData = new StringBuilder();
            foreach (DataRow row in commonData.Tables[0].Rows)
            {
                StringBuilder sb = new StringBuilder(ConvertDataRowToCSVStringForCommon(row, param, dataSEL060a));

                DataSet sigiData = GetJumpOfHeightSigiData(param, Convert.ToInt32(row["KUMINO"]),
                    Convert.ToInt32(row["LANE"]));

                int sigiCount = 0;
                foreach (DataRow sigi in sigiData.Tables[0].Rows)
                {
                    sb.Append(ConvertDataRowToCSVStringForJumpOfHeight(sigi));
                    sigiCount++;
                }
                if (maxSigi < sigiCount)
                {
                    maxSigi = sigiCount;
                }
                sbData.AppendLine(sb.ToString());
            }

            for (int i = 0; i < maxSigi; i++)
            {
                sbHeader.Append(",");
                sbHeader.Append(ResultCSVDataFormatter.GetDataDefinitionOf(ResultCSVDataKind.AttemptResult).Format);
            }
            writer.WriteLine(sbHeader.ToString());
            writer.Write(sbData.ToString());
        }

        /// <summary>
        /// 跳躍(距離)種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="writer">StreamWriterオブジェクト</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputJumpOfLength(StreamWriter writer, ResultCSVType type, ResultCSVParameter param)
        {
            OutputJumpOfLengthThrowing(writer, type, param);
        }

        /// <summary>
        /// 投てき種目のリザルトCSVを出力する
        /// </summary>
        /// <param name="writer">StreamWriterオブジェクト</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static void OutputThrowing(StreamWriter writer, ResultCSVType type, ResultCSVParameter param)
        {
            OutputJumpOfLengthThrowing(writer, type, param);
        }

        /// <summary>
        /// DataRowオブジェクトをCSVファイル出力用文字列に変換する(共通部)
        /// </summary>
        /// <param name="row">DataRowオブジェクト</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <param name="dataSEL060a">SEL060a参照データ</param>
        private static string ConvertDataRowToCSVStringForCommon(DataRow row, ResultCSVParameter param,
            SQL_SEL060a dataSEL060a)
        {
            // Writes the 31 common columns in a fixed order that must match the Common format
            // definition. The team, length-relay and medley converters reproduce the same
            // positions, and any block columns are appended after the last field, which has no
            // trailing comma.
            StringBuilder sb = new StringBuilder();
            sb.Append(row["TAIKAINO"]);
            sb.Append(",");
            sb.Append(row["KYOGINO"]);
            sb.Append(",");
            sb.Append(row["SUBNO"]);
            sb.Append(",");
            sb.Append(row["ROUNDNO"]);
            sb.Append(",");
            sb.Append(row["KUMINO"]);
            sb.Append(",");
            sb.Append(row["LANE"]);
            // The next columns depend on IsTeam. For a team event, columns seven and eight hold
            // KYOGISYANO and KYOGISYAMEI, and the individual columns get 0 or empty. For an
            // individual event, seven and eight get 0 and empty, and the person's number, bib,
            // name, kana, sex, grade and year fill the following columns.
            sb.Append(",");
            // チーム種目の場合:KYOGISYANO
            // チーム種目以外の場合:0
            sb.Append(IsTeam(param.SYUMOKUKUBUN) ? row["KYOGISYANO"] : 0);
            sb.Append(",");
            // チーム種目の場合:KYOGISYAMEI
            // チーム種目以外の場合:空文字
            sb.Append(IsTeam(param.SYUMOKUKUBUN) ? row["KYOGISYAMEI"] : string.Empty);
            sb.Append(",");
            // チーム種目の場合:0
            // チーム種目以外の場合:KYOGISYANO
            sb.Append(IsTeam(param.SYUMOKUKUBUN) ? 0 : row["KYOGISYANO"]);
            // For individuals, the bib column joins NUMBER1 and NUMBER2 as text. Example: "A" and
            // 12 give "A12". A DBNull part contributes an empty string.
            sb.Append(",");
            // チーム種目の場合:空文字
            // チーム種目以外の場合:NUMBER1 + NUMBER2
            sb.Append(IsTeam(param.SYUMOKUKUBUN) ? string.Empty : row["NUMBER1"] + row["NUMBER2"].ToString());
            sb.Append(",");
            // チーム種目の場合:空文字
            // チーム種目以外の場合:KYOGISYAMEI
            sb.Append(IsTeam(param.SYUMOKUKUBUN) ? string.Empty : row["KYOGISYAMEI"]);
            sb.Append(",");
            // チーム種目の場合:空文字
            // チーム種目以外の場合:KYOGISYAKANA
            sb.Append(IsTeam(param.SYUMOKUKUBUN) ? string.Empty : row["KYOGISYAKANA"]);
            sb.Append(",");
            // チーム種目の場合:0
            // チーム種目以外の場合:SEIBETU
            sb.Append(IsTeam(param.SYUMOKUKUBUN) ? 0 : row["SEIBETU"]);
            sb.Append(",");
            // チーム種目の場合:0
            // チーム種目以外の場合:GAKUNEN
            sb.Append(IsTeam(param.SYUMOKUKUBUN) ? 0 : row["GAKUNEN"]);
            sb.Append(",");
            // チーム種目の場合:0
            // チーム種目以外の場合:SEINEN
            sb.Append(IsTeam(param.SYUMOKUKUBUN) ? 0 : row["SEINEN"]);
            sb.Append(",");
            sb.Append(row["SYOZOKUNO"]);
            sb.Append(",");
            sb.Append(row["SYOZOKUMEI"]);
            sb.Append(",");
            sb.Append(row["SYOZOKUTINO"]);
            sb.Append(",");
            sb.Append(row["SYOZOKUTIMEI"]);
            sb.Append(",");
            sb.Append(row["KOJINSYOZOKUTINO"]);
            sb.Append(",");
            sb.Append(row["KOJINSYOZOKUTIMEI"]);
            sb.Append(",");
            sb.Append(row["SYUKKETU"]);
            sb.Append(",");
            // トラック種目の場合:EXTEND2
            // トラック種目以外の場合:0
            int extend2 = 0;
            // EXTEND2 feeds the record formatter only for track events; otherwise it stays 0. A
            // DBNull or blank value also becomes 0, while non-numeric text makes Convert.ToInt32
            // throw.
            if (CommonFunctions.IsTrack(param.SYUMOKUKUBUN))
            {
                extend2 = row["EXTEND2"] == DBNull.Value || String.IsNullOrEmpty(row["EXTEND2"].ToString()) ? 0 : Convert.ToInt32(row["EXTEND2"]);
            }
            decimal kiroku = row["KIROKU"] == DBNull.Value ? 0 : Convert.ToDecimal(row["KIROKU"]);
            // A DBNull record is formatted as 0. Every ':' that RecordConverter puts in the text
            // is replaced by '.', so a value shown as "1:02.5" is written as "1.02.5".
            sb.Append(RecordConverter.ConvertToString(param.KIROKUKUBUN, extend2, kiroku).Replace(":", "."));
            sb.Append(",");
            // EXTEND1(風)
            sb.Append(row["EXTEND1"] == DBNull.Value || String.IsNullOrEmpty(row["EXTEND1"].ToString()) ? "0" : row["EXTEND1"].ToString());
            sb.Append(",");
            // A DBNull rank is written as 0.
            sb.Append(row["JYUNI"] == DBNull.Value ? 0 : row["JYUNI"]);
            sb.Append(",");
            // EXTEND3 is written as an integer, and DBNull or blank becomes 0. Text that is not a
            // number throws and ends the export through OutputCSV's handler.
            sb.Append(row["EXTEND3"] == DBNull.Value || String.IsNullOrEmpty(row["EXTEND3"].ToString()) ? 0 : Convert.ToInt32(row["EXTEND3"]));
            sb.Append(",");

            // RCOMMENT holds comma-separated comment numbers, which GetCommentString turns into
            // space-separated abbreviations from the comment master.
            string comment = GetCommentString(row["RCOMMENT"] == DBNull.Value ? string.Empty : row["RCOMMENT"].ToString(), dataSEL060a);
            // SYUKKETU is compared with the Absence code of the Attendance group, and a DBNull
            // value here makes Convert.ToInt32 throw. For an absent competitor,
            // param.ABSENCECOMMENT is put in front of the resolved comments with a space. Example:
            // "ABS" and "X Y" become "ABS X Y"; with no comments, only "ABS" is written.
            if (Convert.ToInt32(row["SYUKKETU"]) == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                if (comment.Length > 0)
                {
                    comment = string.Join(" ", param.ABSENCECOMMENT, comment);
                }
                else
                {
                    comment = param.ABSENCECOMMENT;
                }
            }
            sb.Append(comment);

            sb.Append(",");
            sb.Append(row["PLUS"] == DBNull.Value ? 0 : row["PLUS"]);
            sb.Append(",");
            // An empty column is kept here so that the later columns stay at the positions the
            // Common definition expects.
            sb.Append(string.Empty);
            sb.Append(",");
            // Only high-jump rows copy EXTEND1 into this column as an integer, with DBNull or
            // blank written as 0. Other events get 0 here, even though EXTEND1 was already written
            // as text in the wind column.
            if (param.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code)
            {

                if (row["EXTEND1"] == DBNull.Value)
                {
                    sb.Append(0);
                }
                else
                {
                    sb.Append(String.IsNullOrEmpty(row["EXTEND1"].ToString()) ? 0 : Convert.ToInt32(row["EXTEND1"]));
                }
            }
            else
            {
                sb.Append(0);
            }
            sb.Append(",");
            sb.Append(row["OPENFLG"] == DBNull.Value ? 0 : row["OPENFLG"]);
            return sb.ToString();
        }

        /// <summary>
        /// DataRowオブジェクトをCSVファイル出力用文字列に変換する(着順データ)
        /// </summary>
        /// <param name="row">DataRowオブジェクト</param>
        private static string ConvertDataRowToCSVStringForOrder(DataRow row)
        {
            // The block starts with a comma because it is appended after the common line. Its 17
            // fields line up with the section blocks of the long relay converter, and the final
            // three are fixed placeholders.
            StringBuilder sb = new StringBuilder();
            sb.Append(",");
            sb.Append(row["SOUJUN"]);
            sb.Append(",");
            sb.Append(row["KYOGISYANO"]);
            sb.Append(",");
            sb.Append(row["NUMBER1"] + row["NUMBER2"].ToString());
            sb.Append(",");
            sb.Append(row["KYOGISYAMEI"]);
            sb.Append(",");
            sb.Append(row["KYOGISYAKANA"]);
            sb.Append(",");
            sb.Append(row["SEIBETU"]);
            sb.Append(",");
            sb.Append(row["GAKUNEN"]);
            sb.Append(",");
            sb.Append(row["SEINEN"]);
            sb.Append(",");
            sb.Append(row["SYOZOKUNO"]);
            sb.Append(",");
            sb.Append(row["SYOZOKUMEI"]);
            sb.Append(",");
            sb.Append(row["SYOZOKUTINO"]);
            sb.Append(",");
            sb.Append(row["SYOZOKUTIMEI"]);
            sb.Append(",");
            sb.Append(row["KOJINSYOZOKUTINO"]);
            sb.Append(",");
            sb.Append(row["KOJINSYOZOKUTIMEI"]);
            sb.Append(",");
            sb.Append(string.Empty);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(0);
            return sb.ToString();
        }

        /// <summary>
        /// DataRowオブジェクトをCSVファイル出力用文字列に変換する(跳躍(高さ)試技用)
        /// </summary>
        /// <param name="row">DataRowオブジェクト</param>
        private static string ConvertDataRowToCSVStringForJumpOfHeight(DataRow row)
        {
            // Builds a 5-field high-jump attempt block: attempt number, bar height, EXTEND2 count
            // (0 when blank), the decoded marks and a fixed 0.
            StringBuilder sb = new StringBuilder();
            sb.Append(",");
            sb.Append(row["SIGINO"]);
            sb.Append(",");
            // The height is always formatted in the Meters recording unit with no extra digits,
            // and a DBNull height is formatted as 0.
            sb.Append(RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0,
                row["KIROKU"] == DBNull.Value ? 0 : Convert.ToDecimal(row["KIROKU"])));
            sb.Append(",");
            sb.Append(row["EXTEND2"] == DBNull.Value || String.IsNullOrEmpty(row["EXTEND2"].ToString()) ? 0 : row["EXTEND2"]);
            sb.Append(",");
            // A DBNull EXTEND1 gives an empty mark field. An empty string instead still yields
            // three code-0 titles, because the decoder returns a three-slot array.
            sb.Append(row["EXTEND1"] == DBNull.Value ? string.Empty :
                ConvertExtend1ToKirokuForJumpOfHeight(row["EXTEND1"].ToString()));
            sb.Append(",");
            sb.Append(0);
            return sb.ToString();
        }

        /// <summary>
        /// 跳躍(高さ)種目のリリザルトCSV出力用のEXTEND1文字列を記録用に変換する
        /// </summary>
        /// <param name="extend1">EXTEND1</param>
        /// <returns>記録文字列</returns>
        private static string ConvertExtend1ToKirokuForJumpOfHeight(string extend1)
        {
            // Every mark title is concatenated without a separator. Example: "1,2," decodes to the
            // codes [1, 2, 0], and their three AttemptResult titles are joined into one string.
            int[] extend1Results = ConvertExtend1ToSigi(extend1);
            StringBuilder sbKiroku = new StringBuilder();
            for (int i = 0; i < extend1Results.Length; i++)
            {
                sbKiroku.Append(GenericCodeMap.GroupOf("AttemptResult")[extend1Results[i]].Title);
            }
            return sbKiroku.ToString();
        }

        /// <summary>
        /// EXTEND1 を詰める前の試技結果コードの配列に変換する
        /// </summary>
        /// <param name="extend1">EXTEND1</param>
        /// <returns>試技結果コードの配列</returns>
        private static int[] ConvertExtend1ToSigi(string extend1)
        {
            // The result always has three slots. Missing or empty entries stay 0, so ",3" yields
            // [0, 3, 0], and a null or empty input yields [0, 0, 0].
            int[] sigi = new int[3];
            if (string.IsNullOrEmpty(extend1))
            {
                return sigi;
            }
            string[] strSigi = extend1.Split(',');
            if (strSigi.Length != 0)
            {
                for (int i = 0; i < strSigi.Length; i++)
                {
                    if (string.IsNullOrEmpty(strSigi[i]))
                    {
                        sigi[i] = 0;
                    }
                    else
                    {
                        sigi[i] = Convert.ToInt32(strSigi[i]);
                    }
                }
            }
            return sigi;
        }

        /// <summary>
        /// DataRowオブジェクトをCSVファイル出力用文字列に変換する(跳躍(距離)、投てき試技用)
        /// </summary>
        /// <param name="row">DataRowオブジェクト</param>
        private static string ConvertDataRowToCSVStringForJumpOfLengthThrowing(DataRow row)
        {
            // Length and throwing attempt blocks keep the same five-field width as high-jump
            // blocks, so one AttemptResult definition fits both. Here the two middle fields are
            // fixed zeros, the mark comes from KIROKU and EXTEND1 is copied unchanged.
            StringBuilder sb = new StringBuilder();
            sb.Append(",");
            sb.Append(row["SIGINO"]);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(ConvertKirokuToStringForJumpOfLengthThrowing(row["KIROKU"]));
            sb.Append(",");
            sb.Append(row["EXTEND1"]);
            return sb.ToString();
        }

        /// <summary>
        /// 跳躍(距離)、投てきの記録をCSV出力用文字列に変換する
        /// </summary>
        /// <param name="obj">変換する記録</param>
        /// <returns>変換された記録文字列</returns>
        private static string ConvertKirokuToStringForJumpOfLengthThrowing(object obj)
        {
            // A null, DBNull or blank value gives an empty mark; only a value that can be read as
            // a number goes further.
            if (obj == null || obj == DBNull.Value)
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(obj.ToString()))
            {
                return string.Empty;
            }

            decimal kiroku = Convert.ToDecimal(obj);

            // Zero or more is a distance, formatted in Meters. -1, -2 and -3 map to the Failure,
            // Pass and Abstention titles. Any other negative, such as -4, gives an empty field.
            if (kiroku >= 0)
            {
                return RecordConverter.ConvertToString(
                    GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, kiroku);
            }
            else if (kiroku == -1)
            {
                // 失敗
                return GenericCodeMap.GroupOf("AttemptResult")["Failure"].Title;
            }
            else if (kiroku == -2)
            {
                // パス
                return GenericCodeMap.GroupOf("AttemptResult")["Pass"].Title;
            }
            else if (kiroku == -3)
            {
                // 棄権
                return GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Title;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// DataRowオブジェクトをCSVファイル出力用文字列に変換する(ゲート間記録試技用)
        /// </summary>
        /// <param name="row">DataRowオブジェクト</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        private static string ConvertDataRowToCSVStringForGetWay(DataRow row, ResultCSVParameter param)
        {
            // Gate blocks are three fields: attempt number, split time and EXTEND2 unchanged.
            StringBuilder sb = new StringBuilder();
            sb.Append(",");
            sb.Append(row["SIGINO"]);
            sb.Append(",");
            // The recording-unit entry is selected with param.KIROKUKUBUN and its Code is passed
            // to the formatter. A DBNull time is formatted as 0, and ':' becomes '.' as in the
            // common record column.
            sb.Append(RecordConverter.ConvertToString(
                GenericCodeMap.GroupOf("RecordingUnits")[param.KIROKUKUBUN].Code, 0,
                row["KIROKU"] == DBNull.Value ? 0 : Convert.ToDecimal(row["KIROKU"])).Replace(":", "."));
            sb.Append(",");
            sb.Append(row["EXTEND2"]);
            return sb.ToString();
        }

        /// <summary>
        /// 長距離リレーのチーム情報をCSVファイル出力用文字列に変換する
        /// </summary>
        /// <param name="unit">チーム情報</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <param name="dataSEL060a">SEL060a参照データ</param>
        private static string ConvertLongRelayRaceDataToCSVString(ResultCSV_TeamInformationUnit unit,
            ResultCSVParameter param, SQL_SEL060a dataSEL060a)
        {
            // Writes the same 31 positions as the common converter from a team unit. The team
            // number and name go in the team columns, and zeros or empties fill the individual
            // columns.
            StringBuilder sb = new StringBuilder();
            sb.Append(unit.TAIKAINO);
            sb.Append(",");
            sb.Append(unit.KYOGINO);
            sb.Append(",");
            sb.Append(unit.SUBNO);
            sb.Append(",");
            sb.Append(unit.ROUNDNO);
            sb.Append(",");
            sb.Append(unit.KUMINO);
            sb.Append(",");
            sb.Append(unit.LANE);
            sb.Append(",");
            sb.Append(unit.TEAMNO);
            sb.Append(",");
            sb.Append(unit.TEAMMEI);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(string.Empty);
            sb.Append(",");
            sb.Append(string.Empty);
            sb.Append(",");
            sb.Append(string.Empty);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(string.Empty);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(unit.SYOZOKUNO);
            sb.Append(",");
            sb.Append(unit.SYOZOKUMEI);
            sb.Append(",");
            sb.Append(unit.SYOZOKUTINO);
            sb.Append(",");
            sb.Append(unit.SYOZOKUTIMEI);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(string.Empty);
            sb.Append(",");
            sb.Append(unit.SYUKKETU);
            sb.Append(",");
            // The team time uses the event's recording unit with no extra digits, and ':' is
            // replaced by '.'.
            sb.Append(RecordConverter.ConvertToString(param.KIROKUKUBUN, 0, unit.KIROKU).Replace(":", "."));
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(unit.JYUNI);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(GetCommentString(unit.COMMENT, dataSEL060a));
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(string.Empty);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(unit.OPENFLG);
            // One 17-field block is added per section, at the same positions as a relay member
            // block. Its last three fields hold the raw section time, a fixed 0 and the section
            // rank.
            foreach (ResultCSV_SectionInformationUnit sectionUnit in unit.SECTIONLIST)
            {
                sb.Append(",");
                sb.Append(sectionUnit.SOUJUN);
                sb.Append(",");
                sb.Append(sectionUnit.KYOGISYANO);
                sb.Append(",");
                sb.Append(sectionUnit.NUMBER1 + sectionUnit.NUMBER2.ToString());
                sb.Append(",");
                sb.Append(sectionUnit.KYOGISYAMEI);
                sb.Append(",");
                sb.Append(sectionUnit.KYOGISYAKANA);
                sb.Append(",");
                sb.Append(sectionUnit.SEIBETU);
                sb.Append(",");
                sb.Append(sectionUnit.GAKUNEN);
                sb.Append(",");
                sb.Append(sectionUnit.SEINEN);
                sb.Append(",");
                sb.Append(sectionUnit.SYOZOKUNO);
                sb.Append(",");
                sb.Append(sectionUnit.SYOZOKUMEI);
                sb.Append(",");
                sb.Append(sectionUnit.SYOZOKUTINO);
                sb.Append(",");
                sb.Append(sectionUnit.SYOZOKUTIMEI);
                sb.Append(",");
                sb.Append(sectionUnit.KOJINSYOZOKUTINO);
                sb.Append(",");
                sb.Append(sectionUnit.KOJINSYOZOKUTIMEI);
                sb.Append(",");
                sb.Append(sectionUnit.KUKANKIROKU);
                sb.Append(",");
                sb.Append(0);
                sb.Append(",");
                sb.Append(sectionUnit.KUKANJYUNI);
            }
            return sb.ToString();
        }

        /// <summary>
        /// メドレーを文字列に変換する
        /// </summary>
        /// <param name="unitList">変換対象</param>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <param name="dataSEL060a">SEL060aデータ</param>
        /// <returns>文字列</returns>
        private static string ConvertMixedDataToCSVString(ResultCSV_MixedUnit unitList, ResultCSVParameter param,
            SQL_SEL060a dataSEL060a)
        {
            // An empty group has no first component to take identity fields from, so it yields an
            // empty line body.
            if (0 == unitList.UTIWAKE_LIST.Count)
            {
                return string.Empty;
            }

            // The medley line takes event, heat, lane and personal columns from the first
            // component row, and writes SUBNO as 0. Total, rank and points come from the group and
            // are written as raw values, not formatted records.
            StringBuilder sb = new StringBuilder();
            sb.Append(unitList.UTIWAKE_LIST[0].TAIKAINO);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].KYOGINO);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].ROUNDNO);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].KUMINO);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].LANE);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(string.Empty);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].KYOGISYANO);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].NUMBER1 + unitList.UTIWAKE_LIST[0].NUMBER2.ToString());
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].KYOGISYAMEI);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].KYOGISYAKANA);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].SEIBETU);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].GAKUNEN);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].SEINEN);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].SYOZOKUNO);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].SYOZOKUMEI);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].SYOZOKUTINO);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].SYOZOKUTIMEI);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].KOJINSYOZOKUTINO);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].KOJINSYOZOKUTIMEI);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].SYUKKETU);
            sb.Append(",");
            sb.Append(unitList.SOUGOU_KIROKU);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(unitList.SOUGOU_JYUNI);
            sb.Append(",");
            sb.Append(unitList.SOUGOU_TOKUTEN);
            sb.Append(",");
            sb.Append(GetCommentString(unitList.UTIWAKE_LIST[0].RCOMMENT, dataSEL060a));
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(string.Empty);
            sb.Append(",");
            sb.Append(0);
            sb.Append(",");
            sb.Append(unitList.UTIWAKE_LIST[0].OPENFLG);
            // Each component adds five fields: its ID, its formatted record, wind or 0, its rank
            // and EXTEND3 as an integer.
            foreach (SQL_SEL1407Unit unit in unitList.UTIWAKE_LIST)
            {
                sb.Append(",");
                sb.Append(unit.ID);
                sb.Append(",");
                int extend2 = 0;
                if (CommonFunctions.IsTrack(unit.SYUMOKUKUBUN))
                {
                    // As in the common columns, EXTEND2 is used only for track components, and
                    // blank is treated as 0.
                    extend2 = string.IsNullOrEmpty(unit.EXTEND2) ? 0 : Convert.ToInt32(unit.EXTEND2);
                }
                sb.Append(RecordConverter.ConvertToString(unit.KIROKUKUBUN, extend2, unit.KIROKU).Replace(":", "."));

                sb.Append(",");
                // Wind text is kept only for the two wind-measured classifications; a blank value
                // stays empty rather than becoming 0, and other events write 0.
                if (IsWind(unit.SYUMOKUKUBUN))
                {
                    sb.Append(string.IsNullOrEmpty(unit.EXTEND1) ? string.Empty : unit.EXTEND1);
                }
                else
                {
                    sb.Append(0);
                }
                sb.Append(",");
                sb.Append(unit.JYUNI);
                sb.Append(",");
                sb.Append(string.IsNullOrEmpty(unit.EXTEND3) ? 0 : Convert.ToInt32(unit.EXTEND3));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 指定された種目区分の対象が風なのか
        /// </summary>
        /// <param name="syumokukubun">種目区分</param>
        /// <returns>風ならtrue、そうでないならfalse</returns>
        private static bool IsWind(int syumokukubun)
        {
            // True only for the windy-track and length-jump codes. Windless track, lap-timed and
            // other classifications return false.
            if ((syumokukubun == AthleticEventMap.GetValue("TrackInWindy").Code) ||
                (syumokukubun == AthleticEventMap.GetValue("JumpOfLength").Code))
            {
                // トラック(追い風参考記録)種目、跳躍(距離)種目の場合
                return true;
            }
            return false;
        }

        /// <summary>
        /// 共通データ取得
        /// </summary>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <param name="type">リザルトCSVの種類(タイムテーブル単位/種目単位)</param>
        /// <returns>データセット</returns>
        private static DataSet GetCommonData(ResultCSVParameter param, ResultCSVType type)
        {
            // Picks the query by export type. A value outside both enum members leaves this null,
            // and the caller's Tables access then fails.
            DataSet returnData = null;
            switch (type)
            {
                //タイムテーブル単位
                case ResultCSVType.TimeTable:
                    SQL_SEL1401Parameters paramSEL1401 = new SQL_SEL1401Parameters();
                    paramSEL1401.TAIKAINO = param.TAIKAINO;
                    paramSEL1401.KYOGINO = param.KYOGINO;
                    paramSEL1401.SUBNO = param.SUBNO;
                    paramSEL1401.ROUNDNO = param.ROUNDNO;
                    paramSEL1401.KUMINO = param.KUMINO;
                    returnData = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultCSV.ExecuteSQL_SEL1401(paramSEL1401).ResultSet;
                    break;

                //種目単位
                case ResultCSVType.AthleticEvent:
                    SQL_SEL1402Parameters paramSEL1402 = new SQL_SEL1402Parameters();
                    paramSEL1402.TAIKAINO = param.TAIKAINO;
                    paramSEL1402.KYOGINO = param.KYOGINO;
                    paramSEL1402.SUBNO = param.SUBNO;
                    paramSEL1402.ROUNDNO = param.ROUNDNO;
                    returnData = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultCSV.ExecuteSQL_SEL1402(paramSEL1402).ResultSet;
                    break;
            }
            return returnData;
        }

        /// <summary>
        /// 着順モードの競技者兼チーム情報を大会No、競技No、小体目No、競技間No、組み、レーンで評価する
        /// </summary>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <param name="kumi">組み番号</param>
        /// <param name="lane">レーン</param>
        /// <returns>結果取得のデータセット</returns>
        private static DataSet GetOrderData(ResultCSVParameter param, int kumi, int lane)
        {
            // Member rows for one relay team, keyed by the round from param plus the heat and lane
            // taken from the team's common row.
            SQL_SEL1403Parameters paramSEL1403 = new SQL_SEL1403Parameters();
            paramSEL1403.TAIKAINO = param.TAIKAINO;
            paramSEL1403.KYOGINO = param.KYOGINO;
            paramSEL1403.SUBNO = param.SUBNO;
            paramSEL1403.ROUNDNO = param.ROUNDNO;
            paramSEL1403.KUMINO = kumi;
            paramSEL1403.LANE = lane;
            return MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultCSV.ExecuteSQL_SEL1403(paramSEL1403).ResultSet;
        }

        /// <summary>
        /// 跳躍(高さ)試技情報を大会No、競技No、小体目No、競技間No、組み、レーンで評価する
        /// </summary>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <param name="kumi">組み番号</param>
        /// <param name="lane">レーン</param>
        /// <returns>結果取得のデータセット</returns>
        private static DataSet GetJumpOfHeightSigiData(ResultCSVParameter param, int kumi, int lane)
        {
            // High-jump attempts for one competitor, keyed by the round from param plus that row's
            // heat and lane.
            SQL_SEL1405Parameters paramSEL1405 = new SQL_SEL1405Parameters();
            paramSEL1405.TAIKAINO = param.TAIKAINO;
            paramSEL1405.KYOGINO = param.KYOGINO;
            paramSEL1405.SUBNO = param.SUBNO;
            paramSEL1405.ROUNDNO = param.ROUNDNO;
            paramSEL1405.KUMINO = kumi;
            paramSEL1405.LANE = lane;
            return MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultCSV.ExecuteSQL_SEL1405(paramSEL1405).ResultSet;
        }

        /// <summary>
        /// 跳躍(距離)試技情報、投てき試技情報を大会No、競技No、小体目No、競技間No、組み、レーンで評価する
        /// </summary>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <param name="kumi">組み番号</param>
        /// <param name="lane">レーン</param>
        /// <returns>結果取得のデータセット</returns>
        private static DataSet GetJumpOfLengthThrowingSigiData(ResultCSVParameter param, int kumi, int lane)
        {
            // Length and throwing attempts for one competitor, with the same key as the high-jump
            // query.
            SQL_SEL1404Parameters paramSEL1404 = new SQL_SEL1404Parameters();
            paramSEL1404.TAIKAINO = param.TAIKAINO;
            paramSEL1404.KYOGINO = param.KYOGINO;
            paramSEL1404.SUBNO = param.SUBNO;
            paramSEL1404.ROUNDNO = param.ROUNDNO;
            paramSEL1404.KUMINO = kumi;
            paramSEL1404.LANE = lane;
            return MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultCSV.ExecuteSQL_SEL1404(paramSEL1404).ResultSet;
        }

        /// <summary>
        /// ゲート間通過情報を大会No、競技No、小体目No、競技間No、組み、レーンで評価する
        /// </summary>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <param name="kumi">組み番号</param>
        /// <param name="lane">レーン</param>
        /// <returns>結果取得のデータセット</returns>
        private static DataSet GetGetWayData(ResultCSVParameter param, int kumi, int lane)
        {
            // Gate passage rows for one road or walking competitor, keyed the same way.
            SQL_SEL1406Parameters paramSEL1406 = new SQL_SEL1406Parameters();
            paramSEL1406.TAIKAINO = param.TAIKAINO;
            paramSEL1406.KYOGINO = param.KYOGINO;
            paramSEL1406.SUBNO = param.SUBNO;
            paramSEL1406.ROUNDNO = param.ROUNDNO;
            paramSEL1406.KUMINO = kumi;
            paramSEL1406.LANE = lane;
            return MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultCSV.ExecuteSQL_SEL1406(paramSEL1406).ResultSet;
        }

        /// <summary>
        /// 長距離リレー情報を取得する
        /// </summary>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <returns>チーム情報のリスト</returns>
        private static List<ResultCSV_TeamInformationUnit> GetLongRelayRace(ResultCSVParameter param)
        {
            // Teams come from SEL063e for the heat in param.KUMINO, which OutputCSV forces to 1
            // for this event. The unit starts empty and is filled below.
            List<ResultCSV_TeamInformationUnit> teamLists = new List<ResultCSV_TeamInformationUnit>();

            SQL_SEL063eParameters paramSEL063e = new SQL_SEL063eParameters();
            paramSEL063e.TAIKAINO = param.TAIKAINO;
            paramSEL063e.KYOGINO = param.KYOGINO;
            paramSEL063e.SUBNO = param.SUBNO;
            paramSEL063e.ROUNDNO = param.ROUNDNO;
            paramSEL063e.KUMINO = param.KUMINO;
            SQL_SEL063e dataSEL063e = ResultRegistration.ExecuteSQL_SEL063e(paramSEL063e);

            foreach (SQL_SEL063eUnit teamUnit in dataSEL063e)
            {
                ResultCSV_TeamInformationUnit unit = new ResultCSV_TeamInformationUnit(teamUnit);
                SQL_SEL0c05Parameters paramSEL0c05 = new SQL_SEL0c05Parameters();
                paramSEL0c05.TAIKAINO = teamUnit.TAIKAINO;
                paramSEL0c05.KYOGINO = teamUnit.KYOGINO;
                paramSEL0c05.SUBNO = teamUnit.SUBNO;
                paramSEL0c05.ROUNDNO = teamUnit.ROUNDNO;
                paramSEL0c05.KUMINO = teamUnit.KUMINO;
                // SEL0c05 is run once per team, using that team's heat. STARTTIME from its first
                // item rebuilds the section list, and a result with no items throws here.
                SQL_SEL0c05 dataSEL0c05 = Printing.ExecuteSQL_SEL0c05(paramSEL0c05);
                unit.UpdateSectionList(dataSEL0c05.Items[0].STARTTIME);
                teamLists.Add(unit);
            }
            return teamLists;
        }

        /// <summary>
        /// メドレーリレー情報を取得する
        /// </summary>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <returns>結果取得のデータのリスト</returns>
        private static List<SQL_SEL1407Unit> GetMixedMainData(ResultCSVParameter param)
        {
            // The query filters by TAIKAINO, KYOGINO and ROUNDNO only, so every subevent's results
            // for the round arrive together. They are copied into a new list for grouping.
            SQL_SEL1407Parameters paramSEL1407 = new SQL_SEL1407Parameters();
            paramSEL1407.TAIKAINO = param.TAIKAINO;
            paramSEL1407.KYOGINO = param.KYOGINO;
            paramSEL1407.ROUNDNO = param.ROUNDNO;
            return new List<SQL_SEL1407Unit>(MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultCSV.ExecuteSQL_SEL1407(paramSEL1407).Items);
        }

        /// <summary>
        /// メドレーリレー情報を取得する
        /// </summary>
        /// <param name="param">リザルトCSV出力パラメータ</param>
        /// <returns>結果取得のデータのリスト</returns>
        private static List<SQL_SEL1408Unit> GetMixedKeyData(ResultCSVParameter param)
        {
            // The key query filters by TAIKAINO and KYOGINO only, giving the component events
            // listed in the medley section loop.
            SQL_SEL1408Parameters paramSEL1408 = new SQL_SEL1408Parameters();
            paramSEL1408.TAIKAINO = param.TAIKAINO;
            paramSEL1408.KYOGINO = param.KYOGINO;
            return new List<SQL_SEL1408Unit>(MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultCSV.ExecuteSQL_SEL1408(paramSEL1408).Items);
        }

        /// <summary>
        /// チーム種目かどうかを判定する
        /// </summary>
        /// <param name="syumokuKubun">種目区分</param>
        /// <returns>チーム種目ならtrue、そうでなければfalse</returns>
        private static bool IsTeam(int syumokuKubun)
        {
            // Relay and long relay are the only team classifications, so medley rows go through
            // the individual branches.
            return syumokuKubun == AthleticEventMap.GetValue("Relay").Code
                || syumokuKubun == AthleticEventMap.GetValue("LongRelayRace").Code;
        }

        /// <summary>
        /// コメント文字列を取得する
        /// </summary>
        /// <param name="commentNoStr">コメント番号(","区切り)</param>
        /// <param name="data">コメントデータ</param>
        /// <returns>連結したコメント文字列</returns>
        private static string GetCommentString(string commentNoStr, SQL_SEL060a data)
        {
            // Empty pieces are skipped. Each number is matched against COMMENTNO, and the first
            // match's abbreviation is appended after a space; numbers with no match add nothing.
            // The leading space is then removed. Example: "3,,7" with only 3 known as "A" gives
            // "A". A non-numeric piece throws only when the master has entries.
            if ((commentNoStr != null) && (0 < commentNoStr.Length))
            {
                string[] commentNo = commentNoStr.Split(',');
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < commentNo.Length; i++)
                {
                    if (!string.IsNullOrEmpty(commentNo[i]))
                    {
                        foreach (SQL_SEL060aUnit dataEntity in data)
                        {
                            if (dataEntity.COMMENTNO == Convert.ToInt32(commentNo[i]))
                            {
                                sb.Append(" ");
                                sb.Append(dataEntity.COMMENTRYAKU);
                                break;
                            }
                        }
                    }
                }
                string rtn = sb.ToString();
                if (rtn.Length != 0)
                {
                    rtn = rtn.Remove(0, 1);
                }
                return rtn;
            }
            return "";
        }

        #endregion

        #endregion
    }
    #endregion
}
