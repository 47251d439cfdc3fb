/*
 * Exports team relay rows with PB/SB columns to CSV, and imports event and affiliation CSV files
 * into one competition. The export runs a single query for the competition, writes a Shift-JIS
 * header, and then writes only the rows of each team's first event. Both imports load master lists
 * first, then open the file as Shift-JIS. They accept the file only when its first line exactly
 * equals the English-format header, and then parse, validate and write each data line. Each line
 * is written as insert-else-update for the main row, then the same for the English name row, and
 * then a matching row may be deleted from a table read before the loop. Every import runs inside a
 * transaction scope that is committed at the end, while per-line problems are reported as notices
 * and the line is skipped instead of aborting the run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Exceptions;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// CSVの入出力を提供する静的クラスです。（大会管理情報）
    /// </summary>
    static partial class CompetitionManagement
    {
        /// <summary>
        /// 団体成年リレーCSVを出力処理するメソッドです。
        /// </summary>
        /// <param name="ctdParamOutputData">出力データ</param>
        internal static void OutputTeamNomalForPBSB(ContextData ctdParamOutputData)
        {
            // The kind selects the header definition and also decides whether English team names
            // containing commas are rewritten before output.
            var kind = ctdParamOutputData.Kind;
            int intBeforeTeamNo = -1;            // 改ページ条件となる団体ｺｰﾄﾞを保存しておくワーク
            // This is the event number taken from the first row of the current team, and only rows
            // carrying this event number are written.
            int intBeforeKyogiNo = -1;
            var domain = ctdParamOutputData.CompetitionNo;
            var msPath = ctdParamOutputData.Paths[0];

            // The loop reads sql.Items[i] and dtbResult.Rows[i] with the same index, so the typed
            // items and the result table are expected to hold the same rows in the same order.
            var sql = new SQL_SELb723(new SQL_SELb723Parameters());
            sql.Parameters.TAIKAINO = domain;
            DataAccessClient.Evaluate(sql);
            var dtbResult = sql.ResultSet.Tables[0];
            // The progress total is the row count, and ReportProgress(1) runs for every row,
            // including rows that the event filter leaves out of the file.
            CSVDataAccess.TotalProgress = dtbResult.Rows.Count;

            var access = File.Open(msPath, FileMode.Create, FileAccess.Write);
            using (var writers = new StreamWriter(access, Encoding.GetEncoding("shift-jis")))
            {
                StringBuilder sbColumHead = new StringBuilder();
                string strColumnHead = DataFormatter.GetDataDefinitionOf(kind).Format;
                // The header is the data definition's format line followed by four extra PB/SB
                // titles, written once before any data row.
                strColumnHead += ",参加競技-PB記録,参加競技-記録FLG_PB,参加競技-SB記録,参加競技-記録FLG_SB";
                sbColumHead.Append(strColumnHead);
                writers.WriteLine(sbColumHead.ToString());

                RecordAdapter.ReloadMasterData();

                for (var i = 0; i < sql.Items.Length; i++)
                {
                    // For the English kind, a team English name that contains a comma is passed
                    // through Utility.JoinDoubleQuate and stored back into the DataTable cell.
                    // ExtractColumnDataOfRow then picks up the rewritten value, while all other
                    // columns are joined unchanged.
                    if (kind.Equals(DataKind.Team_English))
                    {
                        var strDefaultvalue = sql.Items[i].TEAMMEI_E;
                        if (strDefaultvalue.Contains(","))
                        {
                            dtbResult.Rows[i][CS_CSV_COLNAME_TEAMMEI_E] = Utility.JoinDoubleQuate(sql.Items[i].TEAMMEI_E);
                        }
                    }
                    CSVDataAccess.ReportProgress(1);

                    // 団体ｺｰﾄﾞの判定
                    if (sql.Items[i].TEAMNO != intBeforeTeamNo)
                    {
                        // When the team number changes, both trackers reset from this row. For
                        // example, rows (team 5, event 3), (5, 3), (5, 7), (6, 2) set event 3 for
                        // team 5, write the first two rows and skip the third. Team 6 then resets
                        // the tracker to event 2, so its row is written.
                        intBeforeTeamNo = sql.Items[i].TEAMNO;
                        intBeforeKyogiNo = sql.Items[i].KYOGINO;
                    }

                    // 参加競技先頭1行目のみを出力
                    if (sql.Items[i].KYOGINO == intBeforeKyogiNo)
                    {
                        // The values come back in the result table's column order, which is why
                        // fixed CS_TEAM_CSV_PBSB_* indexes address the record columns.
                        string[] values = Utility.ExtractColumnDataOfRow(
                            dtbResult.Rows[i], dtbResult.Columns);

                        // 2012.3.14 顔303_CSV出力で記録が「99:99.99」形式でOutputさせるため
                        if (!string.IsNullOrEmpty(values[CS_TEAM_CSV_PBSB_JIKO_KIROKU_KB]))
                        {
                            // Every colon in a record becomes a period, so "1:05.32" is written as
                            // "1.05.32". Null or empty values are left as they are, and the next
                            // two record columns get the same treatment.
                            values[CS_TEAM_CSV_PBSB_JIKO_KIROKU_KB] = values[CS_TEAM_CSV_PBSB_JIKO_KIROKU_KB].Replace(":", ".");
                        }
                        if (!string.IsNullOrEmpty(values[CS_TEAM_CSV_PBSB_PERSONAL_BEST_KIROKU_KB]))
                        {
                            values[CS_TEAM_CSV_PBSB_PERSONAL_BEST_KIROKU_KB] = values[CS_TEAM_CSV_PBSB_PERSONAL_BEST_KIROKU_KB].Replace(":", ".");
                        }
                        // 2012.3.14 差ENo.310 SB記録区分出力のみの部分があったため修正
                        if (!string.IsNullOrEmpty(values[CS_TEAM_CSV_PBSB_SEASONAL_BEST_KIROKU_KB]))
                        {
                            values[CS_TEAM_CSV_PBSB_SEASONAL_BEST_KIROKU_KB] = values[CS_TEAM_CSV_PBSB_SEASONAL_BEST_KIROKU_KB].Replace(":", ".");
                        }

                        // Fields are joined with plain commas and no further quoting, so only the
                        // English team name handled above is protected.
                        writers.WriteLine(String.Join(",", values));
                    }
                }
            }
        }

        /// <summary>
        /// Imports the event CSV for one competition: it checks the header, validates each line
        /// against the masters, and writes each event with its optional English name. Per-line
        /// problems become notices and do not stop the run.
        /// </summary>
        internal static void InputAthleticEvent(ContextData ctdParamInsTargetData)
        {
            var kind = ctdParamInsTargetData.Kind;
            var domain = ctdParamInsTargetData.CompetitionNo;
            var msPath = ctdParamInsTargetData.Paths[0];

            /* CSV入力前検証 *******************/
            AssertCompetition(domain);
            /* CSV入力前検証 *******************/
            /* 事前確認 ***********************/
            var mstEvents = new SQL_SELf101();
            // The event and event-type masters are loaded once and then searched for every line to
            // confirm its codes.
            DataAccessClient.Evaluate(mstEvents);
            var mstEventTypes = new SQL_SELf104();
            DataAccessClient.Evaluate(mstEventTypes);
            /* 事前確認 ***********************/
            var access = File.Open(msPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            using (var reader = new StreamReader(access, Encoding.GetEncoding("shift-jis")))
            using (var scope = TransactionHelper.Scope)
            {
                // The progress total is the file length in bytes, reported below as each line is
                // processed.
                CSVDataAccess.TotalProgress = (int)reader.BaseStream.Length;
                // 1行目を読み込んでDataKindを決定
                var line1 = reader.ReadLine();
                // The header must equal the English definition's format string character for
                // character. An old-format header, an edited title or extra spaces all lead to the
                // rejection branch, and no rows are imported.
                bool blnFlg = false;
                // 英字の列有りかつフォーマットが正しいか
                if (DataFormatter.GetDataDefinitionOf(DataKind.AthleticEvent_English).Format.Equals(line1))
                {
                    blnFlg = true;
                    // Kind is overwritten here, so lines are parsed with the English definition
                    // whatever kind the caller passed in.
                    kind = DataKind.AthleticEvent_English;
                }

                // ImportAthleticEventMaster receives the loaded master and runs before the header
                // decision, so it runs even when the file is rejected.
                RecordAdapter.ImportAthleticEventMaster(mstEvents);

                // 2014.2.10 旧フォーマット有対応
                if (blnFlg)
                {
                    LogSender.SendTraceLog(TraceType.INFORMATION, "競技 CSV入力処理開始（英字対応フォーマット）");
                    // These are the event numbers already present in the extra table for this
                    // competition, loaded once and searched for each imported event further down.
                    var kyogiExteNo = new List<int>();

                    var eveExItems = new SQL_SEL0265(new SQL_SEL0265Parameters());
                    eveExItems.Parameters.TAIKAINO = domain;
                    DataAccessClient.Evaluate(eveExItems);

                    foreach (var items in eveExItems)
                    {
                        kyogiExteNo.Add(items.KYOGINO);
                    }

                    // 1行目はタイトルのため、行番号に1を代入
                    for (var lineNo = 1; !reader.EndOfStream; lineNo++)
                    {
                        var line = reader.ReadLine();
                        // 空行チェック、コメント行チェック
                        if (String.IsNullOrEmpty(line) || line.StartsWith("#"))
                        {
                            continue;
                        }
                        // Progress advances by the UTF-8 byte count of each processed line. Blank
                        // and comment lines add nothing to it.
                        CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));
                        // The parsed values are looked up by column title. An empty result means
                        // the line did not match the definition and is rejected just below.
                        var values = DataFormatter.Parse(kind, line, new string[0]);

                        // フォーマットチェック
                        if (values.Count == 0)
                        {
                            CSVDataAccess.ReportNotice(
                                @"{0}： {1}行目はフォーマットが正しくありません。",
                                DataFormatter.GetDataDefinitionOf(kind).Title,
                                lineNo + 1);
                            continue;
                        }

                        // 性別コード存在チェック
                        if (!GenericCodeMap.GroupOf("Sexes")
                                .IsDefined(Utility.ConvertToInt32(values["性別コード"])))
                        {
                            CSVDataAccess.ReportNotice(
                                @"{0}： {1}行目の性別コードが不正です。指定可能な値は「1：男子 2：女子 3：混合」です。",
                                DataFormatter.GetDataDefinitionOf(kind).Title,
                                lineNo + 1);
                            continue;
                        }

                        // 種目・種別の存在チェック
                        var exists = Array.Exists(
                            mstEvents.Items,
                            unit => Utility.EqualValues(unit.SYUMOKUNO, values["種目コード"])) &&
                            Array.Exists(
                            mstEventTypes.Items,
                            unit => Utility.EqualValues(unit.SYUBETUNO, values["種別コード"]));
                        if (!exists)
                        {
                            CSVDataAccess.ReportNotice(
                                @"{0}： {1}行目の種目コード、あるいは種別コードはマスタに存在しません。",
                                DataFormatter.GetDataDefinitionOf(kind).Title,
                                lineNo + 1);
                            continue;
                        }

                        // 2013.11.18 顔278_競技名称必須
                        if (string.IsNullOrEmpty(values["競技名"]))
                        {
                            CSVDataAccess.ReportNotice(
                                @"{0}： {1}行目の競技名が入力されていません。",
                                DataFormatter.GetDataDefinitionOf(kind).Title,
                                lineNo + 1);
                            continue;
                        }

                        // 競技名の入力文字数チェック（全角32文字）
                        if (!CommonFunctions.CheckByteCounts(values["競技名"], 64))
                        {
                            CSVDataAccess.ReportNotice(
                                @"{0}： {1}行目の競技名で入力文字数が制限値を越えています。半角64文字、全角32文字までの範囲で入力して下さい。",
                                DataFormatter.GetDataDefinitionOf(kind).Title,
                                lineNo + 1);
                            continue;
                        }

                        // 競技名カナの入力文字数チェック（全角32文字）
                        if (!string.IsNullOrEmpty(values["競技名カナ"]))
                        {
                            if (!CommonFunctions.CheckByteCounts(values["競技名カナ"], 64))
                            {
                                CSVDataAccess.ReportNotice(
                                    @"{0}： {1}行目の競技名カナで入力文字数が制限値を越えています。半角64文字、全角32文字までの範囲で入力して下さい。",
                                    DataFormatter.GetDataDefinitionOf(kind).Title,
                                    lineNo + 1);
                                continue;
                            }

                        }
                        // 競技名正式名称の入力文字数をチェック
                        if (!string.IsNullOrEmpty(values["競技名正式名称"]))
                        {
                            if (!CommonFunctions.CheckByteCounts(values["競技名正式名称"], 64))
                            {
                                CSVDataAccess.ReportNotice(
                                    @"{0}： {1}行目の競技名正式名称で入力文字数が制限値を越えています。半角64文字、全角32文字までの範囲で入力して下さい。",
                                    DataFormatter.GetDataDefinitionOf(kind).Title,
                                lineNo + 1);
                                continue;
                            }
                        }

                        // 2012.2.21 競技CSVに英字のフィールド追加
                        string strKyogiEisji = values["競技名英字"];
                        // The English name is optional. Its checks and the English-name write
                        // below happen only when it is non-empty.
                        if (!string.IsNullOrEmpty(strKyogiEisji))
                        {
                            // 競技名英字の入力文字数チェック（半角64文字）
                            if (!CommonFunctions.CheckByteCounts(values["競技名英字"], 64))
                            {
                                CSVDataAccess.ReportNotice(
                                    @"{0}： {1}行目の競技名英字で入力文字数が制限値を越えています。半角64文字の範囲で入力して下さい。",
                                    DataFormatter.GetDataDefinitionOf(kind).Title,
                                    lineNo + 1);
                                continue;
                            }

                            // 競技名英字の半角英数チェック
                            if (CommonFunctions.IsValidHankakuEisu(strKyogiEisji))
                            {
                                CSVDataAccess.ReportNotice(
                                    @"{0}： {1}行目の競技名英字に半角英数以外が使用されています。",
                                    DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster).Title,
                                    lineNo + 1);
                                continue;
                            }
                        }

                        decimal? decToKirokuA;
                        decimal? decToKirokuB;
                        // Both standard records are converted using the event code. If either
                        // conversion throws, its message is reported and the line is skipped
                        // before any database write.
                        try
                        {
                            /* convert decimal type */
                            decToKirokuA = RecordAdapter.ConvertToDecimal(values["標準記録A"],
                                    CodeCategory.AthleticEventCode, values["種目コード"]);
                            decToKirokuB = RecordAdapter.ConvertToDecimal(values["標準記録B"],
                                    CodeCategory.AthleticEventCode, values["種目コード"]);
                        }
                        catch (Exception ex)
                        {
                            CSVDataAccess.ReportNotice(
                                @"{0}： {1}行目。{2}",
                                DataFormatter.GetDataDefinitionOf(kind).Title,
                                lineNo + 1,
                                ex.Message);
                            // 処理100％ 個々のエラーは通知
                            continue;
                        }

                        // The event number from the CSV is the key for the main row, the
                        // English-name row and the extra-table lookup.
                        var intKyogiNo = Utility.ConvertToInt32(values["競技コード"]);
                        try
                        {
                            // The insert is tried first. If it throws, the same values are sent as
                            // an update. If the update also fails, a notice is reported, but
                            // processing continues to the English-name step. GATTAIFLG is always
                            // written as 0 from CSV input.
                            DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters())
                            {
                                Parameters = { 
                                    TAIKAINO = domain,  
                                    KYOGINO = intKyogiNo, 
                                    SYUMOKUNO = Utility.ConvertToInt32(values["種目コード"]),
                                    SYUBETUNO = Utility.ConvertToInt32(values["種別コード"]),
                                    SEIBETUNO = Utility.ConvertToInt32(values["性別コード"]),
                                    KYOGIMEI = values["競技名"],
                                    KYOGIKANA = values["競技名カナ"],
                                    KYOGISEISIKI = values["競技名正式名称"],
                                    KIROKUA = decToKirokuA,
                                    KIROKUB = decToKirokuB,
                                    KIROKUFLGA = Utility.ConvertToInt32(values["記録FLGA"]),
                                    KIROKUFLGB = Utility.ConvertToInt32(values["記録FLGB"]),
                                    GATTAIFLG = 0,
                                }
                            });
                        }
                        catch
                        {
                            try
                            {
                                DataAccessClient.Evaluate(new SQL_UPDf107(new SQL_UPDf107Parameters())
                                {
                                    Parameters = { 
                                        TAIKAINO = domain,  
                                        KYOGINO = intKyogiNo,                                            
                                        SYUMOKUNO = Utility.ConvertToInt32(values["種目コード"]),
                                        SYUBETUNO = Utility.ConvertToInt32(values["種別コード"]),
                                        SEIBETUNO = Utility.ConvertToInt32(values["性別コード"]),
                                        KYOGIMEI = values["競技名"],
                                        KYOGIKANA = values["競技名カナ"],
                                        KYOGISEISIKI = values["競技名正式名称"],
                                        KIROKUA = decToKirokuA,
                                        KIROKUB = decToKirokuB,
                                        KIROKUFLGA = Utility.ConvertToInt32(values["記録FLGA"]),
                                        KIROKUFLGB = Utility.ConvertToInt32(values["記録FLGB"]),
                                        GATTAIFLG = 0,
                                    }
                                });
                            }
                            catch (Exception ex)
                            {
                                CSVDataAccess.ReportNotice(
                                    @"{0}： {1}行目が不正です。{2}",
                                    DataFormatter.GetDataDefinitionOf(kind).Title,
                                    lineNo + 1,
                                    ex.Message);
                                // 処理100％ 個々のエラーは通知
                            }
                        }

                        // 2012.2.21 競技CSVに英字のフィールド追加
                        /* 競技名英字情報の更新・作成 */
                        if (!string.IsNullOrEmpty(strKyogiEisji))
                        {
                            try
                            {
                                // The English name follows the same insert-then-update pattern,
                                // with every EXTEND field set to zero or to an empty string.
                                DataAccessClient.Evaluate(new SQL_INS020c(new SQL_INS020cParameters())
                                {
                                    Parameters = { 
                                         TAIKAINO = domain,  
                                         KYOGINO = intKyogiNo,
                                         KYOGIMEI_E = strKyogiEisji,
                                         EXTEND1 = 0,
                                         EXTEND2 = 0,
                                         EXTEND3 = 0,
                                         EXTEND4 = Decimal.Zero,
                                         EXTEND5 = Decimal.Zero,
                                         EXTEND6 = Decimal.Zero,
                                         EXTEND7 = string.Empty,
                                         EXTEND8 = string.Empty,
                                         EXTEND9 = string.Empty
                                     }
                                });
                                continue;
                            }
                            catch
                            {
                                try
                                {
                                    DataAccessClient.Evaluate(new SQL_UPD0207(new SQL_UPD0207Parameters())
                                    {
                                        Parameters = { 
                                            TAIKAINO = domain,  
                                            KYOGINO = intKyogiNo, 
                                            KYOGIMEI_E = strKyogiEisji,
                                            EXTEND1 = 0,
                                            EXTEND2 = 0,
                                            EXTEND3 = 0,
                                            EXTEND4 = Decimal.Zero,
                                            EXTEND5 = Decimal.Zero,
                                            EXTEND6 = Decimal.Zero,
                                            EXTEND7 = string.Empty,
                                            EXTEND8 = string.Empty,
                                            EXTEND9 = string.Empty
                                        }
                                    });
                                }
                                catch (Exception ex)
                                {
                                    CSVDataAccess.ReportNotice(
                                        @"{0}： {1}行目が不正です。{2}",
                                        DataFormatter.GetDataDefinitionOf(DataKind.AthleticEvent_English).Title,
                                        lineNo + 1,
                                        ex.Message);
                                    // 処理100％ 個々のエラーは通知
                                }
                                continue;
                            }
                        }

                        // 3.3.0 2013.12.16-18
                        // 順位付け競技のテーブルにCSVから登録されたら対象行は削除
                        List<int> intAthEveExNoList = kyogiExteNo;
                        // If the imported event number is among those loaded before the loop, that
                        // competition and event pair is deleted from the extra table.
                        int intAthEveExNoIndex = intAthEveExNoList.FindIndex(
                            kyogiExteKyogiNo => kyogiExteKyogiNo == intKyogiNo);
                        if (0 <= intAthEveExNoIndex)
                        {
                            DataAccessClient.Evaluate(new SQL_DEL1909(new SQL_DEL1909Parameters())
                            {
                                Parameters =
                                {
                                    TAIKAINO = domain,
                                    KYOGINO = intKyogiNo,
                                }
                            });
                        }
                    }
                }
                else
                {
                    // For a rejected header, one notice describes the format problem and no lines
                    // are read.
                    CSVDataAccess.ReportNotice(
                        "入力に選択したCSVファイルは、旧フォーマット（英字列無し）または不正なフォーマットのため\r\n" +
                        "取り込むことができませんでした。\r\n" +
                        "また、タイトル行(1行目)を編集した場合も取り込めませんのでご注意ください。\r\n" +
                        "なお、新フォーマットは、CSV出力ボタンを押下することで入手可能です。");
                }

                // The commit runs once after the loop, and it is also reached for rejected files.
                // Failing lines only produce notices, so all accepted lines are committed
                // together.
                DataAccessClient.Commit();
            }
        }

        /// <summary>
        /// Imports the affiliation CSV for one competition. It follows the same flow as the event
        /// import: header check, per-line validation, insert-else-update of the affiliation and its
        /// English name, and removal from the extra table.
        /// </summary>
        internal static void InputBelonging(ContextData ctdParamInsTargetData)
        {
            var kind = ctdParamInsTargetData.Kind;
            var domain = ctdParamInsTargetData.CompetitionNo;
            var msPath = ctdParamInsTargetData.Paths[0];

            /* CSV入力前検証 *******************/
            AssertCompetition(domain);
            /* CSV入力前検証 *******************/
            /* 事前確認 ***********************/
            var mstBelTerritories = new SQL_SELf106();
            // The territory master is loaded once and used to check each line's territory code.
            DataAccessClient.Evaluate(mstBelTerritories);
            /* 事前確認 ***********************/
            var access = File.Open(msPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            using (var reader = new StreamReader(access, Encoding.GetEncoding("shift-jis")))
            using (var scope = TransactionHelper.Scope)
            {
                CSVDataAccess.TotalProgress = (int)reader.BaseStream.Length;
                // 1行目を読み込んでDataKindを決定
                var line1 = reader.ReadLine();
                bool blnFlg = false;
                // 英字の列有りかつフォーマットが正しいか
                // '顔303 2012.2.21 競技CSVと所属CSVにも英字フィールド追加
                if (DataFormatter.GetDataDefinitionOf(DataKind.Belonging_English).Format.Equals(line1))
                {
                    blnFlg = true;
                    kind = DataKind.Belonging_English;
                }

                // 2014.2.10 旧フォーマット有対応
                if (blnFlg)
                {
                    LogSender.SendTraceLog(TraceType.INFORMATION, "所属 CSV入力処理開始（英字対応フォーマット）");

                    // These are the affiliation numbers already in the extra table for this
                    // competition, loaded once and searched after each line is written.
                    var syozkuExteNo = new List<int>();

                    var belExItems = new SQL_SEL0266(new SQL_SEL0266Parameters());
                    belExItems.Parameters.TAIKAINO = domain;
                    DataAccessClient.Evaluate(belExItems);

                    foreach (var items in belExItems)
                    {
                        syozkuExteNo.Add(items.SYOZOKUNO);
                    }

                    // 1行目はタイトルのため、行番号に1を代入
                    for (var lineNo = 1; !reader.EndOfStream; lineNo++)
                    {
                        var line = reader.ReadLine();
                        // 空行チェック、コメント行チェック
                        if (String.IsNullOrEmpty(line) || line.StartsWith("#"))
                        {
                            continue;
                        }
                        CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));
                        var values = DataFormatter.Parse(kind, line, new string[0]);

                        // フォーマットチェック
                        if (values.Count == 0)
                        {
                            CSVDataAccess.ReportNotice(
                                @"{0}： {1}行目はフォーマットが正しくありません。",
                                DataFormatter.GetDataDefinitionOf(kind).Title,
                                lineNo + 1);
                            continue;
                        }

                        // 所属地コードの存在チェック
                        if (!Array.Exists(mstBelTerritories.Items,
                            unit => Utility.EqualValues(unit.SYOZOKUTINO, values["所属地コード"])))
                        {
                            CSVDataAccess.ReportNotice(
                                @"{0}： {1}行目の所属地コードはマスタに存在しません。",
                                DataFormatter.GetDataDefinitionOf(kind).Title,
                                lineNo + 1);
                            continue;
                        }

                        // 2012.2.24 所属英字列追加
                        string strShozokuEisji = values[CS_CSV_TITLE_SHOZOKUMEI_E];

                        if (!string.IsNullOrEmpty(strShozokuEisji))
                        {
                            // 所属名英字の半角英数チェック
                            if (CommonFunctions.IsValidHankakuEisu(strShozokuEisji))
                            {
                                CSVDataAccess.ReportNotice(
                                    @"{0}： {1}行目の所属名英字に半角英数以外が使用されています。",
                                    DataFormatter.GetDataDefinitionOf(kind).Title,
                                    // 行数は１始まり
                                    lineNo + 1);
                                continue;
                            }

                            // When the English name contains a comma, one leading and one trailing
                            // double quote are removed, each checked on its own. For example,
                            // "\"Osaka, Club\"" becomes "Osaka, Club", while a name without a
                            // comma keeps its quotes.
                            if (strShozokuEisji.Contains(","))
                            {
                                char ch = strShozokuEisji[0];
                                if (ch.ToString().Equals("\""))
                                {
                                    strShozokuEisji = strShozokuEisji.Remove(0, 1);
                                }

                                if (strShozokuEisji[strShozokuEisji.Length - 1].ToString().Equals("\""))
                                {
                                    strShozokuEisji = strShozokuEisji.Remove(strShozokuEisji.Length - 1);
                                }
                            }
                        }

                        // The affiliation number from the CSV keys the main row, the English-name
                        // row and the extra-table lookup.
                        var intShozokuNo = Utility.ConvertToInt32(values["所属コード"]);
                        try
                        {
                            /* 所属情報の更新・作成 */
                            DataAccessClient.Evaluate(new SQL_INSf109(new SQL_INSf109Parameters())
                            {
                                Parameters = { 
                                    TAIKAINO = domain,  
                                    SYOZOKUNO = intShozokuNo, 
                                    SYOZOKUTINO = Utility.ConvertToInt32(values["所属地コード"]),
                                    SYOZOKUMEI = values["所属名"],
                                    SYOZOKUKANA = values["所属名カナ"],
                                    SYOZOKURYAKU = values["所属名略称"],
                                    SYOZOKUSEISIKI = values["所属名正式名称"],
                                },
                            });
                        }
                        catch
                        {
                            try
                            {
                                DataAccessClient.Evaluate(new SQL_UPDf108(new SQL_UPDf108Parameters())
                                {
                                    Parameters = { 
                                    TAIKAINO = domain,                                                
                                    SYOZOKUNO = intShozokuNo,                                       
                                    SYOZOKUTINO = Utility.ConvertToInt32(values["所属地コード"]),
                                    SYOZOKUMEI = values["所属名"],
                                    SYOZOKUKANA = values["所属名カナ"],
                                    SYOZOKURYAKU = values["所属名略称"],
                                    SYOZOKUSEISIKI = values["所属名正式名称"],
                                },
                                });
                            }
                            catch (Exception ex)
                            {
                                CSVDataAccess.ReportNotice(
                                    @"{0}： {1}行目が不正です。{2}",
                                    DataFormatter.GetDataDefinitionOf(kind).Title,
                                    lineNo + 1,
                                    ex.Message);
                                // 処理100％ 個々のエラーは通知
                            }
                        }

                        if (!string.IsNullOrEmpty(strShozokuEisji))
                        {
                            try
                            {
                                /* 所属名英字情報の更新・作成 */
                                DataAccessClient.Evaluate(new SQL_INS020e(new SQL_INS020eParameters())
                                {
                                    Parameters = { 
                                        TAIKAINO = domain,  
                                        SYOZOKUNO = intShozokuNo,
                                        SYOZOKUMEI_E = strShozokuEisji,
                                        EXTEND1 = 0,
                                        EXTEND2 = 0,
                                        EXTEND3 = 0,
                                        EXTEND4 = Decimal.Zero,
                                        EXTEND5 = 0,
                                        EXTEND6 = 0,
                                        EXTEND7 = string.Empty,
                                        EXTEND8 = string.Empty,
                                        EXTEND9 = string.Empty
                                    }
                                });
                                continue;
                            }
                            catch
                            {
                                try
                                {
                                    DataAccessClient.Evaluate(new SQL_UPD020a(new SQL_UPD020aParameters())
                                    {
                                        Parameters = { 
                                        TAIKAINO = domain,  
                                        SYOZOKUNO = intShozokuNo, 
                                        SYOZOKUMEI_E = strShozokuEisji,
                                        EXTEND1 = 0,
                                        EXTEND2 = 0,
                                        EXTEND3 = 0,
                                        EXTEND4 = Decimal.Zero,
                                        EXTEND5 = 0,
                                        EXTEND6 = 0,
                                        EXTEND7 = string.Empty,
                                        EXTEND8 = string.Empty,
                                        EXTEND9 = string.Empty
                                    }
                                    });
                                }
                                catch (Exception ex)
                                {
                                    CSVDataAccess.ReportNotice(
                                        @"{0}： {1}行目が不正です。{2}",
                                        DataFormatter.GetDataDefinitionOf(kind).Title,
                                        lineNo + 1,
                                        ex.Message);

                                    // 処理100％ 個々のエラーは通知
                                }

                                continue;
                            }
                        }

                        // 3.3.0 2013.12.16-18 追加
                        List<int> intSyozkuExteNoList = syozkuExteNo;
                        int intSyozkuExteNoIndex = intSyozkuExteNoList.FindIndex(
                            syozkuExteSyozokuNo => syozkuExteSyozokuNo == intShozokuNo);
                        if (0 <= intSyozkuExteNoIndex)
                        {
                            // An affiliation number found in the list loaded before the loop has
                            // its extra-table row deleted for this competition.
                            DataAccessClient.Evaluate(new SQL_DEL190d(new SQL_DEL190dParameters())
                            {
                                Parameters =
                                {
                                    TAIKAINO = domain,
                                    SYOZOKUNO = intShozokuNo,
                                }
                            });
                        }
                    }
                }
                else
                {
                    CSVDataAccess.ReportNotice(
                        "入力に選択したCSVファイルは、旧フォーマット（英字列無し）または不正なフォーマットのため\r\n" +
                        "取り込むことができませんでした。\r\n" +
                        "また、タイトル行(1行目)を編集した場合も取り込めませんのでご注意ください。\r\n" +
                        "なお、新フォーマットは、CSV出力ボタンを押下することで入手可能です。");
                }

                // The commit runs once for the whole file after the loop, including when the
                // header was rejected and nothing was written.
                DataAccessClient.Commit();
            }
        }
    }
}
