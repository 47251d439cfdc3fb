/*
 * Moves a competition's programme (rounds, groups, lanes and running orders) between the database
 * and a set of four CSV files that share one base name, and also writes and reads a per-athlete
 * ranking file. Export runs one query per file and passes its first result table to a writer.
 * Import asks the user to confirm, checks that all four files exist, then runs six deletes keyed
 * on the competition number and inserts the four files in a fixed order in one transaction scope,
 * committing only when every row of every file passed. A second scope then keeps English round
 * names taken from the round file or builds them from settings, using static fields that
 * InputRound and InputProgramData share. The ranking import runs a full validation pass over the
 * file before a second pass adds its rows to a dataset.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.ClientUtilities;

using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// プログラムオーガナイザのクラス
    /// </summary>
    public static class ProgramOrganization
    {

        #region 定数定義

        /// <summary>競技マスタ 種目区分 フィールド番号</summary>
        const int CS_GRID_COLUMN_INDEX_KUMINO = 0;
        /// <summary>コードマスタ コードグループフィールド番号</summary>
        const int CS_GRID_COLUMN_INDEX_KUMIMEI = 1;

        /// <summary>組名文字数</summary>
        const int CS_KUMIMEI_MAX_LENGTH = 64;

        #endregion 定数定義

        #region CSV出力

        /// <summary>
        /// 番組編成データ出力
        /// </summary>
        /// <param name="ctdParamSource">入出力元データ定義</param>
        internal static void OutputProgramData(ContextData ctdParamSource)
        {
            // The output name's extension is dropped, and the four suffixes added below must match
            // the ones InputProgramData strips.
            string strOutPutPath = ctdParamSource.Paths[0];
            // The competition number goes to every query, so each exported file holds only that
            // competition's rows, whatever else the database contains.
            int intTaikaiNo = ctdParamSource.CompetitionNo;
            // Folder and base name come from the one chosen path. For example, a chosen file
            // meet.csv gives meet_ROUND.csv, meet_KUMI.csv, meet_LANE.csv and meet_ORDER.csv in
            // the same folder, and any existing files with those names are the targets of the
            // writers.
            string strPath
                = Path.Combine(Path.GetDirectoryName(strOutPutPath), Path.GetFileNameWithoutExtension(strOutPutPath));
            string strRoundPath = strPath + "_ROUND.csv";
            string strGroupPath = strPath + "_KUMI.csv";
            string strLanePath = strPath + "_LANE.csv";
            string strOrderPath = strPath + "_ORDER.csv";
            // The round file is the only one given the Round_English kind and a dedicated writer.
            // That is the same kind whose header InputRound compares against when it decides to
            // take the English-format branch on re-import.
            OutputRound(DataKind.Round_English, strRoundPath, intTaikaiNo);
            // Each writer runs its own query in turn. Nothing here removes a file already written,
            // so a failure in a later writer leaves the earlier files on disk.
            OutputGroup(DataKind.Group, strGroupPath, intTaikaiNo);
            OutputLane(DataKind.Lane, strLanePath, intTaikaiNo);
            OutputOrder(DataKind.Order, strOrderPath, intTaikaiNo);
            // The message is shown only after all four files have been written; an exception in
            // any writer skips it.
            PrimaryGears.ShowInformation(string.Empty,
                string.Format("以下のファイルを出力しました。\r\n\r\n  {0}\r\n  {1}\r\n  {2}\r\n  {3}",
                              Path.GetFileName(strRoundPath),
                              Path.GetFileName(strGroupPath),
                              Path.GetFileName(strLanePath),
                              Path.GetFileName(strOrderPath)));

        }

        /// <summary>
        /// ラウンドのCSV出力
        /// </summary>
        /// <param name="dtkParamCSVDataKind">出力対象のデータ種類</param>
        /// <param name="strParamOutputPath">CSV出力先ファイルパス</param>
        /// <param name="intParamTaikaiNo">競技会No</param>
        private static void OutputRound(DataKind dtkParamCSVDataKind, string strParamOutputPath, int intParamTaikaiNo)
        {
            // The query object carries both its parameters and, after Evaluate, its result set.
            // Only the first table of that result is passed on to the writer.
            SQL_SELf119 SELf119paramSource = new SQL_SELf119(new SQL_SELf119Parameters());
            SELf119paramSource.Parameters.TAIKAINO = intParamTaikaiNo;
            DataAccessClient.Evaluate(SELf119paramSource);

            // The round table goes to the English-aware round writer rather than
            // OutputAsSimpleStyle, which the other three files use.
            Utility.OutputRoundEngInf(dtkParamCSVDataKind, strParamOutputPath, SELf119paramSource.ResultSet.Tables[0]);
        }

        /// <summary>
        /// グループのCSV出力
        /// </summary>
        /// <param name="dtkParamCSVDataKind">出力対象のデータ種類</param>
        /// <param name="strParamOutputPath">CSV出力先ファイルパス</param>
        /// <param name="intParamTaikaiNo">競技会No</param>
        private static void OutputGroup(DataKind dtkParamCSVDataKind, string strParamOutputPath, int intParamTaikaiNo)
        {
            // Same query-then-write pattern as OutputRound, but with the group query and the plain
            // writer, which takes the data kind so the file matches the kind InputGroup later
            // parses.
            SQL_SELf11a SELf11aParamSource = new SQL_SELf11a(new SQL_SELf11aParameters());
            SELf11aParamSource.Parameters.TAIKAINO = intParamTaikaiNo;
            DataAccessClient.Evaluate(SELf11aParamSource);

            Utility.OutputAsSimpleStyle(dtkParamCSVDataKind, strParamOutputPath, SELf11aParamSource.ResultSet.Tables[0]);
        }

        /// <summary>
        /// レーンのCSV出力
        /// </summary>
        /// <param name="dtkParamCSVDataKind">出力対象のデータ種類</param>
        /// <param name="strParamOutputPath">CSV出力先ファイルパス</param>
        /// <param name="intParamTaikaiNo">競技会No</param>
        private static void OutputLane(DataKind dtkParamCSVDataKind, string strParamOutputPath, int intParamTaikaiNo)
        {
            // Lane rows come straight from their query. Nothing here filters or sorts them, so the
            // file order is whatever order the query returns.
            SQL_SELf11c SELf11cParamSource = new SQL_SELf11c(new SQL_SELf11cParameters());
            SELf11cParamSource.Parameters.TAIKAINO = intParamTaikaiNo;
            DataAccessClient.Evaluate(SELf11cParamSource);

            Utility.OutputAsSimpleStyle(dtkParamCSVDataKind, strParamOutputPath, SELf11cParamSource.ResultSet.Tables[0]);
        }

        /// <summary>
        /// オーダーのCSV出力
        /// </summary>
        /// <param name="dtkParamCSVDataKind">出力対象のデータ種類</param>
        /// <param name="strParamOutputPath">CSV出力先ファイルパス</param>
        /// <param name="intParamTaikaiNo">競技会No</param>
        private static void OutputOrder(DataKind dtkParamCSVDataKind, string strParamOutputPath, int intParamTaikaiNo)
        {
            // The order query's rows are written unchanged with the simple writer, just as the
            // group and lane rows are.
            SQL_SELf11b SELf11bParamSource = new SQL_SELf11b(new SQL_SELf11bParameters());
            SELf11bParamSource.Parameters.TAIKAINO = intParamTaikaiNo;
            DataAccessClient.Evaluate(SELf11bParamSource);

            Utility.OutputAsSimpleStyle(dtkParamCSVDataKind, strParamOutputPath, SELf11bParamSource.ResultSet.Tables[0]);
        }

        /// <summary>
        /// 参加種目選定データ出力
        /// </summary>
        /// <param name="data">入出力元データ定義</param>
        internal static void OutputProgramRankingData(ProgramRankingData data)
        {
            // No query runs here. The file reflects whatever rows the first table of DsProRank
            // holds when this is called, which includes any rows added earlier by
            // InputProgramRankingData.
            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], data.DsProRank.Tables[0]);
        }


        #endregion CSV出力

        #region CSV入力

        /// <summary>
        /// 番組編成データ入力
        /// </summary>
        /// <param name="ctdParamSource">入出力元データ定義</param>
        internal static void InputProgramData(ContextData ctdParamSource)
        {
            string strInputPath = ctdParamSource.Paths[0];
            // Only the first selected path matters. The other three file paths are rebuilt from it
            // below, so the user may pick any one of the four files.
            int intTaikaiNo = ctdParamSource.CompetitionNo;
            // Strips whichever of the four suffixes the chosen file has, so picking any one of the
            // set finds the other three. For example, "meet_LANE.csv" gives the base "meet".
            string stroutPutFileName = Path.GetFileNameWithoutExtension(ctdParamSource.Paths[0])
                .Replace("_ROUND", string.Empty)
                .Replace("_KUMI", string.Empty)
                .Replace("_LANE", string.Empty)
                .Replace("_ORDER", string.Empty);
            // The rebuilt base keeps the chosen file's folder, so all four files must sit beside
            // the chosen one.
            string strPath
                = Path.Combine(Path.GetDirectoryName(ctdParamSource.Paths[0]), stroutPutFileName);
            string strRoundPath = strPath + "_ROUND.csv";

            string strGroupPath = strPath + "_KUMI.csv";
            string strLanePath = strPath + "_LANE.csv";
            string strOrderPath = strPath + "_ORDER.csv";
            // The dialog lists the four expected names before anything is read. Only
            // DialogResult.No stops the import here; any other result carries on.
            var resultConfirm = PrimaryGears.ShowQuestion(string.Empty, string.Format("ここでの入力に必要なファイルは以下の通りです。\r\n\r\n  {0}\r\n  {1}\r\n  {2}\r\n  {3}\r\n\r\n処理を続行しますか？",
                Path.GetFileName(strRoundPath),
                Path.GetFileName(strGroupPath),
                Path.GetFileName(strLanePath),
                Path.GetFileName(strOrderPath)),
                MessageBoxButtons.YesNo);
            // Answering No returns before any file is checked or any data is touched.
            if (resultConfirm == DialogResult.No) return;
            
            // Collects the name of each missing file followed by a line break. It stays empty only
            // when all four files exist.
            string strExistFileName = string.Empty;
            // Each file is checked on its own rather than stopping at the first gap, so a single
            // notice can list every missing file at once.
            if (!File.Exists(strRoundPath))
            {
                strExistFileName = Path.GetFileName(strRoundPath) + "\r\n";
            }
            if (!File.Exists(strGroupPath))
            {
                strExistFileName = strExistFileName + Path.GetFileName(strGroupPath) + "\r\n";
            }
            if (!File.Exists(strLanePath))
            {
                strExistFileName = strExistFileName + Path.GetFileName(strLanePath) + "\r\n";
            }
            if (!File.Exists(strOrderPath))
            {
                strExistFileName = strExistFileName + Path.GetFileName(strOrderPath) + "\r\n";
            }

            // Any missing file aborts the import before the competition check and before any
            // delete.
            if (!string.IsNullOrEmpty(strExistFileName))
            {
                // Each collected name already ends with a line break, so the sentence that follows
                // it in the message starts on its own line.
                CSVDataAccess.ReportNotice(string.Format("指定した場所に、以下のファイルが存在しないか、ファイル名が異なっています。\r\n{0}ファイルを確認してください。\r\n現在、番組編成に関連する全ての情報を入力していません。", strExistFileName));
                return;
            }

            // An unknown competition number throws here. Nothing in this method catches that
            // exception, so it leaves InputProgramData before any query below runs.
            AssertCompetition(intTaikaiNo);
            // The event master, this competition's events and its athletes are loaded once and
            // passed to every import method. The row checks then search these arrays instead of
            // querying once per row. The event master query takes no competition number.
            var SELf101ParamShumokuMaster = new SQL_SELf101();
            DataAccessClient.Evaluate(SELf101ParamShumokuMaster);
            var SELf109ParamKyougiInf = new SQL_SELf109(new SQL_SELf109Parameters());
            SELf109ParamKyougiInf.Parameters.TAIKAINO = intTaikaiNo;
            DataAccessClient.Evaluate(SELf109ParamKyougiInf);
            // Athlete rows are needed only by the lane and order imports, whose rows name an
            // athlete code.
            var SELf113ParamKyougishaInf = new SQL_SELf113(new SQL_SELf113Parameters());
            SELf113ParamKyougishaInf.Parameters.TAIKAINO = intTaikaiNo;
            DataAccessClient.Evaluate(SELf113ParamKyougishaInf);

            // Declared outside the scope so the outcome is still known after the scope has ended,
            // where it decides whether the English-name step runs.
            bool inputOk;
            // Deletes and all four imports share one scope. Commit is reached only when every file
            // has passed.
            using (TransactionScopeHolder transaction = TransactionHelper.Scope)
            {
                //出力系テーブルの削除
                try
                {
                    // Existing programme rows for this competition are deleted before any insert,
                    // so an import replaces the whole programme rather than merging into it.
                    DataAccessClient.Evaluate(new SQL_DELf104(new SQL_DELf104Parameters()) { Parameters = { TAIKAINO = intTaikaiNo } });
                    DataAccessClient.Evaluate(new SQL_DELf105(new SQL_DELf105Parameters()) { Parameters = { TAIKAINO = intTaikaiNo } });
                    // The deletes run in this fixed order. None has its own handling, so the first
                    // one that throws stops the rest and goes to the catch below.
                    DataAccessClient.Evaluate(new SQL_DELf103(new SQL_DELf103Parameters()) { Parameters = { TAIKAINO = intTaikaiNo } });
                    DataAccessClient.Evaluate(new SQL_DELf112(new SQL_DELf112Parameters()) { Parameters = { TAIKAINO = intTaikaiNo } });
                    DataAccessClient.Evaluate(new SQL_DELf102(new SQL_DELf102Parameters()) { Parameters = { TAIKAINO = intTaikaiNo } });
                    DataAccessClient.Evaluate(new SQL_DEL0311(new SQL_DEL0311Parameters()) { Parameters = { TAIKAINO = intTaikaiNo } });
                }
                catch (Exception exception)
                {
                    // The error is reported and then rethrown, so nothing is imported and the
                    // scope ends without a commit.
                    CSVDataAccess.ReportNotice("既存データの削除中にエラーが発生しました。\r\n", exception.Message);
                    // A bare throw keeps the original stack trace. The exception leaves the using
                    // block and InputProgramData, so neither the imports nor the English-name step
                    // run.
                    throw;
                }

                // The && chain runs the files strictly in the order round, group, lane, order.
                // After the first file that fails, the later ones are not read at all.
                inputOk = InputRound(DataKind.Round, strRoundPath, intTaikaiNo, SELf101ParamShumokuMaster, SELf109ParamKyougiInf);
                inputOk = inputOk && InputGroup(DataKind.Group, strGroupPath, intTaikaiNo, SELf101ParamShumokuMaster, SELf109ParamKyougiInf);
                // Lane and order also receive the athlete list, because each of their rows must
                // name a known athlete code.
                inputOk = inputOk && InputLane(DataKind.Lane, strLanePath, intTaikaiNo, SELf101ParamShumokuMaster, SELf109ParamKyougiInf, SELf113ParamKyougishaInf);
                inputOk = inputOk && InputOrder(DataKind.Order, strOrderPath, intTaikaiNo, SELf101ParamShumokuMaster, SELf109ParamKyougiInf, SELf113ParamKyougishaInf);
                if (inputOk)
                {
                    // Commit is called inside the using block, before the scope is disposed. A run
                    // in which any file failed never reaches it, so its partial inserts are not
                    // committed here.
                    DataAccessClient.Commit();
                }
            }

            // A failed import returns here, so no English names are generated and no round flag is
            // set on top of a programme that was not committed.
            if (!inputOk) return;

            // ラウンド名(英字)の登録がない場合
            using (TransactionScopeHolder transaction = TransactionHelper.Scope)
            {
                // InputRound sets this flag when the first data row of an English-format round
                // file carries an English round name. When that is not the case, English names are
                // generated here from the settings tables.
                if (!m_RoundMeiE_RegistFlag)
                {
                    // The dictionary is static, so it is cleared first. Otherwise entries from an
                    // earlier import would stay, and the ContainsKey check below would skip the
                    // newer values.
                    dictionary_english_track.Clear();
                    // Each setting value is a comma-separated list of names. When a key appears
                    // twice, the first occurrence wins.
                    foreach (var keyValue in PrimaryGears.MissionSettings["RoundTitleETrack"].Values)
                    {
                        if (!dictionary_english_track.ContainsKey(keyValue.Key))
                        {
                            // Split keeps spaces and empty entries. For example, a value of "A, B"
                            // yields the list ["A", " B"], and the position in that list is later
                            // used as an index.
                            dictionary_english_track.Add(keyValue.Key, new List<string>(keyValue.Value.Split(',')));
                        }
                    }

                    // Field round names come from a separate settings section and are read only by
                    // the jump and throwing branch below.
                    dictionary_english_field.Clear();
                    foreach (var keyValue in PrimaryGears.MissionSettings["RoundTitleEField"].Values)
                    {
                        if (!dictionary_english_field.ContainsKey(keyValue.Key))
                        {
                            dictionary_english_field.Add(keyValue.Key, new List<string>(keyValue.Value.Split(',')));
                        }
                    }

                    // The "T" entry is a format string whose {0} receives the group count. It is
                    // used only for a lone track round numbered 7.
                    var strFormatTrack = dictionary_english_track["T"][0];

                    // The list is static, so it is cleared on every import to avoid carrying
                    // rounds over from an earlier run.
                    m_RoundInfoList.Clear();

                    // This round query runs in the second scope, after the programme has been
                    // committed, and gives one row per round of this competition.
                    var SEL0344 = new SQL_SEL0344(new SQL_SEL0344Parameters());
                    SEL0344.Parameters.TAIKAINO = intTaikaiNo;
                    DataAccessClient.Evaluate(SEL0344);
                    // Rows are grouped by KYOGINO plus SUBNO, and round numbers are appended in
                    // query order. For example, rows (10,0,1), (10,0,2) and (10,0,3) give one
                    // entry with ROUNDNO_LIST [1,2,3].
                    foreach (var unit in SEL0344.Items)
                    {
                        // The loop variable is copied into a local that the predicate below closes
                        // over, so the predicate compares against this row's values.
                        var sel0344unit = unit;
                        Predicate<ROUND_INFO> predicate = delegate(ROUND_INFO info)
                            {
                                if (info.KYOGINO == sel0344unit.KYOGINO && info.SUBNO == sel0344unit.SUBNO)
                                    return true;
                                return false;
                            };
                        // A linear search per row is enough here. KYOGINO and SUBNO together form
                        // the grouping key.
                        int intIndex = m_RoundInfoList.FindIndex(predicate);
                        // A negative index means there is no entry yet for this KYOGINO and SUBNO,
                        // so a new one starts with the category and group count of this first row.
                        // Later rows of the same pair only add their round number, so their
                        // SYUMOKUKUBUN and KUMISUU are never read.
                        if (intIndex < 0)
                        {
                            ROUND_INFO roundinfo = new ROUND_INFO();
                            roundinfo.KYOGINO = unit.KYOGINO;
                            roundinfo.SUBNO = unit.SUBNO;
                            roundinfo.SYUMOKUKUBUN = unit.SYUMOKUKUBUN;
                            roundinfo.KUMISUU = unit.KUMISUU;
                            roundinfo.ROUNDNO_LIST = new List<int>();
                            roundinfo.ROUNDNO_LIST.Add(unit.ROUNDNO);
                            m_RoundInfoList.Add(roundinfo);
                        }
                        else
                        {
                            m_RoundInfoList[intIndex].ROUNDNO_LIST.Add(unit.ROUNDNO);
                        }
                    }

                    // Mixed, road and single-round track entries insert one English name row each,
                    // while multi-round track, jump and throwing entries insert one row per round.
                    // A category outside these branches gets no English name row.
                    foreach (var info in m_RoundInfoList)
                    {
                        // Starts empty, and every branch that inserts sets it before its insert.
                        string strOutRoundMei_E = string.Empty;

                        // Mixed and road events always get the first "1" name, and only their
                        // first round receives an English name.
                        if (AthleticEventMap.GetValue(info.SYUMOKUKUBUN).Category.Id.Equals("Mixed") ||
                            AthleticEventMap.GetValue(info.SYUMOKUKUBUN).Category.Id.Equals("Roadrace"))
                        {
                            strOutRoundMei_E = dictionary_english_track["1"][0];

                            DataAccessClient.Evaluate(new SQL_INS0310(new SQL_INS0310Parameters())
                            {
                                Parameters =
                                {
                                    TAIKAINO = intTaikaiNo,
                                    SUBNO = info.SUBNO,
                                    KYOGINO = info.KYOGINO,
                                    ROUNDNO = info.ROUNDNO_LIST[0],
                                    ROUNDMEI_E = strOutRoundMei_E,
                                    EXTEND1 = 0,
                                    EXTEND2 = 0,
                                    EXTEND3 = 0,
                                    EXTEND4 = 0,
                                    EXTEND5 = 0,
                                    EXTEND6 = 0,
                                    EXTEND7 = string.Empty,
                                    EXTEND8 = string.Empty,
                                    EXTEND9 = string.Empty
                                }
                            });
                        }
                        else if (AthleticEventMap.GetValue(info.SYUMOKUKUBUN).Category.Id.Equals("Track"))
                        {
                            // A single track round takes the "T" format when its number is 7;
                            // otherwise it takes the single-round name.
                            if (info.ROUNDNO_LIST.Count == 1)
                            {
                                if (info.ROUNDNO_LIST[0] == 7)
                                {
                                    // For example, a format of "Heat {0}" with KUMISUU 4 gives
                                    // "Heat 4" (this example string is only an illustration).
                                    strOutRoundMei_E = string.Format(strFormatTrack, info.KUMISUU.ToString()); ;
                                }
                                else
                                {
                                    // Any lone track round whose number is not 7 takes the same
                                    // first name under key "1" that mixed and road events use.
                                    strOutRoundMei_E = dictionary_english_track["1"][0];
                                }
                                DataAccessClient.Evaluate(new SQL_INS0310(new SQL_INS0310Parameters())
                                {
                                    Parameters =
                                    {
                                        TAIKAINO = intTaikaiNo,
                                        SUBNO = info.SUBNO,
                                        KYOGINO = info.KYOGINO,
                                        ROUNDNO = info.ROUNDNO_LIST[0],
                                        ROUNDMEI_E = strOutRoundMei_E,
                                        EXTEND1 = 0,
                                        EXTEND2 = 0,
                                        EXTEND3 = 0,
                                        EXTEND4 = 0,
                                        EXTEND5 = 0,
                                        EXTEND6 = 0,
                                        EXTEND7 = string.Empty,
                                        EXTEND8 = string.Empty,
                                        EXTEND9 = string.Empty
                                    }
                                });
                            }
                            else  // 複数ラウンドの場合
                            {
                                // The round count selects the key, and the position selects the
                                // name. With three rounds, key "3" must hold at least three names.
                                // A missing key or a short list throws before the commit.
                                var lstListCount = info.ROUNDNO_LIST.Count;
                                // For example, rounds [1,2] read dictionary_english_track["2"][0]
                                // for round 1 and ["2"][1] for round 2, so each round number is
                                // paired with the name at the same position.
                                string r = lstListCount.ToString();

                                for (int i = 0; i < info.ROUNDNO_LIST.Count; i++)
                                {
                                    strOutRoundMei_E = dictionary_english_track[r][i];
                                    DataAccessClient.Evaluate(new SQL_INS0310(new SQL_INS0310Parameters())
                                    {
                                        Parameters =
                                        {
                                            TAIKAINO = intTaikaiNo,
                                            SUBNO = info.SUBNO,
                                            KYOGINO = info.KYOGINO,
                                            ROUNDNO = info.ROUNDNO_LIST[i],
                                            ROUNDMEI_E = strOutRoundMei_E,
                                            EXTEND1 = 0,
                                            EXTEND2 = 0,
                                            EXTEND3 = 0,
                                            EXTEND4 = 0,
                                            EXTEND5 = 0,
                                            EXTEND6 = 0,
                                            EXTEND7 = string.Empty,
                                            EXTEND8 = string.Empty,
                                            EXTEND9 = string.Empty   
                                        }
                                    });
                                }
                            }
                        }
                        else if (AthleticEventMap.GetValue(info.SYUMOKUKUBUN).Category.Id.Equals("Jump") ||
                                 AthleticEventMap.GetValue(info.SYUMOKUKUBUN).Category.Id.Equals("Throwing"))
                        {
                            // Jump and throwing events use the field table in the same way as the
                            // multi-round track case: count as key, position as index.
                            string r = info.ROUNDNO_LIST.Count.ToString();

                            // Index i walks ROUNDNO_LIST in query order, so the first round number
                            // found for the pair gets the first name in the list.
                            for (int i = 0; i < info.ROUNDNO_LIST.Count; i++)
                            {
                                strOutRoundMei_E = dictionary_english_field[r][i];
                                DataAccessClient.Evaluate(new SQL_INS0310(new SQL_INS0310Parameters())
                                {
                                    Parameters =
                                    {
                                        TAIKAINO = intTaikaiNo,
                                        SUBNO = info.SUBNO,
                                        KYOGINO = info.KYOGINO,
                                        ROUNDNO = info.ROUNDNO_LIST[i],
                                        ROUNDMEI_E = strOutRoundMei_E,
                                        EXTEND1 = 0,
                                        EXTEND2 = 0,
                                        EXTEND3 = 0,
                                        EXTEND4 = 0,
                                        EXTEND5 = 0,
                                        EXTEND6 = 0,
                                        EXTEND7 = string.Empty,
                                        EXTEND8 = string.Empty,
                                        EXTEND9 = string.Empty   
                                    }
                                });
                            }
                        }
                    }
                    // The generated English names are committed separately from the update below.
                    DataAccessClient.Commit();
                }

                // This runs whether or not names were generated. It marks EXTEND1 = 1 on the
                // rounds returned by SELb794.
                UpdateRoundExte_KumiShutsuryokuKB(intTaikaiNo);

                // This is the scope's final commit. It is reached whether or not English names
                // were generated above, and it covers the EXTEND1 updates.
                DataAccessClient.Commit();
            }
        }

        /// <summary>
        /// ラウンド情報入力
        /// </summary>
        /// <param name="dtkParamCSVDataKind">入力対象のデータ種類</param>
        /// <param name="strParamInputPath">入力対象のCSVファイルパス</param>
        /// <param name="intParamTaikaiNo">競技会No</param>
        /// <param name="SELf101ParamShumokuMaster">種目マスタ情報</param>
        /// <param name="SELf109ParamKyougiInf">競技情報</param>
        /// <returns>戻り値：データ取得結果</returns>
        private static bool InputRound(DataKind dtkParamCSVDataKind,
                                       string strParamInputPath,
                                       int intParamTaikaiNo,
                                       SQL_SELf101 SELf101ParamShumokuMaster,
                                       SQL_SELf109 SELf109ParamKyougiInf)
        {
            // Declared outside the using so the value can be returned after the reader has been
            // closed.
            bool boolResult;
            // FileShare.Read lets other programs read the file while it is open here, but not
            // write to it. The text is decoded as Shift-JIS.
            using (var readStream = new StreamReader(File.Open(strParamInputPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // ここでバイト数を指定して進捗率を使用してます。
                CSVDataAccess.TotalProgress = (int)readStream.BaseStream.Length;

                // The first line is taken as the header. It is read before the loop so it is never
                // parsed as data.
                string strBuffer = readStream.ReadLine();
                //ラウンド英字対応
                bool bolEnglishFlg = false;
                // The header line alone decides the format. Only an exact match with the
                // English-format header switches to Round_English; any other header is parsed as
                // the old format.
                if (DataFormatter.GetDataDefinitionOf(DataKind.Round_English).Format.Equals(strBuffer))
                {
                    // Changing the parameter redirects every later Parse and every notice title in
                    // this method to the English-format definition.
                    bolEnglishFlg = true;
                    dtkParamCSVDataKind = DataKind.Round_English;
                }

                // Master data is reloaded once per round import, before any qualifying mark is
                // converted below.
                RecordAdapter.ReloadMasterData();
                if (bolEnglishFlg)
                {
                    LogSender.SendTraceLog(TraceType.CSV, "番組編成 ラウンドCSV入力処理開始（英字対応フォーマット）");
                }
                else
                {
                    LogSender.SendTraceLog(TraceType.CSV, "番組編成 ラウンドCSV入力処理開始（旧フォーマット）");
                }

                // Stays true only when no row is rejected. A bad row sets it false, but the loop
                // goes on, so every faulty row is reported in a single run.
                bool ok = true;
                // The flag is reset for every import, so a previous run cannot suppress name
                // generation.
                m_RoundMeiE_RegistFlag = false;
                // intRowIndex counts data lines after the header, and messages show intRowIndex +
                // 1 as the file line. Blank and "#" lines still advance the counter.
                for (int intRowIndex = 1; !readStream.EndOfStream; intRowIndex++)
                {
                    strBuffer = readStream.ReadLine();
                    // Empty lines and lines starting with # are passed over without a notice and
                    // add nothing to the progress.
                    if (!string.IsNullOrEmpty(strBuffer) && !strBuffer.StartsWith("#"))
                    {
                        // 進捗履歴の単位でCSV内の文字数を進捗加算しています。
                        // メッセージで行数を使用していますので、Null行があった場合、行数と実際の番号が異なる場合があります。
                        // Null行をスキップせずにやりたいところではありますが、履歴が取れないなどの問題がありそうですので、このようにやってます。ご容赦を。
                        CSVDataAccess.ReportProgressRolling(Encoding.UTF8.GetByteCount(strBuffer));

                        // The row is parsed with the kind chosen from the header. An empty result
                        // is treated as a format error.
                        var dicRoundInf = DataFormatter.Parse(dtkParamCSVDataKind, strBuffer);
                        if (dicRoundInf.Count == 0)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。",
                                                        DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                            ok = false;
                            continue;
                        }

                        // Only the first data line decides whether the file supplies English
                        // names. Later rows with empty names are still inserted with an empty
                        // name.
                        if (bolEnglishFlg && intRowIndex == 1 && !string.IsNullOrEmpty(dicRoundInf["ラウンド名英字"]))
                        {
                            m_RoundMeiE_RegistFlag = true;
                        }

                        string strStartTime = dicRoundInf["競技開始時間"];
                        string strCallTime = dicRoundInf["競技招集時間"];
                        // Both times are normalised in place to four-digit HHmm before they are
                        // stored.
                        if (!AdjustTime(ref strStartTime) || !AdjustTime(ref strCallTime))
                        {
                            // The check short-circuits, so a bad start time leaves the call time
                            // unchecked. One notice covers either failure.
                            CSVDataAccess.ReportNotice("{0}： {1}行目に誤った日時の値が存在します。",
                                                        DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                            ok = false;
                            continue;
                        }
                        // SubNO 0 is accepted without a master lookup. Any other SubNO must exist
                        // as a SYUMOKUNO in the event master, and the event code must exist for
                        // this competition.
                        bool boolShumokuKyogiFlg = Array.Exists(SELf109ParamKyougiInf.Items,
                                                        (unit) => Utility.EqualValues(unit.KYOGINO, dicRoundInf["競技コード"]))
                                                   && (Utility.ConvertToInt32(dicRoundInf["サブNO"]) == 0 || Array.Exists(SELf101ParamShumokuMaster.Items, (unit) => Utility.EqualValues(unit.SYUMOKUNO, dicRoundInf["サブNO"])));
                        if (!boolShumokuKyogiFlg)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目の競技コード、あるいはサブNOはマスタに存在しません。",
                                                        DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                            ok = false;
                            continue;
                        }

                        // Nullable so it can hold the converted mark. On the paths that reach the
                        // insert it is always set, either to 0 or to the converted value.
                        decimal? decKajitsuKiroku;
                        try
                        {
                            // An empty qualifying mark is stored as 0. A non-empty one is
                            // converted with the event's own record format.
                            if (string.IsNullOrEmpty(dicRoundInf["通過記録"]))
                            {
                                decKajitsuKiroku = 0;
                            }
                            else
                            {
                                decKajitsuKiroku = RecordAdapter.ConvertToDecimal(dicRoundInf["通過記録"], CodeCategory.EventCode, dicRoundInf["競技コード"]);
                            }
                        }
                        catch (Exception exception)
                        {
                            // A mark that fails to convert is reported and the row is skipped.
                            CSVDataAccess.ReportNotice("{0}： {1}行目。{2}", DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1, exception.Message);
                            ok = false;
                            continue;
                        }
                        try
                        {
                            // ROLLCALLFLG and KYOGIFLG take the Default codes of their code
                            // groups, so every imported round starts in those default states
                            // whatever the file says, and HOST is always stored empty.
                            DataAccessClient.Evaluate(new SQL_INSf111(new SQL_INSf111Parameters())
                            {
                                Parameters =
                                {
                                    TAIKAINO = intParamTaikaiNo,
                                    KYOGINO = Utility.ConvertToInt32(dicRoundInf["競技コード"]),
                                    SUBNO = Utility.ConvertToInt32(dicRoundInf["サブNO"]),
                                    ROUNDNO = Utility.ConvertToInt32(dicRoundInf["ラウンドNO"]),
                                    ROUNDMEI = dicRoundInf["ラウンド名"],
                                    KUMISUU = Utility.ConvertToInt32(dicRoundInf["組数"]),
                                    KUMINONINZUU = Utility.ConvertToInt32(dicRoundInf["組の人数"]),
                                    HIDUKE = dicRoundInf["競技日付"],
                                    KAISI = strStartTime,
                                    SYOSYU = strCallTime,
                                    TYAKUDORI = Utility.ConvertToInt32(dicRoundInf["着取"]),
                                    PLUS = Utility.ConvertToInt32(dicRoundInf["α"]),
                                    BASYO = dicRoundInf["競技場所"],
                                    TUKAKIROKU = decKajitsuKiroku,
                                    KUMIWAKEFLG = Utility.ConvertToInt32(dicRoundInf["組分FLG"]),
                                    ROLLCALLFLG = GenericCodeMap.GroupOf("RollCallState").GetValue("Default").Code,
                                    KYOGIFLG = GenericCodeMap.GroupOf("EventState").GetValue("Default").Code,
                                    HOST = string.Empty,
                                    KAISILANE = dicRoundInf["開始レーン"],
                                    LANESUU = Utility.ConvertToInt32(dicRoundInf["レーン数"])
                                }
                            });
                        }
                        catch (Exception exception)
                        {
                            // Unlike the checks above, this catch has no continue, so the row
                            // still reaches the English-name block below. Because ok is already
                            // false, the caller will not commit any of it.
                            CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1, exception.Message);
                            ok = false;
                        }

                        //PKGラウンド英字対応
                        if (bolEnglishFlg && m_RoundMeiE_RegistFlag)
                        {
                            if (CommonFunctions.IsValidHankakuEisu(dicRoundInf["ラウンド名英字"]))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目 ラウンド名英字に半角英数以外が使用されています",
                                                            DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                                ok = false;
                                continue;
                            }
                            try
                            {
                                // The name is read into a local so the quote trimming below
                                // changes only the stored value and not the parsed row.
                                string roundMeiE = dicRoundInf["ラウンド名英字"];
                                // Surrounding quotes are removed only when the name contains a
                                // comma; otherwise the value is stored as parsed.
                                if (roundMeiE.Contains(","))
                                {
                                    // Each end is checked on its own, so a name quoted on one side
                                    // loses only that quote.
                                    if (roundMeiE[0].ToString().Equals("\""))
                                    {
                                        // For example, "A,B" with quotes on both ends becomes A,B,
                                        // and a name with only a leading quote loses just that
                                        // quote.
                                        roundMeiE = roundMeiE.Remove(0, 1);
                                    }
                                    if (roundMeiE[roundMeiE.Length - 1].ToString().Equals("\""))
                                    {
                                        roundMeiE = roundMeiE.Remove(roundMeiE.Length - 1);
                                    }
                                }
                                // The English name row is keyed by the same event code, SubNO and
                                // round number as the round row inserted just above. Every
                                // extension column is set to zero or left empty.
                                DataAccessClient.Evaluate(new SQL_INS0310(new SQL_INS0310Parameters())
                                {
                                    Parameters =
                                    {
                                        TAIKAINO = intParamTaikaiNo,
                                        SUBNO = Utility.ConvertToInt32(dicRoundInf["サブNO"]),
                                        KYOGINO = Utility.ConvertToInt32(dicRoundInf["競技コード"]),
                                        ROUNDNO = Utility.ConvertToInt32(dicRoundInf["ラウンドNO"]),
                                        ROUNDMEI_E = roundMeiE,
                                        EXTEND1 = 0,
                                        EXTEND2 = 0,
                                        EXTEND3 = 0,
                                        EXTEND4 = 0,
                                        EXTEND5 = 0,
                                        EXTEND6 = 0,
                                        EXTEND7 = string.Empty,
                                        EXTEND8 = string.Empty,
                                        EXTEND9 = string.Empty
                                    }
                                });
                            }
                            catch(Exception exception)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1, exception.Message);
                                ok = false;
                                continue;
                            }
                        }
                    }
                }

                boolResult = ok;
            }
            return boolResult;
        }

        /// <summary>
        /// グループ情報入力
        /// </summary>
        /// <param name="dtkParamCSVDataKind">入力対象のデータ種類</param>
        /// <param name="strParamInputPath">入力対象のCSVファイルパス</param>
        /// <param name="intParamTaikaiNo">競技会No</param>
        /// <param name="SELf101ParamShumokuMaster">種目マスタ情報</param>
        /// <param name="SELf109ParamKyougiInf">競技情報</param>
        /// <returns>戻り値：データ取得結果</returns>
        private static bool InputGroup(DataKind dtkParamCSVDataKind,
                                       string strParamInputPath,
                                       int intParamTaikaiNo,
                                       SQL_SELf101 SELf101ParamShumokuMaster,
                                       SQL_SELf109 SELf109ParamKyougiInf)
        {
            // The group file must carry the current header exactly. An old or edited header
            // rejects the whole file before any row is read.
            using (var readStream = new StreamReader(File.Open(strParamInputPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // ここでバイト数を指定して進捗率を使用してます。
                CSVDataAccess.TotalProgress = (int)readStream.BaseStream.Length;

                // Starts true and is only ever cleared. A header mismatch returns false at once,
                // before any row is read.
                bool boolResult = true;
                string strBuffer = readStream.ReadLine();
                if (!DataFormatter.GetDataDefinitionOf(DataKind.Group).Format.Equals(strBuffer))
                {
                    CSVDataAccess.ReportNotice("入力に選択したCSVファイルは、旧フォーマット、または不正なフォーマットのため取り込むことができませんでした。" +
                        "\r\nまた、タイトル行(1行目)を編集した場合も取り込めませんのでご注意ください。" +
                        "\r\nなお、新フォーマットは、CSV出力ボタンを押下することで入手可能です。",
                                                DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, 0);
                    boolResult = false;
                    return boolResult;
                }
                for (int intRowIndex = 1; !readStream.EndOfStream; intRowIndex++)
                {
                    {
                        strBuffer = readStream.ReadLine();
                        if (!string.IsNullOrEmpty(strBuffer) && !strBuffer.StartsWith("#"))
                        {
                            // 進捗履歴の単位でCSV内の文字数を進捗加算しています。
                            // メッセージで行数を使用していますので、Null行があった場合、行数と実際の番号が異なる場合があります。
                            // Null行をスキップせずにやりたいところではありますが、履歴が取れないなどの問題がありそうですので、このようにやってます。ご容赦を。
                            CSVDataAccess.ReportProgressRolling(Encoding.UTF8.GetByteCount(strBuffer));

                            var dicKumiInf = DataFormatter.Parse(dtkParamCSVDataKind, strBuffer);
                            if (dicKumiInf.Count == 0)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。",
                                                            DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                                boolResult = false;
                                continue;
                            }

                            // Group rows carry their own start and call times, which AdjustTime
                            // pads and checks in the same way as the round times.
                            string strStartTime = dicKumiInf["競技開始時間"];
                            string strCallTime = dicKumiInf["競技招集時間"];
                            if (!AdjustTime(ref strStartTime) || !AdjustTime(ref strCallTime))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目に誤った日時の値が存在します。",
                                                            DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                                boolResult = false;
                                continue;
                            }
                            // The same master check as the round import: the event code must
                            // belong to this competition, and SubNO must be 0 or a known event
                            // number.
                            bool boolShumokuKyogiFlg = Array.Exists(SELf109ParamKyougiInf.Items,
                                                        (unit) => Utility.EqualValues(unit.KYOGINO, dicKumiInf["競技コード"]))
                                                       && (Utility.ConvertToInt32(dicKumiInf["サブNO"]) == 0 || Array.Exists(SELf101ParamShumokuMaster.Items, (unit) => Utility.EqualValues(unit.SYUMOKUNO, dicKumiInf["サブNO"])));
                            if (!boolShumokuKyogiFlg)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の競技コード、あるいはサブNOはマスタに存在しません。",
                                                            DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                                boolResult = false;
                                continue;
                            }
                            //組名にサロゲート文字が設定不可のため文字数規制チェックに戻す
                            int len = CommonFunctions.GetByteCountEncodingSJIS(dicKumiInf["組名"].ToString());
                            // An empty group name skips both the road check and the length check.
                            if (!dicKumiInf["組名"].Equals(string.Empty))
                            {
                                // The event category is found via event code, then event number,
                                // then master category. When no match is found, Syumoku stays -1.
                                bool Flg = false;
                                int Syumoku = -1;
                                // The scan stops at the first event whose code matches and whose
                                // event number is found in the master. An event that matches by
                                // code but is missing from the master keeps the scan going.
                                foreach (var kyogi in SELf109ParamKyougiInf.Items)
                                {
                                    if (Flg)
                                    {
                                        break;
                                    }
                                    // Convert.ToInt32 throws on a non-numeric code. The master
                                    // check above has already required the code to exist.
                                    int kyogiCode = Convert.ToInt32(dicKumiInf["競技コード"]);
                                    if (kyogiCode.Equals(kyogi.KYOGINO))
                                    {
                                        foreach (var shumoku in SELf101ParamShumokuMaster.Items)
                                        {
                                            if (kyogi.SYUMOKUNO.Equals(shumoku.SYUMOKUNO))
                                            {
                                                Syumoku = shumoku.SYUMOKUKUBUN;
                                                Flg = true;
                                                break;
                                            }
                                        }
                                    }
                                }

                                // Road events cannot carry a group name. This check applies only
                                // when a name is present.
                                if (CommonFunctions.IsRoad(Syumoku))
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の競技（マラソン・駅伝・道路競歩）に、組名を登録することは出来ません。", DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                                    boolResult = false;
                                    continue;
                                }
                                // Only non-road events reach this length check, because a road
                                // event with a name has already been rejected above.
                                if (len > CS_KUMIMEI_MAX_LENGTH)
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の組名に入力された文字が入力可能な長さ（64バイト）を超えています。", DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                                    boolResult = false;
                                    continue;
                                }
                            }
                            // The group row and its name row share one try block, so a failure in
                            // either reports the row once and moves on to the next line.
                            try
                            {
                                // STARTTIME is converted to a decimal. The lap and function flags
                                // take their Default codes, like the roll-call and event states.
                                DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters())
                                {
                                    Parameters =
                                    {
                                        TAIKAINO = intParamTaikaiNo,
                                        KYOGINO = Utility.ConvertToInt32(dicKumiInf["競技コード"]),
                                        SUBNO = Utility.ConvertToInt32(dicKumiInf["サブNO"]),
                                        ROUNDNO = Utility.ConvertToInt32(dicKumiInf["ラウンドNO"]),
                                        KUMINO = Utility.ConvertToInt32(dicKumiInf["組NO"]),
                                        KAISI = strStartTime,
                                        SYOSYU = strCallTime,
                                        BASYO = dicKumiInf["競技場所"],
                                        ROLLCALLFLG = GenericCodeMap.GroupOf("RollCallState").GetValue("Default").Code,
                                        KYOGIFLG = GenericCodeMap.GroupOf("EventState").GetValue("Default").Code,
                                        HOST = string.Empty,
                                        STARTTIME = Utility.ConvertToDecimal(dicKumiInf["スタート時刻"]),
                                        LAPFLG = GenericCodeMap.GroupOf("LapState").GetValue("Default").Code,
                                        KINOUFLG = GenericCodeMap.GroupOf("FunctionUseCode").GetValue("Default").Code
                                    }
                                });
                                //組名入力後
                                if (len > 0)
                                {
                                    // A name row is written only when the measured length is above
                                    // zero. It is keyed like the group row, and its English name
                                    // is left empty.
                                    DataAccessClient.Evaluate(new SQL_INSf13b(new SQL_INSf13bParameters())
                                    {
                                        Parameters =
                                        {
                                            TAIKAINO = intParamTaikaiNo,
                                            KYOGINO = Utility.ConvertToInt32(dicKumiInf["競技コード"]),
                                            SUBNO = Utility.ConvertToInt32(dicKumiInf["サブNO"]),
                                            ROUNDNO = Utility.ConvertToInt32(dicKumiInf["ラウンドNO"]),
                                            KUMINO = Utility.ConvertToInt32(dicKumiInf["組NO"]),
                                            KUMIMEI = dicKumiInf["組名"],
                                            KUMIMEI_E = string.Empty,
                                            EXTEND1 = 0,
                                            EXTEND2 = 0,
                                            EXTEND3 = 0,
                                            EXTEND4 = 0,
                                            EXTEND5 = 0,
                                            EXTEND6 = 0,
                                            EXTEND7 = string.Empty,
                                            EXTEND8 = string.Empty,
                                            EXTEND9 = string.Empty
                                        }
                                    });
                                }
                            }
                            catch (Exception exception)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1, exception.Message);
                                boolResult = false;
                                continue;
                            }
                        }
                    }
                }

                // Returning from inside the using still closes the reader and the file.
                return boolResult;
            }
        }

        /// <summary>
        /// レーン情報入力
        /// </summary>
        /// <param name="dtkParamCSVDataKind">入力対象のデータ種類</param>
        /// <param name="strParamInputPath">入力対象のCSVファイルパス</param>
        /// <param name="intParamTaikaiNo">競技会No</param>
        /// <param name="SELf101ParamShumokuMaster">種目マスタ情報</param>
        /// <param name="SELf109ParamKyougiInf">競技情報</param>
        /// <param name="SELf113ParamKyougishaInf">競技者情報</param>
        /// <returns>戻り値：データ取得結果</returns>
        private static bool InputLane(DataKind dtkParamCSVDataKind,
                                      string strParamInputPath,
                                      int intParamTaikaiNo,
                                      SQL_SELf101 SELf101ParamShumokuMaster,
                                      SQL_SELf109 SELf109ParamKyougiInf,
                                      SQL_SELf113 SELf113ParamKyougishaInf)
        {
            bool boolResult;
            using (var readStream = new StreamReader(File.Open(strParamInputPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // ここでバイト数を指定して進捗率を使用してます。
                CSVDataAccess.TotalProgress = (int)readStream.BaseStream.Length;

                // Unlike the group file, the lane header is skipped without being compared.
                readStream.ReadLine();

                // Same accumulate-and-continue rule as the other imports: every faulty row is
                // reported, and any one of them makes the result false.
                bool ok = true;
                for (int intRowIndex = 1; !readStream.EndOfStream; intRowIndex++)
                {
                    string strBuffer = readStream.ReadLine();
                    if (!string.IsNullOrEmpty(strBuffer) && !strBuffer.StartsWith("#"))
                    {
                        // 進捗履歴の単位でCSV内の文字数を進捗加算しています。
                        // メッセージで行数を使用していますので、Null行があった場合、行数と実際の番号が異なる場合があります。
                        // Null行をスキップせずにやりたいところではありますが、履歴が取れないなどの問題がありそうですので、このようにやってます。ご容赦を。
                        CSVDataAccess.ReportProgressRolling(Encoding.UTF8.GetByteCount(strBuffer));

                        // Parsed with the kind the caller passed, which InputProgramData sets to
                        // DataKind.Lane.
                        var dicLaneInf = DataFormatter.Parse(dtkParamCSVDataKind, strBuffer);
                        if (dicLaneInf.Count == 0)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。",
                                                        DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                            ok = false;
                            continue;
                        }

                        bool boolShumokuKyogiFlg = Array.Exists(SELf109ParamKyougiInf.Items,
                                                        (unit) => Utility.EqualValues(unit.KYOGINO, dicLaneInf["競技コード"]))
                                                   && (Utility.ConvertToInt32(dicLaneInf["サブNO"]) == 0 || Array.Exists(SELf101ParamShumokuMaster.Items, (unit) => Utility.EqualValues(unit.SYUMOKUNO, dicLaneInf["サブNO"])));
                        // The lane row also requires the athlete code to exist among this
                        // competition's athletes.
                        bool boolKyougishaFlg = Array.Exists(SELf113ParamKyougishaInf.Items, (unit) => Utility.EqualValues(unit.KYOGISYANO, dicLaneInf["競技者コード"]));
                        // One notice covers a bad event code, a bad SubNO or a bad athlete code,
                        // without saying which of them failed.
                        if (!(boolShumokuKyogiFlg && boolKyougishaFlg))
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目の競技コード、競技者コード、あるいはサブNOはマスタに存在しません。",
                                                        DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                            ok = false;
                            continue;
                        }
                        try
                        {
                            // The lane, group and attendance values go through ConvertToInt32 as
                            // they come from the file. This method does not check them against the
                            // imported group rows.
                            DataAccessClient.Evaluate(new SQL_INSf114(new SQL_INSf114Parameters())
                            {
                                Parameters =
                                {
                                    TAIKAINO = intParamTaikaiNo,
                                    KYOGINO = Utility.ConvertToInt32(dicLaneInf["競技コード"]),
                                    SUBNO = Utility.ConvertToInt32(dicLaneInf["サブNO"]),
                                    ROUNDNO = Utility.ConvertToInt32(dicLaneInf["ラウンドNO"]),
                                    KUMINO = Utility.ConvertToInt32(dicLaneInf["組NO"]),
                                    LANE = Utility.ConvertToInt32(dicLaneInf["レーン"]),
                                    SYUKKETU = Utility.ConvertToInt32(dicLaneInf["出欠"]),
                                    KYOGISYANO = Utility.ConvertToInt32(dicLaneInf["競技者コード"])
                                }
                            });
                        }
                        catch (Exception exception)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1, exception.Message);
                            ok = false;
                            continue;
                        }
                    }
                }

                boolResult = ok;
            }
            return boolResult;
        }

        /// <summary>
        /// オーダー情報入力
        /// </summary>
        /// <param name="dtkParamCSVDataKind">入力対象のデータ種類</param>
        /// <param name="strParamInputPath">入力対象のCSVファイルパス</param>
        /// <param name="intParamTaikaiNo">競技会No</param>
        /// <param name="SELf101ParamShumokuMaster">種目マスタ情報</param>
        /// <param name="SELf109ParamKyougiInf">競技情報</param>
        /// <param name="SELf113ParamKyougishaInf">競技者情報</param>
        /// <returns>戻り値：データ取得結果</returns>

        private static bool InputOrder(DataKind dtkParamCSVDataKind,
                                       string strParamInputPath,
                                       int intParamTaikaiNo,
                                       SQL_SELf101 SELf101ParamShumokuMaster,
                                       SQL_SELf109 SELf109ParamKyougiInf,
                                       SQL_SELf113 SELf113ParamKyougishaInf)
        {
            bool boolResult;
            using (var readStream = new StreamReader(File.Open(strParamInputPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // ここでバイト数を指定して進捗率を使用してます。
                CSVDataAccess.TotalProgress = (int)readStream.BaseStream.Length;

                // The order header is skipped without being compared, as in the lane file.
                readStream.ReadLine();

                // Cleared by any rejected row. The loop never stops early, so every faulty line of
                // the file is reported.
                bool blnResult = true;
                for (int intRowIndex = 1; !readStream.EndOfStream; intRowIndex++)
                {
                    string strBuffer = readStream.ReadLine();
                    if (!string.IsNullOrEmpty(strBuffer) && !strBuffer.StartsWith("#"))
                    {
                        // 進捗履歴の単位でCSV内の文字数を進捗加算しています。
                        // メッセージで行数を使用していますので、Null行があった場合、行数と実際の番号が異なる場合があります。
                        // Null行をスキップせずにやりたいところではありますが、履歴が取れないなどの問題がありそうですので、このようにやってます。ご容赦を。
                        CSVDataAccess.ReportProgressRolling(Encoding.UTF8.GetByteCount(strBuffer));

                        // Parsed with the kind the caller passed, which InputProgramData sets to
                        // DataKind.Order.
                        var dicOrderInf = DataFormatter.Parse(dtkParamCSVDataKind, strBuffer);
                        if (dicOrderInf.Count == 0)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。",
                                                        DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                            blnResult = false;
                            continue;
                        }

                        bool boolShumokuKyogiFlg = Array.Exists(SELf109ParamKyougiInf.Items,
                                                        (unit) => Utility.EqualValues(unit.KYOGINO, dicOrderInf["競技コード"]))
                                                   && (Utility.ConvertToInt32(dicOrderInf["サブNO"]) == 0 || Array.Exists(SELf101ParamShumokuMaster.Items, (unit) => Utility.EqualValues(unit.SYUMOKUNO, dicOrderInf["サブNO"])));
                        // As with lanes, the row is stored only when the event, the SubNO and the
                        // athlete all resolve.
                        bool boolKyougishaFlg = Array.Exists(SELf113ParamKyougishaInf.Items, (unit) => Utility.EqualValues(unit.KYOGISYANO, dicOrderInf["競技者コード"]));
                        if (!(boolShumokuKyogiFlg && boolKyougishaFlg))
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目の競技コード、競技者コード、あるいはサブNOはマスタに存在しません。",
                                                        DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1);
                            blnResult = false;
                            continue;
                        }
                        try
                        {
                            // The order row has the same layout as the lane row, except that
                            // SOUJUN, taken from the 走順 column, takes the place of the attendance
                            // value.
                            DataAccessClient.Evaluate(new SQL_INSf113(new SQL_INSf113Parameters())
                            {
                                Parameters =
                                {
                                    TAIKAINO = intParamTaikaiNo,
                                    KYOGINO = Utility.ConvertToInt32(dicOrderInf["競技コード"]),
                                    SUBNO = Utility.ConvertToInt32(dicOrderInf["サブNO"]),
                                    ROUNDNO = Utility.ConvertToInt32(dicOrderInf["ラウンドNO"]),
                                    KUMINO = Utility.ConvertToInt32(dicOrderInf["組NO"]),
                                    LANE = Utility.ConvertToInt32(dicOrderInf["レーン"]),
                                    SOUJUN = Utility.ConvertToInt32(dicOrderInf["走順"]),
                                    KYOGISYANO = Utility.ConvertToInt32(dicOrderInf["競技者コード"])
                                }
                            });
                        }
                        catch (Exception exception)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(dtkParamCSVDataKind).Title, intRowIndex + 1, exception.Message);
                            blnResult = false;
                            continue;
                        }
                    }
                }

                boolResult = blnResult; 
                //ラウンド名(英字)編集欄の更新は、ラウンド編集にて実施。

                return boolResult;
            }
        }

        /// <summary>
        /// Sets EXTEND1 = 1 on every round returned by SELb794. Returns true once the running total
        /// of updated rows is above zero.
        /// </summary>
        private static bool UpdateRoundExte_KumiShutsuryokuKB(int intParamTaikaiNo)
        {
            //ラウンド名(英字)登録済
            bool boolResult = false;
            // Running total of the counts returned by each update. Because it only grows, the
            // result stays true once any update has touched a row. For example, updates returning
            // 0, 1 and 0 give totals 0, 1 and 1, and a result of true.
            int intResult = 0;

            // This method updates exactly the rows that SELb794 returns for this competition.
            // Which rounds those are is decided by that query.
            var SELb794param = new SQL_SELb794(new SQL_SELb794Parameters());
            SELb794param.Parameters.TAIKAINO = intParamTaikaiNo;
            DataAccessClient.Evaluate(SELb794param);

            // When the query returns no rows, nothing is updated and the method returns false.
            if (SELb794param.ResultSet.Tables[0].Rows.Count > 0)
            {
                // Items is walked only after the first result table has been seen to contain rows.
                foreach (var unit in SELb794param.Items)
                {
                    // A fresh update object is built per row. EXTEND1 is set to 1, and the
                    // competition, event, SubNO and round number identify which round it applies
                    // to.
                    var SQL_UPD0330param = new SQL_UPD0330(new SQL_UPD0330Parameters());
                    SQL_UPD0330param.Parameters.EXTEND1 = 1;
                    SQL_UPD0330param.Parameters.TAIKAINO = intParamTaikaiNo;
                    SQL_UPD0330param.Parameters.KYOGINO = unit.KYOGINO;
                    SQL_UPD0330param.Parameters.SUBNO = unit.SUBNO;
                    SQL_UPD0330param.Parameters.ROUNDNO = unit.ROUNDNO;

                    // The value returned by Evaluate is added to the total as the count of
                    // affected rows.
                    intResult = intResult + DataAccessClient.Evaluate(SQL_UPD0330param);
                    //ラウンド名(英字)登録済フラグに1がセットされたら
                    if (intResult > 0)
                    {
                        boolResult = true;
                    }
                }
            }
            // Returns false both when no row was selected and when every update reported zero
            // rows. InputProgramData does not use the result.
            return boolResult;
        }

        #endregion CSV入力

        #region その他処理

        /// <summary>
        /// 該当する競技会No。に対する競技会情報の存在チェック
        /// </summary>
        /// <param name="intParamTaikaiNo">競技会No</param>
        private static void AssertCompetition(int intParamTaikaiNo)
        {
            // Only whether a row comes back matters here. None of the returned competition's
            // fields are read.
            var SELf10Fparam = new SQL_SELf10f(new SQL_SELf10fParameters());
            SELf10Fparam.Parameters.TAIKAINO = intParamTaikaiNo;
            DataAccessClient.Evaluate(SELf10Fparam);
            // When the competition does not exist, this throws before any delete runs, so existing
            // data is left as it was.
            if (SELf10Fparam.Items.Length == 0)
                throw new Exception(string.Format("指定された競技会No【{0}】の競技会情報は存在しません。", intParamTaikaiNo));
        }

        /// <summary>
        /// 時間文字列の調整
        /// </summary>
        /// <param name="strParamValue">（参照渡し）調整対象の値</param>
        /// <returns>戻り値: 調整結果</returns>
        private static bool AdjustTime(ref string strParamValue)
        {
            // The time must be at most four digits. Shorter values are zero-padded on the left:
            // "930" becomes "0930" and "5" becomes "0005".
            if (strParamValue.Length > 4)
                return false;

            // Padding happens before parsing, so a short value is checked in its padded form. The
            // caller gets the padded string back through ref even when the parse then fails.
            if (strParamValue.Length < 4)
                strParamValue = strParamValue.PadLeft(4, '0');

            // The parsed value is discarded. Only the success of the parse is returned.
            DateTime dt;
            // The value must parse as 24-hour HHmm. "2400" and "0960" fail.
            return DateTime.TryParseExact(strParamValue, "HHmm", null, System.Globalization.DateTimeStyles.None, out dt);
        }

        #endregion その他処理

        #region 種目別アルゴリズム

        /// <summary>
        /// ラウンド名(英字)有無
        /// </summary>
        private static bool m_RoundMeiE_RegistFlag = false;

        /// <summary>
        /// 英語Round名
        /// key:"1","2","3"･･･サイクル数
        /// valus:FromatRoundName
        /// </summary>
        private static Dictionary<string, List<string>> dictionary_english_track = new Dictionary<string, List<string>>();

        /// <summary>
        /// 英語Round名
        /// key:"1","2","3"･･･サイクル数
        /// valus:FromatRoundName
        /// </summary>
        private static Dictionary<string, List<string>> dictionary_english_field = new Dictionary<string, List<string>>();

        /// <summary>
        /// 競技情報
        /// </summary>
        private static List<ROUND_INFO> m_RoundInfoList = new List<ROUND_INFO>();

        /// <summary>
        /// ラウンド情報
        /// </summary>
        private class ROUND_INFO
        {
            /// <summary>
            /// Event code of the entry. Together with SUBNO it forms the key that groups rows in
            /// m_RoundInfoList.
            /// </summary>
            public int KYOGINO
            {
                get;
                set;
            }

            /// <summary>
            /// Second half of the grouping key, copied to every English name row inserted for the
            /// entry.
            /// </summary>
            public int SUBNO
            {
                get;
                set;
            }

            /// <summary>
            /// Event category taken from the first row of the pair. AthleticEventMap turns it into
            /// the category that picks the naming branch.
            /// </summary>
            public int SYUMOKUKUBUN
            {
                get;
                set;
            }

            /// <summary>
            /// Group count taken from the first row of the pair. It fills the {0} of the "T" format
            /// for a lone track round numbered 7.
            /// </summary>
            public int KUMISUU
            {
                get;
                set;
            }

            /// <summary>
            /// Round numbers in query order. Their count picks the dictionary key, and each one's
            /// position picks its name.
            /// </summary>
            public List<int> ROUNDNO_LIST
            {
                get;
                set;
            }
        }

        #endregion
        #region  初期設定機能（システム情報）

        /// <summary>
        /// 参加種目選定データ入力
        /// </summary>
        /// <param name="data">入力元データ定義</param>
        internal static void InputProgramRankingData(ProgramRankingData data)
        {
            // 取込み対象のデータ精査
            if (InputProgramRankingData_Check(data) == true)
            {
                // This second pass runs only when the check pass found no problem, so either all
                // rows are added or none are.
                using (var readStream = new StreamReader(File.Open(data.Paths[0], FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
                {
                    // ここでバイト数を指定して進捗率を使用してます。
                    CSVDataAccess.TotalProgress = (int)readStream.BaseStream.Length;

                    // The header is skipped without being compared, as in the check pass.
                    readStream.ReadLine();

                    // The file is read again from the start, because the check pass used and
                    // closed its own reader.
                    for (int intRowIndex = 1; !readStream.EndOfStream; intRowIndex++)
                    {
                        string strBuffer = readStream.ReadLine();

                        // The same skip rule as the check pass, so the rows added here are the
                        // same lines that were checked.
                        if (!string.IsNullOrEmpty(strBuffer) && !strBuffer.StartsWith("#"))
                        {
                            // 進捗履歴の単位でCSV内の文字数を進捗加算しています。
                            // メッセージで行数を使用していますので、Null行があった場合、行数と実際の番号が異なる場合があります。
                            // Null行をスキップせずにやりたいところではありますが、
                            // 履歴が取れないなどの問題がありそうですので、このようにやってます。ご容赦を。
                            CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(strBuffer));

                            // Parsed again after the check pass, and read in the same order, so
                            // the notices and the rows added correspond line for line.
                            var dicKyogiJuniInf = DataFormatter.Parse(DataKind.Program_Ranking, strBuffer);

                            // 行をDataSetにセット
                            DataRow drNew = data.DsProRank.Tables[0].NewRow();

                            // Only the athlete code and the ranking are copied. Other columns keep
                            // the table's defaults.
                            drNew["KYOGISYANO"] = Utility.ConvertToInt32(dicKyogiJuniInf["競技者コード"]);
                            // Both values were required in the check pass to be present and to
                            // pass the numeric check before this pass was allowed to run.
                            drNew["RANKING"] = Utility.ConvertToInt32(dicKyogiJuniInf["ランキング"]);

                            // Rows are only added to the dataset. Nothing here writes to the
                            // database or removes existing rows, so a second import adds its rows
                            // after those of the first.
                            data.DsProRank.Tables[0].Rows.Add(drNew);
                        }
                    }
                }
            }
        }
        #endregion  初期設定機能（システム情報）

        #region  初期設定機能（システム情報）：データチェック関連

        /// <summary>
        /// 参加種目選定データ入力チェック
        /// </summary>
        /// <param name="data">入力元データ定義</param>
        private static bool InputProgramRankingData_Check(ProgramRankingData data)
        {
            // Each check sets the result to false but lets the loop carry on, so one run reports
            // every problem in the file.
            bool blnResult = true;

            // 取込み対象の正当性をチェックします
            // ここでバイト数を指定して進捗率を使用してます。
            using (var readStream = new StreamReader(File.Open(data.Paths[0], FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // The progress total is the file's byte length. The import pass sets it again when
                // it reopens the file.
                CSVDataAccess.TotalProgress = (int)readStream.BaseStream.Length;

                // The header is skipped without being compared, so any first line is accepted.
                readStream.ReadLine();

                // Codes seen so far are kept here. The first occurrence is kept and each later
                // repeat is reported.
                List<int> lstKyogisyaNo = new List<int>();
                lstKyogisyaNo.Clear();
                for (int intRowIndex = 1; !readStream.EndOfStream; intRowIndex++)
                {
                    string strBuffer = readStream.ReadLine();

                    if (!string.IsNullOrEmpty(strBuffer) && !strBuffer.StartsWith("#"))
                    {
                        // 進捗履歴の単位でCSV内の文字数を進捗加算しています。
                        // メッセージで行数を使用していますので、Null行があった場合、行数と実際の番号が異なる場合があります。
                        // Null行をスキップせずにやりたいところではありますが、
                        // 履歴が取れないなどの問題がありそうですので、このようにやってます。ご容赦を。
                        CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(strBuffer));

                        // Each field is checked even when an earlier field failed, so a single row
                        // can raise several notices.
                        var dicKyogiJuniInf = DataFormatter.Parse(DataKind.Program_Ranking, strBuffer);

                        // 競技者コード：入力チェック
                        if (string.IsNullOrEmpty(dicKyogiJuniInf["競技者コード"]))
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目の競技者コードが空欄です。数値を入力してください。",
                                                        DataFormatter.GetDataDefinitionOf(DataKind.Program_Ranking).Title, intRowIndex + 1);
                            blnResult = false;
                        }
                        else
                        {
                            // 競技者コード：数値チェック
                            if (Utility.CheckNumericalValue(dicKyogiJuniInf["競技者コード"]))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の競技者コードの値が数値ではありません。",
                                                            DataFormatter.GetDataDefinitionOf(DataKind.Program_Ranking).Title, intRowIndex + 1);
                                blnResult = false;
                            }
                            else
                            {
                                // 競技者コード：重複チェック
                                int kyogisyaNo = Utility.ConvertToInt32(dicKyogiJuniInf["競技者コード"]);
                                // FindIndex returns -1 for a code not yet seen. For example, codes
                                // 5, 7 and 5 add 5 and 7, and only the third line is reported.
                                int intDupIx = lstKyogisyaNo.FindIndex(no => no == kyogisyaNo);
                                if (0 <= intDupIx)
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の競技者コード[{2}]が重複しています。",
                                                                DataFormatter.GetDataDefinitionOf(DataKind.Program_Ranking).Title, intRowIndex + 1, kyogisyaNo);
                                    blnResult = false;
                                }
                                else
                                {
                                    lstKyogisyaNo.Add(kyogisyaNo);
                                }
                                
                                // 競技者コード：存在チェック
                                bool canSetForRanking = true;
                                // The code must match a row of DsProRankInputConfirm. The flag
                                // stays true when no row matches, which triggers the notice below.
                                foreach (DataRow dr in data.DsProRankInputConfirm.Tables[0].Rows)
                                {
                                    // The scan stops at the first confirmation row whose
                                    // KYOGISYANO, converted with Convert.ToInt32, equals the code.
                                    if (Convert.ToInt32(dr["KYOGISYANO"]) == kyogisyaNo)
                                    {
                                        canSetForRanking = false;
                                        break;
                                    }
                                }

                                if (canSetForRanking)
                                {
                                    CSVDataAccess.ReportNotice(
                                        "{0}： {1}行目の競技者コード [ {2} ] は、当該競技に参加設定されていません。",
                                        DataFormatter.GetDataDefinitionOf(DataKind.Program_Ranking).Title, intRowIndex + 1, kyogisyaNo);
                                    blnResult = false;
                                }
                            }
                        }


                        // ランキング：入力チェック
                        if (string.IsNullOrEmpty(dicKyogiJuniInf["ランキング"]))
                        {
                            // The ranking is checked separately from the athlete code, so a row
                            // with both fields wrong raises two notices.
                            CSVDataAccess.ReportNotice("{0}： {1}行目のランキングが空欄です。数値を入力してください。",
                                                        DataFormatter.GetDataDefinitionOf(DataKind.Program_Ranking).Title, intRowIndex + 1);
                            blnResult = false;
                        }

                        // ランキング：数値チェック
                        else if (Utility.CheckNumericalValue(dicKyogiJuniInf["ランキング"]))
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目のランキングの値が数値ではありません。",
                                                        DataFormatter.GetDataDefinitionOf(DataKind.Program_Ranking).Title, intRowIndex + 1);
                            blnResult = false;
                        }

                        else
                        {
                            // ランキング：0チェック
                            if (Convert.ToInt32(dicKyogiJuniInf["ランキング"]) == 0)
                            {
                                // Zero is rejected outright. No other range check on the ranking
                                // is made here.
                                CSVDataAccess.ReportNotice("{0}： {1}行目のランキングの値が「0」です。「0」は使用できません。",
                                                            DataFormatter.GetDataDefinitionOf(DataKind.Program_Ranking).Title, intRowIndex + 1);
                                blnResult = false;
                            }
                        }
                    }
                }
            }

            // True only when no notice was raised, because every notice in this method also sets
            // the result to false.
            return blnResult;
        }


        #endregion  初期設定機能（システム情報）：データチェック関連
    }
}
