/*
 * Builds mobile HTML summary pages of overall results for one competition: a combined-event
 * standings page, a time-race standings page, or a team-contest standings page, chosen by the
 * request type. CreateTotalList looks up the competition, dispatches to one of three builders and
 * passes the returned HTML, with a file name, to FrmMain.OutputMHtml. Each builder follows the
 * same order: get the template's DocumentFactory, call Setup, create a data slot and fill the
 * competition header keys. It then runs its queries through DataAccessClient, fills one nested
 * list slot row by row with CommitStage after each row, and finally calls Materialize. Shared
 * helpers fill up to two successive records, turn comment numbers into abbreviations, derive
 * combined-event status titles and reformat time records. A builder returns an empty string
 * instead of HTML when its main query yields no rows.
 */
namespace MiteVio.DRADEBEX.Services.HtmlForMobile
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;

    /// <summary>
    /// 総合記録一覧情報を生成する機能を提供します。
    /// </summary>
    public static class TotalListGenerator
    {
        /// <summary>
        /// 混成競技用のテンプレートを識別する文字列。
        /// </summary>
        private const string mixedTotalTemplateId = "TC_MixedTotal";

        /// <summary>
        /// 競走競技用のテンプレートを識別する文字列。
        /// </summary>
        private const string timeraceTotalTemplateId = "TT_TimeraceTotal";

        /// <summary>
        /// 対校戦用のテンプレートを識別する文字列。
        /// </summary>
        private const string oppositionTotalTemplateId = "TO_OppositionTotal";

        /// <summary>
        /// 総合記録一覧情報を生成します。
        /// </summary>
        /// <param name="data">画像送信要求情報。</param>
        public static void CreateTotalList(ContextDataDetail data)
        {
            // An invalid competition skips all work, so data.Succeeded and data.OccurredException
            // keep whatever values they already had.
            Competition competition = CompetitionBundler.GetCompetitionOf(data.CompetitionNo);
            if (competition.IsValid)
            {
                try
                {
                    // File names join a prefix and a number. EventNo 12 gives TC12.html or
                    // TT12.html, while the team-contest page uses SectionNo, so SectionNo 3 gives
                    // TO3.html. A request type that matches no case writes nothing but still
                    // reaches the success flag below.
                    switch (data.Request.Type)
                    {
                        case RequestType.混成集計:      // 混成総合記録一覧
                            // A builder that found no data returns string.Empty, and that empty
                            // string is still handed to OutputMHtml under the same file name.
                            FrmMain.OutputMHtml(
                                string.Format(@"TC{0}.html", data.EventNo),
                                CreateMixedTotalList(data, competition));
                            break;
                        case RequestType.タイムレース集計:   // 競走総合記録一覧            
                            FrmMain.OutputMHtml(
                                string.Format(@"TT{0}.html", data.EventNo),
                                CreateTimeraceTotalList(data, competition));
                            break;
                        case RequestType.対抗戦集計: // 対校戦総合記録一覧
                            FrmMain.OutputMHtml(
                                string.Format(@"TO{0}.html", data.SectionNo), // 対校戦番号を格納
                                CreateOppositionTotalList(data, competition, data.SectionNo));
                            break;
                    }

                    // This line is reached only when the chosen builder and OutputMHtml return
                    // without throwing. A date string that fails ParseExact, or any other
                    // exception inside a builder, jumps to the catch and leaves Succeeded unset.
                    data.Succeeded = true;
                }
                catch (Exception error)
                {
                    // The exception is stored on the request so the caller can inspect it, and it
                    // is also logged. It is not rethrown, so CreateTotalList itself never throws
                    // for failures inside the try block.
                    data.OccurredException = error;

                    LogSender.SendTraceLog(TraceType.Error, @"印刷監視エラー", error);
                }
            }
        }

        /// <summary>
        /// 混成競技の総合記録一覧情報を生成します。
        /// </summary>
        /// <param name="data">画像送信要求情報。</param>
        /// <param name="competition">対象となる競技会のフレームワーク。</param>
        /// <returns>混成競技の総合記録一覧情報を表すHTML文字列。</returns>
        private static string CreateMixedTotalList(ContextDataDetail data, Competition competition)
        {
            // Setup runs before CreateDataSlot, and the slot filled from here on is the one passed
            // to Materialize at the end. All three builders start with the same three steps.
            DocumentFactory factory = DocumentFactories.GetFactoryOf(mixedTotalTemplateId);

            factory.Setup();

            DataHolderSlot dataSlot = factory.CreateDataSlot();

            dataSlot[@"TAIKAIMEI"] = competition.Title;
            dataSlot[@"KYOGIJOUMEI"] = competition.StadiumName;
            // Start and end dates go to the template as separate year, month and day key-value
            // parts rather than as one formatted string. The event-date keys below use the same
            // shape.
            dataSlot[@"TAIKAIKAISI"] = new KeyValue[]
                {
                    new KeyValue(@"year", competition.StartPeriod.Year),
                    new KeyValue(@"month", competition.StartPeriod.Month),
                    new KeyValue(@"day", competition.StartPeriod.Day),
                };
            dataSlot[@"TAIKAISYURYO"] = new KeyValue[]
                {
                    new KeyValue(@"year", competition.EndPeriod.Year),
                    new KeyValue(@"month", competition.EndPeriod.Month),
                    new KeyValue(@"day", competition.EndPeriod.Day),
                };
            // CONDITION holds a LinkageData built from FrmMain.ConditionIsAvailable rather than a
            // plain text value.
            dataSlot[@"CONDITION"] = new LinkageData(FrmMain.ConditionIsAvailable);

            ////
            //// 出場選手情報一覧
            ////

            SQL_SELf139 sql139 = new SQL_SELf139(new SQL_SELf139Parameters());

            sql139.Parameters.TAIKAINO = data.CompetitionNo;
            sql139.Parameters.KYOGINO = data.EventNo;
            // The query receives the code of the Absence value in the Attendance code group,
            // looked up from GenericCodeMap when the code runs instead of being written as a
            // literal.
            sql139.Parameters.SYUKKETU_KESSEKI = GenericCodeMap.GroupOf(@"Attendance").GetValue(
                                                    @"Absence").Code;
            // Evaluate runs the query and fills its Items. The code below checks their count,
            // reads them by index and enumerates them.
            DataAccessClient.Evaluate(sql139);

            // With no athlete rows there is nothing to list. Returning here also means the
            // sql139[0] reads further down only run when at least one row exists.
            if (sql139.Items.Length == 0)
            {
                return string.Empty;
            }

            ////
            //// 競技会情報
            ////

            SQL_SELf13b sqlRound = new SQL_SELf13b(new SQL_SELf13bParameters());

            sqlRound.Parameters.TAIKAINO = data.CompetitionNo;
            sqlRound.Parameters.KYOGINO = data.EventNo;
            DataAccessClient.Evaluate(sqlRound);

            // The round query supplies the event date. Without a round row the page is abandoned,
            // and an error log names the competition and event numbers.
            if (sqlRound.Items.Length == 0)
            {
                LogSender.SendTraceLog(TraceType.Error, 
                    string.Format(@"HTML出力エラー。ラウンド情報が存在しないため処理を中止します。競技会コード={0} 競技コード={1}",data.CompetitionNo,data.EventNo));
                return string.Empty;
            }
            // Only the first round row's HIDUKE is used. It must be exactly eight digits in year,
            // month, day order, and any other shape throws FormatException, which ends up in
            // CreateTotalList's catch.
            DateTime hidukeDate = DateTime.ParseExact(sqlRound[0].HIDUKE, @"yyyyMMdd", null);

            ////
            //// 更新情報
            ////
            dataSlot[@"KONSEI_SYUKEI_KYOGIMEI"] = sql139[0].KYOGIMEI;                               // 更新情報・競技名
            // The header fields come from the first athlete row only. Values in later rows are not
            // consulted for the header.
            dataSlot[@"KONSEI_SYUKEI_KYOGIKANA"] = sql139[0].KYOGIKANA;                             // 更新情報・競技名カナ
            dataSlot[@"KONSEI_SYUKEI_SYUBETUMEI"] = sql139[0].SYUBETUMEI;                           // 更新情報・種別名
            // SEIBETUNO is turned into display text by taking the Title of the matching value in
            // the Sexes code group.
            dataSlot[@"KONSEI_SYUKEI_SEIBETU"] = GenericCodeMap.GroupOf(@"Sexes").GetValue(
                                                    sql139[0].SEIBETUNO).Title;                     // 更新情報・性別名
            dataSlot[@"KONSEI_SYUKEI_KYOGIBI"] = new KeyValue[] // 更新情報・競技日
            {
                new KeyValue(@"year", hidukeDate.Year), 
                new KeyValue(@"month", hidukeDate.Month), 
                new KeyValue(@"day", hidukeDate.Day) 
            };
            // The header status is derived from all rows by the list overload of GetMixedStatus.
            // Each row later gets its own status from the single-row overload.
            dataSlot[@"KONSEI_SYUKEI_STATUS"] = GetMixedStatus(sql139);                             // 更新情報・ステータス
            dataSlot[@"KONSEI_SYUKEI_COMMENT"] = sql139[0].RCOMMENT;                                // 更新情報・コメント
            
            // 続き記録のセットアップ
            FillSuccessiveRecord(dataSlot, @"KONSEI_SYUKEI", data.CompetitionNo, data.EventNo);

            // Rows go into the nested KONSEI_JYUNI_LIST slot. Each iteration assigns that slot's
            // keys again and CommitStage closes the row, so every assignment for a row must come
            // before that call.
            DataHolderSlot dataSlotRecord = dataSlot.FindDataSlot(@"KONSEI_JYUNI_LIST");
            foreach (SQL_SELf139Unit record in sql139)
            {
                ////
                //// 競技結果の各種内容を設定
                ////
                dataSlotRecord[@"KONSEI_JYUNI_KYOGIMEI"] = record.KYOGIMEI;                                     // 競技会・競技名
                dataSlotRecord[@"KONSEI_JYUNI_KYOGIKANA"] = record.KYOGIKANA;                                   // 競技会・競技名カナ
                dataSlotRecord[@"KONSEI_JYUNI_SYUBETUMEI"] = record.SYUBETUMEI;                                 // 競技会・種別名
                dataSlotRecord[@"KONSEI_JYUNI_SEIBETU"] = GenericCodeMap.GroupOf(@"Sexes").GetValue(
                                                            record.SEIBETUNO).Title;                            // 競技会・性別
                dataSlotRecord[@"KONSEI_JYUNI_KYOGIBI"] = // 総合記録一覧のヘッダには
                            new KeyValue[]                // 結果ページと同じ競技日を入れる
                            {
                                new KeyValue(@"year", hidukeDate.Year), 
                                new KeyValue(@"month", hidukeDate.Month), 
                                new KeyValue(@"day", hidukeDate.Day) 
                            };
                // NUMBER1 and NUMBER2 are joined with no separator, so values 3 and 5 give "35".
                dataSlotRecord[@"KONSEI_JYUNI_NUMBER"] = string.Format(@"{0}{1}", record.NUMBER1, record.NUMBER2); // 番号（第１、第２）
                dataSlotRecord[@"KONSEI_JYUNI_KYOGISYAMEI"] = record.KYOGISYAMEI;                               // 選手名
                dataSlotRecord[@"KONSEI_JYUNI_KYOGISYAKANA"] = record.KYOGISYAKANA;                             // 選手名カナ
                dataSlotRecord[@"KONSEI_JYUNI_SYOZOKUMEI"] = record.SYOZOKUMEI;                                 // 所属名
                dataSlotRecord[@"KONSEI_JYUNI_SYOZOKUKANA"] = record.SYOZOKUKANA;                               // 所属名カナ
                dataSlotRecord[@"KONSEI_JYUNI_SYOZOKUTIMEI"] = record.SYOZOKUTIMEI;                             // 所属地名（都道府県名）
                dataSlotRecord[@"KONSEI_JYUNI_KOJINSYOZOKUTIMEI"] = record.KOJINSYOZOKUTIMEI;                   // 出場選手の得点（個人所属地名）
                // Grade and age are wrapped in parentheses, so a grade of 2 becomes (2). When the
                // value is null or empty, the key is not assigned for this row.
                if (!string.IsNullOrEmpty(record.GAKUNEN))
                {
                    dataSlotRecord[@"KONSEI_JYUNI_GAKUNEN"] = @"(" + record.GAKUNEN + @")";                     // 出場選手の得点（学年）
                }
                if (record.SEINEN != null && record.SEINEN != string.Empty)
                {
                    dataSlotRecord[@"KONSEI_JYUNI_SEINEN"] = @"(" + record.SEINEN + @")";                       // 出場選手の得点（年齢の表示）
                }
                // A rank of 0 or int.MaxValue counts as having no rank, and then no score is
                // written. The same two values lead to the blank rank further down.
                if ((record.JYUNI != int.MaxValue && record.JYUNI != 0))
                {
                    dataSlotRecord[@"KONSEI_JYUNI_SCORE"] = @"(" + record.TOKUTEN + @")";                       // 出場選手の得点（混成総合一覧表しか表示させない）
                }
                dataSlotRecord[@"KONSEI_JYUNI_STATUS"] = GetMixedStatus(record);                                // 出場選手の得点（ステータス）
                // Comment numbers are converted before the rank logic because the DNS handling
                // below may append to the converted text.
                string rcomments = ConvertComments(record.RCOMMENT);                                            // 出場選手の競技コメント一覧（解説書16ページの混成のみ適用）
                // Rank text is chosen in priority order: any absence count first (OP or blank),
                // then the open flag, then a real rank, and otherwise blank. For example,
                // KESSEKISUU 0, OPENFLG 0 and JYUNI 4 show 4, while KESSEKISUU 1 with OPENFLG 1
                // shows OP.
                if (record.KESSEKISUU > 0)
                {
                    if (record.OPENFLG == 1)                                                                    // オープン（総合確定前のオープン）
                    {
                        dataSlotRecord[@"KONSEI_JYUNI_JYUNI"] = IgnoreFormat.By(@"OP");                         // 出場選手の得点（順位）
                    }
                    else
                    {
                        dataSlotRecord[@"KONSEI_JYUNI_JYUNI"] = IgnoreFormat.By(@"     ");                        // 出場選手の得点（順位）
                    }
                    // When MINYURYOKUSUU equals SYUMOKUSUU, DNS is added to the comments. Empty
                    // comments become DNS, an existing list X becomes X,DNS, and a list whose text
                    // already contains DNS anywhere is left unchanged, because Contains matches
                    // substrings.
                    if (record.MINYURYOKUSUU == record.SYUMOKUSUU)                                              // DNS（確定記録がない）
                    {
                        // ※「欠場(8000)」以外にも得点が入力されているので、その場合を想定して追加コードを付加
                        if (string.IsNullOrEmpty(rcomments))
                        {
                            rcomments = @"DNS";
                        }
                        else if (!rcomments.Contains("DNS"))
                        {
                            rcomments = rcomments + @",DNS";
                        }
                    }
                }
                else if (record.OPENFLG == 1)                                                                    // オープン（欠場またはDNF　かつ　総合確定後）
                {
                    dataSlotRecord[@"KONSEI_JYUNI_JYUNI"] = IgnoreFormat.By(@"OP");                              // 出場選手の得点（順位）
                }
                else if (record.JYUNI != int.MaxValue && record.JYUNI != 0)
                {
                    dataSlotRecord[@"KONSEI_JYUNI_JYUNI"] = record.JYUNI.ToString();                            // 出場選手の得点（順位）
                }
                else
                {
                    dataSlotRecord[@"KONSEI_JYUNI_JYUNI"] = IgnoreFormat.By(@"     ");                        // 出場選手の得点（順位）
                }
                dataSlotRecord[@"KONSEI_JYUNI_COMMENT"] = rcomments;                                            // 出場選手の競技コメント一覧

                // 続き記録のセットアップ
                FillSuccessiveRecord(dataSlotRecord, @"KONSEI_JYUNI", data.CompetitionNo, data.EventNo);

                // CommitStage follows FillSuccessiveRecord so the successive-record keys land in
                // the same row. FillSuccessiveRecord queries the database again for every row
                // whenever the row slot declares those keys.
                dataSlotRecord.CommitStage();
            }
            // Materialize renders the template from the header slot together with its committed
            // list rows and produces the HTML string returned to CreateTotalList.
            return factory.Materialize(dataSlot);
        }

        /// <summary>
        /// 競走競技の総合記録一覧情報を生成します。
        /// </summary>
        /// <param name="data">画像送信要求情報。</param>
        /// <param name="competition">対象となる競技会のフレームワーク。</param>
        /// <returns>競走競技の総合記録一覧情報を表すHTML文字列。</returns>
        private static string CreateTimeraceTotalList(ContextDataDetail data, Competition competition)
        {
            // This builder uses the same setup and competition header steps as the combined-event
            // builder, but with the time-race template and query.
            DocumentFactory factory = DocumentFactories.GetFactoryOf(timeraceTotalTemplateId);

            factory.Setup();

            DataHolderSlot dataSlot = factory.CreateDataSlot();

            dataSlot[@"TAIKAIMEI"] = competition.Title;
            dataSlot[@"KYOGIJOUMEI"] = competition.StadiumName;
            dataSlot[@"TAIKAIKAISI"] = new KeyValue[]
                {
                    new KeyValue(@"year", competition.StartPeriod.Year),
                    new KeyValue(@"month", competition.StartPeriod.Month),
                    new KeyValue(@"day", competition.StartPeriod.Day),
                };
            dataSlot[@"TAIKAISYURYO"] = new KeyValue[]
                {
                    new KeyValue(@"year", competition.EndPeriod.Year),
                    new KeyValue(@"month", competition.EndPeriod.Month),
                    new KeyValue(@"day", competition.EndPeriod.Day),
                };
            dataSlot[@"CONDITION"] = new LinkageData(FrmMain.ConditionIsAvailable);

            ////
            //// 出場選手情報一覧
            ////

            SQL_SELf13c sql13c = new SQL_SELf13c(new SQL_SELf13cParameters());

            sql13c.Parameters.TAIKAINO = data.CompetitionNo;
            sql13c.Parameters.KYOGINO = data.EventNo;
            // The query receives the code of the TimeRace value in the RoundCode code group, again
            // looked up when the code runs.
            sql13c.Parameters.ROUNDNO_TIMERACE = GenericCodeMap.GroupOf(@"RoundCode").GetValue(
                                                    @"TimeRace").Code;
            DataAccessClient.Evaluate(sql13c);

            // An empty athlete list produces no page, and this return also covers the sql13c[0]
            // reads below.
            if (sql13c.Items.Length == 0)
            {
                return string.Empty;
            }

            ////
            //// 競技会情報
            ////

            SQL_SELf13b sqlRound = new SQL_SELf13b(new SQL_SELf13bParameters());

            sqlRound.Parameters.TAIKAINO = data.CompetitionNo;
            sqlRound.Parameters.KYOGINO = data.EventNo;
            DataAccessClient.Evaluate(sqlRound);

            if (sqlRound.Items.Length == 0)
            {
                LogSender.SendTraceLog(TraceType.Error, 
                    string.Format(@"HTML出力エラー。ラウンド情報が存在しないため処理を中止します。競技会コード={0} 競技コード={1}",data.CompetitionNo,data.EventNo));
                return string.Empty;
            }
            // The same eight-digit date rule applies: only the first round row is used, and a
            // malformed HIDUKE throws into CreateTotalList's catch.
            DateTime hidukeDate = DateTime.ParseExact(sqlRound[0].HIDUKE, @"yyyyMMdd", null);

            ////
            //// 更新情報
            ////
            dataSlot[@"TIMERACE_SYUKEI_KYOGIMEI"] = sql13c[0].KYOGIMEI;                                // 更新情報・競技名
            dataSlot[@"TIMERACE_SYUKEI_KYOGIKANA"] = sql13c[0].KYOGIKANA;                              // 更新情報・競技名カナ
            dataSlot[@"TIMERACE_SYUKEI_SYUBETUMEI"] = sql13c[0].SYUBETUMEI;                            // 更新情報・種別名
            dataSlot[@"TIMERACE_SYUKEI_SEIBETU"] = GenericCodeMap.GroupOf(@"Sexes").GetValue(
                                                    sql13c[0].SEIBETUNO).Title;                        // 更新情報・性別名
            dataSlot[@"TIMERACE_SYUKEI_KYOGIBI"] = new KeyValue[]                                      // 更新情報・競技日
            {
                new KeyValue(@"year", hidukeDate.Year), 
                new KeyValue(@"month", hidukeDate.Month), 
                new KeyValue(@"day", hidukeDate.Day) 
            };
            dataSlot[@"TIMERACE_SYUKEI_STATUS"] = (sql13c.Items.Length == 0) ?                          // 更新情報・ステータス
                            GenericCodeMap.GroupOf(@"SyukeiFLG").GetValue(@"Incomplete").Title :
                            GenericCodeMap.GroupOf(@"SyukeiFLG").GetValue(@"AllCompleted").Title;
            dataSlot[@"TIMERACE_SYUKEI_COMMENT"] = sql13c[0].RCOMMENT;                                 // 更新情報・コメント

            // 続き記録のセットアップ
            FillSuccessiveRecord(dataSlot, @"TIMERACE_SYUKEI", data.CompetitionNo, data.EventNo);

            // Rows are written into the nested TIMERACE_JYUNI_LIST slot and closed one by one with
            // CommitStage.
            DataHolderSlot dataSlotRecord = dataSlot.FindDataSlot(@"TIMERACE_JYUNI_LIST");
            foreach (SQL_SELf13cUnit record in sql13c)
            {
                ////
                //// 競技結果の各種内容を設定
                ////
                dataSlotRecord[@"TIMERACE_JYUNI_KYOGIMEI"] = record.KYOGIMEI;                              // 競技会・競技名
                dataSlotRecord[@"TIMERACE_JYUNI_KYOGIKANA"] = record.KYOGIKANA;                            // 競技会・競技名カナ
                dataSlotRecord[@"TIMERACE_JYUNI_SYUBETUMEI"] = record.SYUBETUMEI;                          // 競技会・種別名
                dataSlotRecord[@"TIMERACE_JYUNI_SEIBETU"] = GenericCodeMap.GroupOf(@"Sexes").GetValue(
                                                    record.SEIBETUNO).Title;                               // 競技会・性別
                dataSlotRecord[@"TIMERACE_JYUNI_KYOGIBI"] =                                                // 総合記録一覧のヘッダには
                            new KeyValue[]                                                                 // 結果ページと同じ競技日を入れる
                            {
                                new KeyValue(@"year", hidukeDate.Year), 
                                new KeyValue(@"month", hidukeDate.Month), 
                                new KeyValue(@"day", hidukeDate.Day) 
                            };
                dataSlotRecord[@"TIMERACE_JYUNI_NUMBER"] = string.Format(@"{0}{1}", record.NUMBER1, 
                                                            record.NUMBER2);                               // 番号（第１、第２）
                dataSlotRecord[@"TIMERACE_JYUNI_KYOGISYAMEI"] = record.KYOGISYAMEI;                        // 選手名
                dataSlotRecord[@"TIMERACE_JYUNI_KYOGISYAKANA"] = record.KYOGISYAKANA;                      // 選手名カナ
                dataSlotRecord[@"TIMERACE_JYUNI_SYOZOKUMEI"] = record.SYOZOKUMEI;                          // 所属名
                dataSlotRecord[@"TIMERACE_JYUNI_SYOZOKUKANA"] = record.SYOZOKUKANA;                        // 所属名カナ
                dataSlotRecord[@"TIMERACE_JYUNI_SYOZOKUTIMEI"] = record.SYOZOKUTIMEI;                      // 所属地名（都道府県名）
                dataSlotRecord[@"TIMERACE_JYUNI_KOJINSYOZOKUTIMEI"] = record.KOJINSYOZOKUTIMEI;            // 所属地名（個人）
                if (!string.IsNullOrEmpty(record.GAKUNEN))
                {
                    dataSlotRecord[@"TIMERACE_JYUNI_GAKUNEN"] = @"(" + record.GAKUNEN + @")";              // 学年
                }
                if (record.SEINEN != null && record.SEINEN != string.Empty)
                {
                    dataSlotRecord[@"TIMERACE_JYUNI_SEINEN"] = @"(" + record.SEINEN + @")";                // 年齢
                }
                // The record stays empty when KIROKU is null or empty. Otherwise it is split at
                // '.', and reading element 1 of the split requires at least one '.' in KIROKU. A
                // fractional part of exactly two characters keeps KIROKU as is (10.52 stays
                // 10.52), while any other length goes through convert_kiroku (12.345 does).
                string kiroku_format = string.Empty;
                if (!string.IsNullOrEmpty(record.KIROKU))
                {                                         
                    bool flag = true;
                    string kiroku = record.KIROKU;
                    string[] temp_Array = record.KIROKU.Split('.');                  // .　で分割（左：記録　右：小数点部分）
                    if (temp_Array[1].Length == 2)                                        // 小数点部分の長さが2桁（秒）なのでフォーマット変更不要
                    {
                        flag = false;
                    }
                    if (flag)       //.　の２桁以降を秒で表示
                    {
                        kiroku_format = convert_kiroku(kiroku);
                    }
                    else
                    {
                        kiroku_format = record.KIROKU;
                    }
                }
                dataSlotRecord[@"TIMERACE_JYUNI_KIROKU"] = kiroku_format;                                  // 記録
                // Wind is shown in parentheses only when present, and the key stays unassigned for
                // this row otherwise.
                if (record.KAZE != null && record.KAZE != string.Empty)
                {
                    dataSlotRecord[@"TIMERACE_JYUNI_KAZE"] = @"(" + record.KAZE + @")";                    // 風力風向
                }
                // Heat and lane are passed through without formatting.
                dataSlotRecord[@"TIMERACE_JYUNI_KUMI"] = record.KUMI;                                      // 組
                dataSlotRecord[@"TIMERACE_JYUNI_LANE"] = record.LANE;                                      // レーン
                // Every row repeats the header status by reading back the value stored in the
                // header slot above, so the header must be filled before this loop.
                dataSlotRecord[@"TIMERACE_JYUNI_STATUS"] = dataSlot[@"TIMERACE_SYUKEI_STATUS"];            // ステータス
                string rcomments = ConvertComments(record.RCOMMENT);                                       // 競技コメント
                // Rank selection order: the Absence attendance code comes first (OP or blank, plus
                // DNS in the comments), then an empty record (OP or blank, no DNS), then the open
                // flag, and otherwise JYUNI as text. Unlike the combined list, JYUNI is written
                // here without checking for 0 or int.MaxValue.
                if (record.SYUKKETU == GenericCodeMap.GroupOf(@"Attendance").GetValue(@"Absence").Code)
                {
                    if (record.OPENFLG == 1)                                                               // オープン（総合確定前のオープン）
                    {
                        dataSlotRecord[@"TIMERACE_JYUNI_JYUNI"] = IgnoreFormat.By(@"OP");                  // 順位
                    }
                    else
                    {
                        dataSlotRecord[@"TIMERACE_JYUNI_JYUNI"] = IgnoreFormat.By(@"     ");               // 順位
                    }
                    // The DNS rule matches the combined list. Empty comments become DNS, and other
                    // comments gain ",DNS" unless DNS already appears in the text.
                    if (string.IsNullOrEmpty(rcomments))                                                    // DNS（確定記録がない）
                    {
                        rcomments = @"DNS";
                    }
                    else if (!rcomments.Contains("DNS"))// ※「欠場(8000)」以外にも得点が入力されているので、その場合を想定して追加コードを付加
                    {
                        rcomments = rcomments + @",DNS";
                    }
                }
                else if (string.IsNullOrEmpty(record.KIROKU))
                {
                    if (record.OPENFLG == 1)                                                               // オープン（欠場またはDNF　かつ　総合確定後）
                    {
                        dataSlotRecord[@"TIMERACE_JYUNI_JYUNI"] = IgnoreFormat.By(@"OP");                  // 順位
                    }
                    else
                    {
                        dataSlotRecord[@"TIMERACE_JYUNI_JYUNI"] = IgnoreFormat.By(@"     ");               // 順位
                    }
                }
                else if (record.OPENFLG == 1)                                                   // オープン（欠場またはDNF　かつ　総合確定後）
                {
                    dataSlotRecord[@"TIMERACE_JYUNI_JYUNI"] = IgnoreFormat.By(@"OP");                         // 順位
                }
                else
                {
                    dataSlotRecord[@"TIMERACE_JYUNI_JYUNI"] = record.JYUNI.ToString();                        // 順位
                }
                dataSlotRecord[@"TIMERACE_JYUNI_RCOMMENT"] = rcomments;                                    // 競技コメント
  
                // 続き記録のセットアップ
                FillSuccessiveRecord(dataSlotRecord, @"TIMERACE_JYUNI", data.CompetitionNo, data.EventNo);

                // The row is committed after its successive-record keys are filled, so those keys
                // belong to this row.
                dataSlotRecord.CommitStage();
            }
            return factory.Materialize(dataSlot);
        }

        /// <summary>
        ///  記録のフォーマット変更 999999.99　⇒　99:99:999:99
        /// </summary>
        /// <param name="strKiroku">フォーマット変更する記録</param>
        /// <returns>フォーマット変更後の記録。</returns>
        private static string convert_kiroku(string strKiroku)
        {
            // Any exception during padding, splitting or conversion is logged and turned into an
            // empty string, so a malformed record shows as blank instead of failing the whole
            // page.
            try
            {
                string result = string.Empty;
                // Empty input returns null rather than an empty string. The only caller here
                // passes a non-empty value.
                if (string.IsNullOrEmpty(strKiroku))
                {
                    return null;
                }
                // Short inputs are left-padded by length, and each padding brings the string to
                // twelve characters, so no later length check fires again. For example, 12.345
                // (length 6) becomes 00:00:12.345, and 1.234 (length 5) becomes 00:00:01.234.
                // Lengths that match no check are passed on unpadded.
                if (strKiroku.Length == 11)
                    strKiroku = @"0" + strKiroku;
                if (strKiroku.Length == 9)
                    strKiroku = "00:" + strKiroku;
                if (strKiroku.Length == 8)
                    strKiroku = "00:0" + strKiroku;
                if (strKiroku.Length == 6)
                    strKiroku = "00:00:" + strKiroku;
                if (strKiroku.Length == 5)
                    strKiroku = "00:00:0" + strKiroku;
                // Turning '.' into ':' lets one Split produce every part. Continuing the example,
                // 00:00:12.345 becomes 00:00:12:345 and splits into 00, 00, 12 and 345.
                strKiroku = strKiroku.Replace(@".", @":");
                string[] str = strKiroku.Split(':');
                // The string parts go to RecordConverter.ConvertToDecimal and the result goes back
                // through ConvertToString with the fixed arguments shown. This method does not
                // interpret those arguments itself.
                result = RecordConverter.ConvertToString(5, 2, RecordConverter.ConvertToDecimal(5, 3, str));
                return result;
            }
            catch (Exception error)
            {
                LogSender.SendTraceLog(TraceType.Error, error);
                return string.Empty;
            }
        }

        /// <summary>
        /// 対校戦の総合記録一覧情報を生成します。
        /// </summary>
        /// <param name="data">画像送信要求情報。</param>
        /// <param name="competition">対象となる競技会のフレームワーク。</param>
        /// <returns>対校戦の総合記録一覧情報を表すHTML文字列。</returns>
        private static string CreateOppositionTotalList(ContextDataDetail data, Competition competition, int TAIKOSENNO)
        {
            // Same setup and competition header steps as the other builders. TAIKOSENNO is the
            // SectionNo passed in by CreateTotalList and is used as the parameter of every query
            // below.
            DocumentFactory factory = DocumentFactories.GetFactoryOf(oppositionTotalTemplateId);

            factory.Setup();

            DataHolderSlot dataSlot = factory.CreateDataSlot();

            dataSlot[@"TAIKAIMEI"] = competition.Title;
            dataSlot[@"KYOGIJOUMEI"] = competition.StadiumName;
            dataSlot[@"TAIKAIKAISI"] = new KeyValue[]
                {
                    new KeyValue(@"year", competition.StartPeriod.Year),
                    new KeyValue(@"month", competition.StartPeriod.Month),
                    new KeyValue(@"day", competition.StartPeriod.Day),
                };
            dataSlot[@"TAIKAISYURYO"] = new KeyValue[]
                {
                    new KeyValue(@"year", competition.EndPeriod.Year),
                    new KeyValue(@"month", competition.EndPeriod.Month),
                    new KeyValue(@"day", competition.EndPeriod.Day),
                };
            dataSlot[@"CONDITION"] = new LinkageData(FrmMain.ConditionIsAvailable);

            ////
            //// 出場選手情報一覧
            ////

            // 集計方法をチェック
            SQL_SELf13a sqlChkHouhou = new SQL_SELf13a(new SQL_SELf13aParameters());

            sqlChkHouhou.Parameters.TAIKAINO = data.CompetitionNo;
            sqlChkHouhou.Parameters.TAIKOSENNO = TAIKOSENNO;
            // Only the first row of this method query is read. Its HOUHOU code decides which score
            // query runs.
            DataAccessClient.Evaluate(sqlChkHouhou);

            GenericCodeGroup houhouCodeGroup = GenericCodeMap.GroupOf(@"SyukeiHouhou");
            ////
            //// 得点一覧
            ////
            DataChunkList chunkRecord = null;
            // The Syozoku code runs SQL_SELf13e, the Syozokuti code runs SQL_SELf13f, and any
            // other code runs SQL_SELf140. Wrapping each result in DataChunkList lets the code
            // below read columns by name without knowing which query produced them.
            if (sqlChkHouhou[0].HOUHOU == houhouCodeGroup.GetValue(@"Syozoku").Code)  // 所属別
            {
                SQL_SELf13e sqlTokutenHuro = new SQL_SELf13e(new SQL_SELf13eParameters());

                sqlTokutenHuro.Parameters.TAIKAINO = data.CompetitionNo;
                sqlTokutenHuro.Parameters.TAIKOSENNO = TAIKOSENNO;
                DataAccessClient.Evaluate(sqlTokutenHuro);

                chunkRecord = DataChunkList.CreateInstance(sqlTokutenHuro);
            }
            else if (sqlChkHouhou[0].HOUHOU == houhouCodeGroup.GetValue(@"Syozokuti").Code)  // 所属地別
            {
                SQL_SELf13f sqlTokutenHuro = new SQL_SELf13f(new SQL_SELf13fParameters());

                sqlTokutenHuro.Parameters.TAIKAINO = data.CompetitionNo;
                sqlTokutenHuro.Parameters.TAIKOSENNO = TAIKOSENNO;
                DataAccessClient.Evaluate(sqlTokutenHuro);

                chunkRecord = DataChunkList.CreateInstance(sqlTokutenHuro);
            }
            else
            {
                SQL_SELf140 sqlTokutenHutsuu = new SQL_SELf140(new SQL_SELf140Parameters());

                sqlTokutenHutsuu.Parameters.TAIKAINO = data.CompetitionNo;
                sqlTokutenHutsuu.Parameters.TAIKOSENNO = TAIKOSENNO;
                DataAccessClient.Evaluate(sqlTokutenHutsuu);

                chunkRecord = DataChunkList.CreateInstance(sqlTokutenHutsuu);
            }

            // When the chosen score query yields no rows, no page is built, and the chunkRecord[0]
            // read below is not reached.
            if (chunkRecord.Count == 0)
            {
                return string.Empty;
            }

            // The header contest name comes from the first score row.
            dataSlot[@"TAIKOU_SYUKEI_SYUKEIMEI"] = chunkRecord[0].GetValue<string>(@"SYUKEIMEI"); // 対抗戦・集計名

            ////
            //// 更新情報
            ////
            SQL_SELf13d sql13d = new SQL_SELf13d(new SQL_SELf13dParameters());

            sql13d.Parameters.TAIKAINO = data.CompetitionNo;
            sql13d.Parameters.TAIKOSENNO = TAIKOSENNO;
            DataAccessClient.Evaluate(sql13d);

            // No progress row gives the Incomplete title. COMPLETEDCOUNT equal to KYOGICOUNT, for
            // example 5 of 5, gives AllCompleted, while 3 of 5 gives NowModifing.
            if (sql13d.Items.Length == 0)
            {
                dataSlot[@"TAIKOU_SYUKEI_STATUS"] = GenericCodeMap.GroupOf(@"SyukeiFLG").GetValue(
                                                        @"Incomplete").Title;
            }
            else if (sql13d[0].COMPLETEDCOUNT == sql13d[0].KYOGICOUNT)
            {
                dataSlot[@"TAIKOU_SYUKEI_STATUS"] = GenericCodeMap.GroupOf(@"SyukeiFLG").GetValue(
                                                        @"AllCompleted").Title;
            }
            else
            {
                dataSlot[@"TAIKOU_SYUKEI_STATUS"] = GenericCodeMap.GroupOf(@"SyukeiFLG").GetValue(
                                                        @"NowModifing").Title;
            }

            DataHolderSlot dataSlotRecord = dataSlot.FindDataSlot(@"TAIKOU_JYUNI_LIST");
            foreach (DataChunk chunk in chunkRecord)
            {
                dataSlotRecord[@"TAIKOU_JYUNI_SYUKEIMEI"] = chunk.GetValue<string>(@"SYUKEIMEI");             // 対抗戦・集計名
                dataSlotRecord[@"TAIKOU_JYUNI_NUMBER"] = chunk.GetValue<int>(@"SYUKEINO");  // 出場選手の得点（番号）
                dataSlotRecord[@"TAIKOU_JYUNI_SYUKEITAISYOUMEI"] = chunk.GetValue<string>(
                                                                    @"SYUKEITAISYOUMEI");                     // 出場選手の得点（集計対象名）
                // Only some score queries return a SYOZOKUTIMEI column. When present it is
                // appended after "/ ", and otherwise the key is not assigned for this row.
                if (chunk.Contains("SYOZOKUTIMEI"))
                {
                    dataSlotRecord[@"TAIKOU_JYUNI_SYOZOKUTIMEI"] = @"/ " + chunk.GetValue<string>(@"SYOZOKUTIMEI"); // 出場選手の得点（所属地名）
                }
                // Unlike the other lists, rank and score are stored as int and decimal values
                // rather than as formatted strings.
                dataSlotRecord[@"TAIKOU_JYUNI_JYUNI"] = chunk.GetValue<int>(@"JYUNI"); // 出場選手の得点（順位）
                dataSlotRecord[@"TAIKOU_JYUNI_SCORE"] = chunk.GetValue<decimal>(@"TOKUTEN"); // 出場選手の得点（得点）
                dataSlotRecord[@"TAIKOU_JYUNI_STATUS"] = dataSlot[@"TAIKOU_SYUKEI_STATUS"]; // 対抗戦・確定済みフラグ

                // Each score row is committed after all of its keys are set, including the status
                // copied from the header.
                dataSlotRecord.CommitStage();
            }
            return factory.Materialize(dataSlot);
        }

        /// <summary>
        /// 複数記録の情報をデータスロットにセットアップします。
        /// </summary>
        /// <param name="dataSlot">データを格納するデータスロット。</param>
        /// <param name="holderNamePrefix">記録のキー名に付与する接頭辞。</param>
        /// <param name="competitionNo">記録の取得に使用する競技会番号。</param>
        /// <param name="eventNo">記録の取得に使用する競技番号。</param>
        private static void FillSuccessiveRecord(DataHolderSlot dataSlot, string holderNamePrefix, 
                                                 int competitionNo, int eventNo)
        {
            // Nothing is queried unless the slot declares the first record key. For example, the
            // prefix KONSEI_SYUKEI needs KONSEI_SYUKEI_REKIDAIKIROKU1, and a template without that
            // key skips the database call.
            if (dataSlot.Contains(holderNamePrefix + @"_REKIDAIKIROKU1"))
            {
                SQL_SELf136 sqlSucrecord = new SQL_SELf136(new SQL_SELf136Parameters());

                sqlSucrecord.Parameters.TAIKAINO = competitionNo;
                sqlSucrecord.Parameters.KYOGINO = eventNo;
                DataAccessClient.Evaluate(sqlSucrecord);

                // Every record is formatted with the Score code from the RecordingUnits group,
                // combined with each row's own SOKUTEI and KIROKU.
                int unit = GenericCodeMap.GroupOf(@"RecordingUnits").GetValue(@"Score").Code;
                // At most two rows are used, numbered from 1, so the keys end in 1 or 2. With a
                // single row only the keys ending in 1 are set, and any rows beyond the second are
                // ignored.
                for (int i = 0; i < sqlSucrecord.Items.Length && (i < 2); i++)
                {
                    int ID = i + 1;
                    dataSlot[string.Format(@"{0}_REKIDAISYUBETU{1}", holderNamePrefix, ID)] = 
                        sqlSucrecord[i].COMMENTRYAKU;
                    dataSlot[string.Format(@"{0}_REKIDAISENSYU{1}", holderNamePrefix, ID)] = 
                        sqlSucrecord[i].SENSYUMEI;
                    dataSlot[string.Format(@"{0}_REKIDAIKIROKU{1}", holderNamePrefix, ID)] = 
                        RecordConverter.ConvertToString(unit, sqlSucrecord[i].SOKUTEI, 
                                                        sqlSucrecord[i].KIROKU);
                }
            }
        }

        /// <summary>
        /// 混成競技のデータから、ステータスを示す文字列を取得します。
        /// </summary>
        /// <param name="mixedData">混成競技の出場選手に関するデータ。</param>
        /// <returns>ステータスを示す文字列。</returns>
        private static string GetMixedStatus(SQL_SELf139 mixedData)
        {
            // Counts the rows whose MINYURYOKUSUU differs from SYUMOKUSUU, then maps the count.
            // Zero gives the Incomplete title, a count equal to the row count gives AllCompleted,
            // and anything in between gives NowModifing; for example, 4 rows with 1 differing give
            // NowModifing.
            GenericCodeGroup syukeiFlgCodeGroup = GenericCodeMap.GroupOf(@"SyukeiFLG");
            int          incompleteEventExistingCount = 0;

            foreach (SQL_SELf139Unit mixedDataUnit in mixedData)
            {
                ////
                //// ラウンドの最小入力数が最終入力数と異なる場合は入力中である。
                ////

                if (mixedDataUnit.MINYURYOKUSUU != mixedDataUnit.SYUMOKUSUU)
                {
                    incompleteEventExistingCount++;
                }
            }

            if (incompleteEventExistingCount == 0)
            {
                return syukeiFlgCodeGroup.GetValue(@"Incomplete").Title;
            }
            else if (incompleteEventExistingCount == mixedData.Items.Length)
            {
                return syukeiFlgCodeGroup.GetValue(@"AllCompleted").Title;
            }
            else
            {
                return syukeiFlgCodeGroup.GetValue(@"NowModifing").Title;
            }
        }

        /// <summary>
        /// 混成競技のデータから、ステータスを示す文字列を取得します。
        /// </summary>
        /// <param name="mixedDataUnit">混成競技の出場選手に関するデータ。</param>
        /// <returns>ステータスを示す文字列。</returns>
        private static string GetMixedStatus(SQL_SELf139Unit mixedDataUnit)
        {
            // Equal MINYURYOKUSUU and SYUMOKUSUU give Incomplete. Otherwise a MINYURYOKUSUU of 0
            // gives AllCompleted, and anything else gives NowModifing, so 3 against 10 gives
            // NowModifing. The equality test comes first, so 0 against 0 gives Incomplete.
            GenericCodeGroup syukeiFlgCodeGroup = GenericCodeMap.GroupOf(@"SyukeiFLG");

            ////
            //// ラウンドの最小入力数が最終入力数と異なる場合は入力中である。
            ////

            if (mixedDataUnit.MINYURYOKUSUU == mixedDataUnit.SYUMOKUSUU)
            {
                return syukeiFlgCodeGroup.GetValue(@"Incomplete").Title;
            }
            else if (mixedDataUnit.MINYURYOKUSUU == 0)
            {
                return syukeiFlgCodeGroup.GetValue(@"AllCompleted").Title;
            }
            else
            {
                return syukeiFlgCodeGroup.GetValue(@"NowModifing").Title;
            }
        }

        /// <summary>
        /// 解説書16ページの混成のみ適用
        /// </summary>
        /// <param name="comments">カンマ区切りのコメント番号。</param>
        /// <returns>カンマ区切りのコメント略称。</returns>
        private static string ConvertComments(string comments)
        {
            #region コメントを変換
            string rcomments = string.Empty;

            #region コメント変換（解説書16ページの混成のみ適用）
            // Null, empty and the single value "0" all mean no comments and return an empty string
            // without querying.
            if (string.IsNullOrEmpty(comments))
            {
                return string.Empty;
            }
            if (comments == "0")
            {
                return string.Empty;
            }
            else
            {
                // Each comma-separated number costs one SQL_SELf145 query, and only the first
                // result row's COMMENTRYAKU is kept. Order and duplicates are preserved, so 3,7,3
                // yields three abbreviations joined by commas in that order.
                List<string> cmtList = new List<string>();
                string[] commentsArr = comments.Split(',');
                foreach (string cmt in commentsArr)
                {
                    SQL_SELf145 sqlRcmt = new SQL_SELf145(new SQL_SELf145Parameters());
                    // Convert.ToInt32 accepts surrounding spaces but throws FormatException on an
                    // empty or non-numeric part, such as the middle part of 1,,2. The exception is
                    // not caught here and reaches the caller.
                    sqlRcmt.Parameters.COMMENTNO = Convert.ToInt32(cmt);
                    DataAccessClient.Evaluate(sqlRcmt);
                    cmtList.Add(sqlRcmt[0].COMMENTRYAKU);
                }
                rcomments = string.Join(",", cmtList.ToArray());
            }
            #endregion 
            #endregion

            return rcomments;
        }
    }
}
