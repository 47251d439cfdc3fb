/*
 * Lets the user pick CSV files through save and open dialogs and hands each chosen path to an
 * import or export routine on other classes. The path is wrapped with the competition number and a
 * data kind in a ContextData or a type derived from it (LapMasterData, ResultData,
 * ProgramRankingData). Every transfer goes through Access, which runs the routine on a
 * BackgroundWorker while one shared StatusMonitor is shown modally, then rethrows any worker
 * exception so the public method's catch block logs it. The last chosen directory is kept in
 * currentPath and is the starting folder of every later dialog. defaultOutputNames, filled once by
 * the static constructor, supplies the name each save dialog proposes, and the internal report
 * members route progress and notices to the same monitor.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

    /// <summary>
    /// CSVデータアクセッサを提供します。
    /// </summary>
    public static class CSVDataAccess
    {
        #region シングルトン･メンバ

        /// <summary>現在のパス</summary>
        private static string currentPath = "C:\\";

        #endregion

        /// <summary>ステータスモニタ</summary>
        private static StatusMonitor statusMonitor = new StatusMonitor();

        /// <summary>
        /// CSV出力時の既定ファイル名を提供します。
        /// </summary>
        private static Dictionary<DataKind, string> defaultOutputNames = new Dictionary<DataKind, string>();

        /// <summary>
        /// CSVデータアクセッサの静的初期化を実行します。
        /// </summary>
        static CSVDataAccess()
        {
            // Replaces the dictionary already created by the field initializer; each kind maps to
            // the file name a save dialog proposes. Output, OutputMultiple and
            // OutputProgramRanking look their kind up here before the dialog is shown and outside
            // their try blocks, so a kind with no entry throws KeyNotFoundException straight to
            // the caller.
            defaultOutputNames = new Dictionary<DataKind, string>();
            defaultOutputNames.Add(DataKind.AthleticEventMaster, "syumoku");
            defaultOutputNames.Add(DataKind.MixedEventMaster, "konsei");
            defaultOutputNames.Add(DataKind.Category, "syubetu");
            defaultOutputNames.Add(DataKind.BelongingGround, "syozokuti");
            defaultOutputNames.Add(DataKind.Comment, "comment");
            defaultOutputNames.Add(DataKind.LapOnLapMaster, "lap");
            defaultOutputNames.Add(DataKind.GatewayOnLapMaster, "kanmon");
            defaultOutputNames.Add(DataKind.SectionOnLapMaster, "chukeijo");
            defaultOutputNames.Add(DataKind.AdvancingCommentMaster, "advancing_comment");
            defaultOutputNames.Add(DataKind.SyogaiKubunMaseter, "syogaikubun");
            defaultOutputNames.Add(DataKind.SyogaiNenreiKubunMaster, "syogainenreikubun");
            // AthleticEvent, Belonging, Athletes and Team are keyed by their base kind even though
            // Output hands their export routines an English variant, because the name lookup uses
            // the kind Output received.
            defaultOutputNames.Add(DataKind.AthleticEvent, "kyogi");
            // These three names are the defaults proposed in turn by the SuccessiveRecord case of
            // Output, one for each of its three save prompts.
            defaultOutputNames.Add(DataKind.SuccessiveRecord, "rekidaiMaster");
            defaultOutputNames.Add(DataKind.SuccessiveLapRecord, "rekidai_lap");
            defaultOutputNames.Add(DataKind.SuccessiveMixedRecord, "rekidai_konsei");
            defaultOutputNames.Add(DataKind.Belonging, "syozoku");
            defaultOutputNames.Add(DataKind.Athletes, "kyogisha");
            defaultOutputNames.Add(DataKind.Athletes_Mixed_Uchiwake_Kiroku, "mixed_uchiwake_kiroku");
            defaultOutputNames.Add(DataKind.Team, "team");
            defaultOutputNames.Add(DataKind.Competition, "taikai");
            defaultOutputNames.Add(DataKind.Condition, "condition");
            defaultOutputNames.Add(DataKind.Layout, "layout");
            defaultOutputNames.Add(DataKind.Program, "timetable");
            defaultOutputNames.Add(DataKind.Result, "result");
            defaultOutputNames.Add(DataKind.AttemptsResultOfLongRelayRace, "result_ekiden");
            defaultOutputNames.Add(DataKind.AthleticAndMixedEventMaster, "syumokuMaster");
            defaultOutputNames.Add(DataKind.FreeLayout, "freeLayout");
            defaultOutputNames.Add(DataKind.Program_Ranking, "program_ranking");
        }

        /// <summary>
        /// 指定のデータを出力します。
        /// </summary>
        /// <param name="kind">データ種別</param>
        /// <param name="competitionNo">競技会Ｎｏ</param>
        public static void Output(DataKind kind, int competitionNo)
        {
            // A new dialog is created on each call; only the directory carries over between calls,
            // through currentPath.
            CustomSaveFileDialog dialog = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomSaveFileDialog();
            dialog.InitialDirectory = currentPath;
            // The prompt text is built from the Title of the data definition for kind, followed by
            // a fixed request for a file name.
            dialog.Title = DataFormatter.GetDataDefinitionOf(kind).Title + "を保存するファイル名を入力して下さい。";
            dialog.Filter = "カンマ区切りテキスト(*.csv)|*.csv";
            dialog.DefaultExt = "csv";
            dialog.FileName = defaultOutputNames[kind];
            // On cancel no routine runs, but the directory update at the end of the method still
            // executes if FileName is non-empty.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Each case wraps the chosen path in a context object and passes the matching
                    // export routine to Access. Kinds that have a default name but no case here,
                    // such as AthleticEventMaster or Program, end after the dialog without writing
                    // anything.
                    switch (kind)
                    {
                        case DataKind.Category:
                            // Category, Comment and BelongingGround pass kind unchanged into a
                            // plain ContextData for their MasterMaintenance export routines.
                            Access<ContextData>(MasterMaintenance.OutputCategory, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Comment:
                            Access<ContextData>(MasterMaintenance.OutputComment, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.BelongingGround:
                            Access<ContextData>(MasterMaintenance.OutputBelongingGround, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.LapOnLapMaster:
                            // The three lap-master kinds share OutputLapMaster. They differ only
                            // in the code looked up from the LapKinds group of GenericCodeMap with
                            // the keys Lap, Section or Gateway, which LapMasterData carries
                            // alongside the kind.
                            Access<LapMasterData>(MasterMaintenance.OutputLapMaster, new LapMasterData(GenericCodeMap.GroupOf("LapKinds").GetValue("Lap"), kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.SectionOnLapMaster:
                            Access<LapMasterData>(MasterMaintenance.OutputLapMaster, new LapMasterData(GenericCodeMap.GroupOf("LapKinds").GetValue("Section"), kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.GatewayOnLapMaster:
                            Access<LapMasterData>(MasterMaintenance.OutputLapMaster, new LapMasterData(GenericCodeMap.GroupOf("LapKinds").GetValue("Gateway"), kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.AdvancingCommentMaster:
                            Access<ContextData>(MasterMaintenance.OutputAdvancingCommentMaster, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.SyogaiKubunMaseter:
                            Access<ContextData>(MasterMaintenance.OutputSyogaiKubunMaster, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.SyogaiNenreiKubunMaster:
                            Access<ContextData>(MasterMaintenance.OutputSyogaiNenreiKubunMaster, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.AthleticEvent:
                            // The context is built with DataKind.AthleticEvent_English instead of
                            // kind, so the routine sees the English variant. Belonging, Athletes
                            // and Team below do the same, while Input passes the base kind for all
                            // four.
                            Access<ContextData>(CompetitionManagement.OutputAthleticEvent, new ContextData(DataKind.AthleticEvent_English, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Belonging:
                            Access<ContextData>(CompetitionManagement.OutputBelonging, new ContextData(DataKind.Belonging_English, competitionNo, dialog.FileName));
                            break;

                        case DataKind.SuccessiveRecord:
                            // This case collects three names with the same dialog object. f1 keeps
                            // the first, f2 the second, and the third stays in dialog.FileName.
                            // Each later prompt is retitled from its own data definition and
                            // preset to its own default name.
                            string f1 = dialog.FileName;
                            dialog.Title = DataFormatter.GetDataDefinitionOf(DataKind.SuccessiveLapRecord).Title + "を保存するファイル名を入力して下さい。";
                            dialog.FileName = defaultOutputNames[DataKind.SuccessiveLapRecord];
                            // If the user cancels this dialog, nothing is written and the first
                            // file name is kept in FileName.
                            if (dialog.ShowDialog() != DialogResult.OK) { dialog.FileName = f1; break; }
                            // Reached only when the second dialog returned OK, so f2 is a
                            // confirmed name.
                            string f2 = dialog.FileName;
                            dialog.Title = DataFormatter.GetDataDefinitionOf(DataKind.SuccessiveMixedRecord).Title + "を保存するファイル名を入力して下さい。";
                            dialog.FileName = defaultOutputNames[DataKind.SuccessiveMixedRecord];
                            // Cancelling the third dialog also restores f1. After either cancel,
                            // the directory remembered at the end of the method is therefore that
                            // of the first file.
                            if (dialog.ShowDialog() != DialogResult.OK) { dialog.FileName = f1; break; }
                            // The routine receives the three names in prompt order: record, lap
                            // record, mixed record. It runs only if all three dialogs returned OK.
                            Access<ContextData>(CompetitionManagement.OutputSuccessiveRecord, new ContextData(kind, competitionNo, f1, f2, dialog.FileName));
                            break;

                        case DataKind.Athletes:
                            // Athletes and Team are exported under their English variant kinds, as
                            // AthleticEvent and Belonging are above.
                            Access<ContextData>(CompetitionManagement.OutputAthletes, new ContextData(DataKind.Athletes_English, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Athletes_Mixed_Uchiwake_Kiroku:
                            Access<ContextData>(CompetitionManagement.OutputAthletesMixedUchiwakeKiroku, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Team:
                            Access<ContextData>(CompetitionManagement.OutputTeam, new ContextData(DataKind.Team_English, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Competition:
                            // Competition, Condition, Layout and FreeLayout each route to the
                            // export method on the class of the same name, with kind unchanged.
                            Access<ContextData>(CompetitionRegistration.OutputCompetition, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Condition:
                            Access<ContextData>(Condition.OutputCondition, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Layout:
                            Access<ContextData>(Layout.OutputLayout, new ContextData(kind, competitionNo, dialog.FileName));
                            break;
                        case DataKind.FreeLayout:
                            Access<ContextData>(FreeLayout.OutputFreeLayout, new ContextData(kind, competitionNo, dialog.FileName));
                            break;
                    }
                }
                catch (Exception fault)
                {
                    // Exceptions rethrown by Access, or raised while building a context, are
                    // logged at Error level and not rethrown, so callers of Output never see them.
                    MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, fault);
                }
            }
            // Runs whether or not the dialog was confirmed. A non-empty FileName makes its
            // directory the start folder of the next dialog in any method here.
            if (!string.IsNullOrEmpty(dialog.FileName))
            {
                // Example: a chosen path D:\work\taikai.csv sets currentPath to D:\work.
                currentPath = System.IO.Path.GetDirectoryName(dialog.FileName);
            }
        }

        /// <summary>
        /// 指定のデータを出力します。
        /// </summary>
        /// <param name="kind">データ種別</param>
        /// <param name="competitionNo">競技会No</param>
        public static void OutputMultiple(DataKind kind, int competitionNo)
        {
            // Asks for one location and base name and passes that single path to the routine. This
            // holds even for SuccessiveRecord, where Output collects three separate names.
            CustomSaveFileDialog dialog = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomSaveFileDialog();
            dialog.InitialDirectory = currentPath;
            dialog.Title = "ファイルの格納場所、及びベースファイル名を入力して下さい。";
            dialog.Filter = "カンマ区切りテキスト(*.csv)|*.csv";
            dialog.DefaultExt = string.Empty;
            // The default name lookup still requires kind to have an entry in defaultOutputNames,
            // even though only three kinds are handled below.
            dialog.FileName = defaultOutputNames[kind];
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string fileBase = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(dialog.FileName), System.IO.Path.GetFileNameWithoutExtension(dialog.FileName));
                try
                {
                    // Only SuccessiveRecord, Program and AthleticAndMixedEventMaster lead to a
                    // routine call. Any other kind shows the dialog and writes nothing.
                    switch (kind)
                    {
                        case DataKind.SuccessiveRecord:
                            Access<ContextData>(CompetitionManagement.OutputSuccessiveRecord, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Program:
                            Access<ContextData>(ProgramOrganization.OutputProgramData, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.AthleticAndMixedEventMaster:
                            Access<ContextData>(MasterMaintenance.OutputAthleticAndMixedEventMaster, new ContextData(kind, competitionNo, dialog.FileName));
                            break;
                    }
                }
                catch (Exception fault)
                {
                    MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, fault);
                }
            }
            if (!string.IsNullOrEmpty(dialog.FileName))
            {
                currentPath = System.IO.Path.GetDirectoryName(dialog.FileName);
            }
        }

        /// <summary>
        /// 指定の成績データを出力します。
        /// </summary>
        /// <param name="appendix">付帯情報</param>
        /// <param name="competitionNo">競技会Ｎｏ</param>
        /// <param name="eventNo">競技Ｎｏ</param>
        /// <param name="subNo">サブＮｏ</param>
        /// <param name="roundNo">ラウンドＮｏ</param>
        /// <param name="groupNo">組Ｎｏ</param>
        /// <param name="lapNo">周Ｎｏ</param>
        /// <param name="attemptNoList">試技Ｎｏリスト</param>
        public static void OutputResult(AppendixResultKind appendix, int competitionNo, int eventNo, int subNo, int roundNo, int groupNo, int lapNo, params int[] attemptNoList)
        {
            // Result export asks for a location and base name and always proposes the default
            // stored for DataKind.Result, whatever the appendix or attempt selection is.
            CustomSaveFileDialog dialog = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomSaveFileDialog();
            dialog.InitialDirectory = currentPath;
            dialog.Title = "ファイルの格納場所、及びベースファイル名を入力して下さい。";
            dialog.Filter = "カンマ区切りテキスト(*.csv)|*.csv";
            dialog.DefaultExt = string.Empty;
            dialog.FileName = defaultOutputNames[DataKind.Result];
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string fileBase = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(dialog.FileName), System.IO.Path.GetFileNameWithoutExtension(dialog.FileName));
                try
                {
                    // ResultData is filled with the event, sub, round, group and lap selection,
                    // plus the appendix kind and attempt numbers. It is then exported through
                    // ResultRegistration.OutputResultData inside Access.
                    ResultData data = new ResultData(competitionNo, dialog.FileName);
                    data.SubKind = appendix;
                    data.EventNo = eventNo;
                    data.SubNo = subNo;
                    data.RoundNo = roundNo;
                    data.GroupNo = groupNo;
                    data.LapNo = lapNo;
                    // attemptNoList is a params array, so a call with no attempt numbers stores an
                    // empty array here. The five-argument overload below produces exactly that
                    // case.
                    data.AtteptNoList = attemptNoList;
                    Access<ResultData>(ResultRegistration.OutputResultData, data);
                }
                catch (Exception fault)
                {
                    MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, fault);
                }
            }
            if (!string.IsNullOrEmpty(dialog.FileName))
            {
                currentPath = System.IO.Path.GetDirectoryName(dialog.FileName);
            }
        }

        /// <summary>
        /// 指定の成績統計データを出力します。
        /// </summary>
        /// <param name="competitionNo">競技会Ｎｏ</param>
        /// <param name="eventNo">競技Ｎｏ</param>
        /// <param name="subNo">サブＮｏ</param>
        /// <param name="roundNo">ラウンドＮｏ</param>
        /// <param name="groupNo">組Ｎｏ</param>
        public static void OutputResult(int competitionNo, int eventNo, int subNo, int roundNo, int groupNo)
        {
            // Delegates with AppendixResultKind.None, lap number 0 and no attempt numbers. The
            // dialog, default name and export routine are therefore those of the full overload.
            OutputResult(AppendixResultKind.None, competitionNo, eventNo, subNo, roundNo, groupNo, 0);
        }

        /// <summary>
        /// 指定の成績データを出力します。
        /// </summary>
        /// <param name="appendix">付帯情報</param>
        /// <param name="competitionNo">競技会Ｎｏ</param>
        /// <param name="eventNo">競技Ｎｏ</param>
        /// <param name="subNo">サブＮｏ</param>
        /// <param name="roundNo">ラウンドＮｏ</param>
        /// <param name="groupNo">組Ｎｏ</param>
        /// <param name="lapNo">周Ｎｏ</param>
        /// <param name="spotNo">地点Ｎｏ</param>
        /// <param name="finalSpotNo">最終地点Ｎｏ</param>
        /// <param name="attemptNoList">試技Ｎｏリスト</param>
        public static void OutputResultForLongRelayRace(AppendixResultKind appendix, int competitionNo, int eventNo, int subNo, int roundNo, int groupNo, int lapNo, int spotNo, int finalSpotNo, params int[] attemptNoList)
        {
            // Same flow as OutputResult, but it proposes the AttemptsResultOfLongRelayRace default
            // name, sets the default extension to csv and also passes the spot and final spot
            // numbers.
            CustomSaveFileDialog dialog = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomSaveFileDialog();
            dialog.InitialDirectory = currentPath;
            dialog.Title = "駅伝データを保存するファイル名を入力して下さい。";
            dialog.Filter = "カンマ区切りテキスト(*.csv)|*.csv";
            dialog.DefaultExt = "csv";
            dialog.FileName = defaultOutputNames[DataKind.AttemptsResultOfLongRelayRace];
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string fileBase = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(dialog.FileName), System.IO.Path.GetFileNameWithoutExtension(dialog.FileName));
                try
                {
                    // The same ResultRegistration.OutputResultData routine serves both result
                    // exports. SpotNo and FinalSpotNo are set only on this path.
                    ResultData data = new ResultData(competitionNo, dialog.FileName);
                    data.SubKind = appendix;
                    data.EventNo = eventNo;
                    data.SubNo = subNo;
                    data.RoundNo = roundNo;
                    data.GroupNo = groupNo;
                    data.LapNo = lapNo;
                    data.SpotNo = spotNo;
                    data.FinalSpotNo = finalSpotNo;
                    data.AtteptNoList = attemptNoList;
                    Access<ResultData>(ResultRegistration.OutputResultData, data);
                }
                catch (Exception fault)
                {
                    MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, fault);
                }
            }
            if (!string.IsNullOrEmpty(dialog.FileName))
            {
                currentPath = System.IO.Path.GetDirectoryName(dialog.FileName);
            }
        }

        /// <summary>
        /// 指定の成績ランキングを出力します。
        /// </summary>
        /// <param name="kind">データ種別</param>
        /// <param name="competitionNo">競技会Ｎｏ</param>
        /// <param name="dsWorks">ランキングデータセット</param>
        public static void OutputProgramRanking(DataKind kind, int competitionNo, DataSet dsWorks)
        {
            // Shows the save dialog for kind, but only Program_Ranking leads to an export; any
            // other kind falls through the default branch without writing.
            CustomSaveFileDialog dialog = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomSaveFileDialog();
            dialog.InitialDirectory = currentPath;
            dialog.Title = DataFormatter.GetDataDefinitionOf(kind).Title + "を保存するファイル名を入力して下さい。";
            dialog.Filter = "カンマ区切りテキスト(*.csv)|*.csv";
            dialog.DefaultExt = "csv";
            dialog.FileName = defaultOutputNames[kind];
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    ProgramRankingData data;
                    switch (kind)
                    {
                        case DataKind.Program_Ranking:
                            data = new ProgramRankingData(kind, competitionNo, dialog.FileName);
                            // The caller's ranking DataSet reaches the export routine only through
                            // DsProRank; this method reads nothing from the database itself.
                            data.DsProRank = dsWorks;
                            Access<ProgramRankingData>(ProgramOrganization.OutputProgramRankingData, data);
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception fault)
                {
                    // Errors are logged as in the other entry points. Unlike them, this method
                    // never updates currentPath, so a folder chosen here is not remembered.
                    MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, fault);
                }
            }
        }

        /// <summary>
        /// 指定のデータを入力します。
        /// </summary>
        /// <param name="kind">データ種別</param>
        /// <param name="competitionNo">競技会Ｎｏ</param>
        public static void Input(DataKind kind, int competitionNo)
        {
            // Open-file counterpart of Output. No file name is preset, and the chosen file goes to
            // the matching import routine.
            CustomOpenFileDialog dialog = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomOpenFileDialog();
            dialog.InitialDirectory = currentPath;
            dialog.Title = DataFormatter.GetDataDefinitionOf(kind).Title + "ファイルを選択して下さい。";
            dialog.Filter = "カンマ区切りテキスト(*.csv)|*.csv";
            dialog.DefaultExt = "csv";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The cases mirror Output's, except that no English variants are used:
                    // AthleticEvent, Belonging, Athletes and Team import with kind itself. Kinds
                    // without a case end after the dialog with nothing read.
                    switch (kind)
                    {
                        case DataKind.Category:
                            Access<ContextData>(MasterMaintenance.InputCategory, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Comment:
                            Access<ContextData>(MasterMaintenance.InputComment, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.BelongingGround:
                            Access<ContextData>(MasterMaintenance.InputBelongingGround, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.LapOnLapMaster:
                            // Only the lap-master kinds set a LapKinds code, looked up by the same
                            // keys Output uses, so import and export of one kind share the same
                            // code.
                            Access<LapMasterData>(MasterMaintenance.InputLapMaster, new LapMasterData(GenericCodeMap.GroupOf("LapKinds").GetValue("Lap"), kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.AdvancingCommentMaster:
                            Access<ContextData>(MasterMaintenance.InputAdvancingCommentMaster, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.SyogaiKubunMaseter:
                            Access<ContextData>(MasterMaintenance.InputSyogaiKubunMaster, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.SyogaiNenreiKubunMaster:
                            Access<ContextData>(MasterMaintenance.InputSyogaiNenreiKubunMaster, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.SectionOnLapMaster:
                            Access<LapMasterData>(MasterMaintenance.InputLapMaster, new LapMasterData(GenericCodeMap.GroupOf("LapKinds").GetValue("Section"), kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.GatewayOnLapMaster:
                            Access<LapMasterData>(MasterMaintenance.InputLapMaster, new LapMasterData(GenericCodeMap.GroupOf("LapKinds").GetValue("Gateway"), kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.AthleticEvent:
                            Access<ContextData>(CompetitionManagement.InputAthleticEvent, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Belonging:
                            Access<ContextData>(CompetitionManagement.InputBelonging, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.SuccessiveRecord:
                            // Like Output, this case gathers three files on one dialog. Here,
                            // though, the results of the two further ShowDialog calls are not
                            // checked, and the import runs with f1, f2 and the third FileName in
                            // every case.
                            string f1 = dialog.FileName;
                            dialog.Title = DataFormatter.GetDataDefinitionOf(DataKind.SuccessiveLapRecord).Title + "ファイルを選択して下さい。";
                            // FileName is cleared before each further prompt, so no name from the
                            // previous step is preselected.
                            dialog.FileName = string.Empty;
                            dialog.ShowDialog();
                            string f2 = dialog.FileName;
                            dialog.Title = DataFormatter.GetDataDefinitionOf(DataKind.SuccessiveMixedRecord).Title + "ファイルを選択して下さい。";
                            dialog.FileName = string.Empty;
                            dialog.ShowDialog();
                            // Names reach InputSuccessiveRecord in the same record, lap record,
                            // mixed record order that Output uses.
                            Access<ContextData>(CompetitionManagement.InputSuccessiveRecord, new ContextData(kind, competitionNo, f1, f2, dialog.FileName));
                            break;

                        case DataKind.Athletes:
                            Access<ContextData>(CompetitionManagement.InputAthletes, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Athletes_Mixed_Uchiwake_Kiroku:
                            Access<ContextData>(CompetitionManagement.InputAthletesMixedUchiwakeKiroku, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Team:
                            Access<ContextData>(CompetitionManagement.InputTeam, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Competition:
                            Access<ContextData>(CompetitionRegistration.InputCompetition, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Condition:
                            Access<ContextData>(Condition.InputCondition, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Layout:
                            Access<ContextData>(Layout.InputLayout, new ContextData(kind, competitionNo, dialog.FileName));
                            break;
                        case DataKind.FreeLayout:
                            Access<ContextData>(FreeLayout.InputFreeLayout, new ContextData(kind, competitionNo, dialog.FileName));
                            break;
                    }
                }
                catch (Exception fault)
                {
                    MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, fault);
                }
            }
            if (!string.IsNullOrEmpty(dialog.FileName))
            {
                currentPath = System.IO.Path.GetDirectoryName(dialog.FileName);
            }
        }

        /// <summary>
        /// 指定のデータを入力します。
        /// </summary>
        /// <param name="kind">データ種別</param>
        /// <param name="competitionNo">競技会No</param>
        public static void InputMultiple(DataKind kind, int competitionNo)
        {
            // Builds the file name patterns shown in the dialog title. For a kind outside the
            // three cases the builder stays empty and the title shows empty brackets.
            System.Text.StringBuilder fileNames = new System.Text.StringBuilder();
            switch (kind)
            {
                case DataKind.SuccessiveRecord:
                    // The patterns are display text only; nothing here checks the chosen file
                    // against them.
                    fileNames.Append("*_REKIDAI、*_REKIDAI_LAP、*_REKIDAI_KONSEI");
                    break;

                case DataKind.Program:
                    fileNames.Append("*_ROUND、*_KUMI、*_ORDER、*_LANE");
                    break;

                case DataKind.AthleticAndMixedEventMaster:
                    fileNames.Append("*_SYUMOKU、*_KONSEI");
                    break;
            }

            CustomOpenFileDialog dialog = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomOpenFileDialog();
            dialog.InitialDirectory = currentPath;
            dialog.Title = "ファイル（" + fileNames.ToString() + "）を選択して下さい。";
            dialog.Filter = "カンマ区切りテキスト(*.csv)|*.csv";
            dialog.DefaultExt = string.Empty;
            // Both existence checks are turned off, so a path or base name that does not match an
            // existing file is accepted. That string is what the import routine receives.
            dialog.CheckFileExists = false;
            dialog.CheckPathExists = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string fileBase = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(dialog.FileName), System.IO.Path.GetFileNameWithoutExtension(dialog.FileName));
                try
                {
                    // Only the three kinds listed above are imported; any other kind closes after
                    // the dialog with nothing read.
                    switch (kind)
                    {
                        case DataKind.SuccessiveRecord:
                            // SuccessiveRecord receives one path here, whereas Input's
                            // SuccessiveRecord case passes three names.
                            Access<ContextData>(CompetitionManagement.InputSuccessiveRecord, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.Program:
                            Access<ContextData>(ProgramOrganization.InputProgramData, new ContextData(kind, competitionNo, dialog.FileName));
                            break;

                        case DataKind.AthleticAndMixedEventMaster:
                            Access<ContextData>(MasterMaintenance.InputAthleticAndMixedEventMaster, new ContextData(kind, competitionNo, dialog.FileName));
                            break;
                    }
                }
                catch (Exception fault)
                {
                    MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, fault);
                }
            }
            if (!string.IsNullOrEmpty(dialog.FileName))
            {
                currentPath = System.IO.Path.GetDirectoryName(dialog.FileName);
            }
        }

        /// <summary>
        /// 指定の成績データを入力します。
        /// </summary>
        /// <param name="competitionNo">競技会Ｎｏ</param>
        /// <param name="eventNo">競技Ｎｏ</param>
        /// <param name="subNo">サブＮｏ</param>
        /// <param name="roundNo">ラウンドＮｏ</param>
        /// <param name="groupNo">組Ｎｏ</param>
        /// <param name="eventCode">競技種別</param>
        public static void InputResult(int competitionNo, int eventNo, int subNo, int roundNo, int groupNo, int eventCode)
        {
            CustomOpenFileDialog dialog = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomOpenFileDialog();
            dialog.InitialDirectory = currentPath;
            // The title names three result file patterns, yet only the single chosen path is
            // stored in ResultData. Existence checks are off, as in InputMultiple.
            dialog.Title = "ファイル（*_RESULT、*_RESULT_LAP、*_RESULT_SIGI）を選択して下さい。";
            dialog.Filter = "カンマ区切りテキスト(*.csv)|*.csv";
            dialog.DefaultExt = string.Empty;
            dialog.CheckFileExists = false;
            dialog.CheckPathExists = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string fileBase = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(dialog.FileName), System.IO.Path.GetFileNameWithoutExtension(dialog.FileName));
                try
                {
                    // No appendix kind, lap, spot or attempt numbers are set, so ResultData keeps
                    // its own values for them. eventCode is set here but never by the output
                    // methods.
                    ResultData data = new ResultData(competitionNo, dialog.FileName);
                    data.EventNo = eventNo;
                    data.SubNo = subNo;
                    data.RoundNo = roundNo;
                    data.GroupNo = groupNo;
                    data.EventCode = eventCode;
                    // Import runs through ResultRegistration.InputResultData inside Access; its
                    // errors come back through Access and are logged below.
                    Access<ResultData>(ResultRegistration.InputResultData, data);
                }
                catch (Exception fault)
                {
                    MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, fault);
                }
            }
            if (!string.IsNullOrEmpty(dialog.FileName))
            {
                currentPath = System.IO.Path.GetDirectoryName(dialog.FileName);
            }
        }

        /// <summary>
        /// 指定の成績データを入力します。
        /// </summary>
        /// <param name="competitionNo">競技会Ｎｏ</param>
        /// <param name="eventNo">競技Ｎｏ</param>
        /// <param name="subNo">サブＮｏ</param>
        /// <param name="roundNo">ラウンドＮｏ</param>
        /// <param name="groupNo">組Ｎｏ</param>
        /// <param name="eventCode">競技種別</param>
        /// <param name="spotNo">地点Ｎｏ</param>
        /// <param name="finalSpotNo">最終地点Ｎｏ</param>
        /// <param name="subKind">付帯データ種別</param>
        public static void InputResultForLongRelayRace(int competitionNo, int eventNo, int subNo, int roundNo, int groupNo, int eventCode, int spotNo, int finalSpotNo, AppendixResultKind subKind)
        {
            // Long relay race variant of InputResult. It leaves the existence checks that
            // InputResult turns off untouched, defaults to csv, and adds the spot, final spot and
            // appendix kind.
            CustomOpenFileDialog dialog = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomOpenFileDialog();
            dialog.InitialDirectory = currentPath;
            dialog.Title = "駅伝データを格納しているファイル名を入力して下さい。";
            dialog.Filter = "カンマ区切りテキスト(*.csv)|*.csv";
            dialog.DefaultExt = "csv";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string fileBase = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(dialog.FileName), System.IO.Path.GetFileNameWithoutExtension(dialog.FileName));
                try
                {
                    ResultData data = new ResultData(competitionNo, dialog.FileName);
                    data.EventNo = eventNo;
                    data.SubNo = subNo;
                    data.RoundNo = roundNo;
                    data.GroupNo = groupNo;
                    data.EventCode = eventCode;
                    data.SpotNo = spotNo;
                    data.FinalSpotNo = finalSpotNo;
                    // The appendix kind arrives as the last parameter here, while the output
                    // methods take it first.
                    data.SubKind = subKind;
                    Access<ResultData>(ResultRegistration.InputResultData, data);
                }
                catch (Exception fault)
                {
                    MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, fault);
                }
            }
            if (!string.IsNullOrEmpty(dialog.FileName))
            {
                currentPath = System.IO.Path.GetDirectoryName(dialog.FileName);
            }
        }

        /// <summary>
        /// 指定のランキングを入力します。
        /// </summary>
        /// <param name="kind">データ種別</param>
        /// <param name="competitionNo">競技会Ｎｏ</param>
        /// <param name="dsWorks">ランキングデータセット</param>
        /// <param name="dsConfirmData">確認データデータセット</param>
        public static void InputProgramRanking(DataKind kind, int competitionNo, DataSet dsWorks, DataSet dsConfirmData)
        {
            // Like OutputProgramRanking, only Program_Ranking leads to a routine call. Unlike it,
            // this method updates currentPath at the end.
            CustomOpenFileDialog dialog = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomOpenFileDialog();
            dialog.InitialDirectory = currentPath;
            dialog.Title = DataFormatter.GetDataDefinitionOf(kind).Title + "ファイルを選択して下さい。";
            dialog.Filter = "カンマ区切りテキスト(*.csv)|*.csv";
            dialog.DefaultExt = "csv";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    ProgramRankingData data;
                    switch (kind)
                    {
                        case DataKind.Program_Ranking:
                            data = new ProgramRankingData(kind, competitionNo, dialog.FileName);
                            data.DsProRank = dsWorks;
                            // Two DataSets travel with the context: DsProRank holds the rankings
                            // and DsProRankInputConfirm the confirmation data passed by the
                            // caller.
                            data.DsProRankInputConfirm = dsConfirmData;
                            Access<ProgramRankingData>(ProgramOrganization.InputProgramRankingData, data);
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception fault)
                {
                    MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, fault);
                }
            }
            if (!string.IsNullOrEmpty(dialog.FileName))
            {
                currentPath = System.IO.Path.GetDirectoryName(dialog.FileName);
            }
        }

        /// <summary>
        /// 指定の処理を行います。
        /// </summary>
        /// <typeparam name="DataType">バックグラウンドで実行する処理に渡すデータ型</typeparam>
        /// <param name="accessor">バックグラウンドで実行する処理</param>
        /// <param name="data">バックグラウンドで実行する処理に渡す引数</param>
        private static void Access<DataType>(Action<DataType> accessor, DataType data) where DataType : ContextData
        {
            // BeginMonitor is called on the calling thread before the worker starts, and
            // EndMonitor in the completion handler, so the two bracket one background run.
            statusMonitor.BeginMonitor();
            // A fresh BackgroundWorker is created per call. The routine runs on a thread-pool
            // thread while the calling thread waits in the modal ShowDialog below.
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += delegate(object sender, System.ComponentModel.DoWorkEventArgs e)
            {
                // The 100 ms pause delays the routine relative to the ShowDialog call that follows
                // RunWorkerAsync on the calling thread.
                System.Threading.Thread.Sleep(100);
                // e.Argument is the object passed to RunWorkerAsync, so the as-cast yields that
                // same data object.
                accessor(e.Argument as DataType);
            };
            // Set by the completion handler and read after ShowDialog returns. The exception is
            // kept in a local because throwing it inside the handler would not reach this method's
            // caller.
            Exception occurredException = null;
            worker.RunWorkerCompleted += delegate(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                // e.Error holds any exception the routine threw on the worker thread. Its message
                // goes to the monitor through ReportNotice before the exception is kept for
                // rethrow.
                if (e.Error != null)
                {
                    occurredException = e.Error;
                    ReportNotice(e.Error.Message);
                }
                // EndMonitor runs after both success and failure, and after any error message has
                // been written.
                statusMonitor.EndMonitor();
            };
            worker.RunWorkerAsync(data);
            // ShowDialog is modal, so Access returns only after the monitor closes. When started
            // from the WinForms UI thread, the completion handler is raised through that thread's
            // message loop, which the modal dialog keeps running.
            statusMonitor.ShowDialog();
            // Rethrows the worker's exception on the calling thread, where each public method's
            // catch block logs it at Error level.
            if (occurredException != null) throw occurredException;
        }

        #region データアクセス向け進行状態の報告メソッド群

        /// <summary>
        /// 総進行状態の値（データアクセス向け）
        /// </summary>
        internal static int TotalProgress
        {
            set
            {
                // Write-only; forwards the total to the shared statusMonitor that Access shows.
                statusMonitor.TotalProgress = value;
            }
        }

        /// <summary>
        /// 進行状態の表示を指定量だけ進める（データアクセス向け）
        /// </summary>
        /// <param name="step">表示を進める量</param>
        internal static void ReportProgress(int step)
        {
            // Every report member forwards to the single statusMonitor that Access shows, so
            // routines run through Access can report without holding a reference to it.
            statusMonitor.ReportProgress(step);
        }

        /// <summary>
        /// 回転型の進行状態の表示を進める（データアクセス向け）
        /// </summary>
        /// <param name="step">表示を進める量</param>
        internal static void ReportProgressRolling(int step)
        {
            // Passes the step to the monitor's rolling display rather than its step-based one.
            statusMonitor.ReportProgressRolling(step);
        }

        /// <summary>
        /// 進行状態の表示を指定の値に進める（データアクセス向け）
        /// </summary>
        /// <param name="value">進行状態の表示後の値</param>
        internal static void ReportProgressValue(int value)
        {
            // Sets the shown progress to an absolute value instead of advancing it by a step.
            statusMonitor.ReportProgressValue(value);
        }

        /// <summary>
        /// 通知事項を報告する（データアクセス向け）
        /// </summary>
        /// <param name="message">報告する内容</param>
        internal static void ReportNotice(string message)
        {
            // Notices are written through WriteError. Access uses this overload to show the
            // message of a failed routine.
            statusMonitor.WriteError(message);
        }

        /// <summary>
        /// 通知事項を報告する（データアクセス向け）
        /// </summary>
        /// <param name="format">報告内容の書式</param>
        /// <param name="parameters">報告内容</param>
        internal static void ReportNotice(string format, params object[] parameters)
        {
            // Format-string variant; format and parameters go to WriteError unchanged.
            statusMonitor.WriteError(format, parameters);
        }

        #endregion
    }
}
