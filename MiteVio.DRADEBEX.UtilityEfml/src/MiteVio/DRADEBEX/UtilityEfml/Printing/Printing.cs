// Part of the missing UtilityEfml library: the printing report classes under the names the pages
// use. None of them stands in part 051; they are written from their callers (059 MN00600.cs,
// HtmlOutputStateMonitor.cs, 078 MainForm.cs) after 051's BaseExcelInfo. 051's enum Cyohyo holds
// C06Calendar / C06Competition only: the C0624xx / C0625xx lists are mapped onto C06Competition.
// C06Parameter's rounds and heats are printed by the per-heat report classes that the pages print
// with (OutputRounds), on the rows those pages read; no report class exists for the C0624xx / C0625xx lists.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Po = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ProgramOrganization;
using Rr = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration;

namespace MiteVio.DRADEBEX.UtilityEfml.Printing
{
    /// <summary>
    /// 印刷画面（カレンダー別・競技別）の帳票パラメータ
    /// ResultSet の各行 (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, [KUMINO, LAPNO,] PRINTTYPE) を出力します。
    /// </summary>
    public class C06Parameter : BaseInfo
    {
        /// <summary>
        /// Output reads this path when no HTML path is set and Excel is to be opened visibly; each
        /// heat's workbook is then saved beside this path instead.
        /// </summary>
        private string ValueExcelOutputSavePath;
        private int ValueKirokuTani;
        private int ValueMixedTotaleFlg;
        private bool ValueTukaInfoNonDispFlg;
        private bool ValuePrintObserverFlg;

        /// <summary>
        /// Calendar selects the calendar title and C06Calendar; any other form value selects
        /// C06Competition, and Output passes the same form on to each per-heat key object.
        /// </summary>
        public C06Parameter(PrintingForm form)
        {
            PrintingFormFLG = form;
            ValueKinoID = KinoItem.Printing;
            if (form == PrintingForm.Calendar)
            {
                LogTitle = "[060101印刷\tカレンダー別一覧]";
                ValueCyohyoID = Cyohyo.C06Calendar;
            }
            else
            {
                LogTitle = "[060102印刷\t競技別一覧]";
                ValueCyohyoID = Cyohyo.C06Competition;
            }
        }
        /// <summary>
        /// OutputRounds reads Tables[0] of this set, so it must be assigned first; a DBNull in any
        /// key column makes Convert.ToInt32 throw and stops the remaining rows.
        /// </summary>
        public DataSet ResultSet { set { ValueDataSet = value; } }
        /// <summary>係員がExcel出力する時の保存先</summary>
        public string ExcelOutputSavePath { set { ValueExcelOutputSavePath = value; } }
        /// <summary>記録項目単位 (0：個人単位 1：チーム単位)</summary>
        public int KirokuTani { set { ValueKirokuTani = value; } }
        /// <summary>混成集計表示フラグ (0：出力しない 1：プログラム 2：リザルト 3：リザルト英語)</summary>
        public int MixedTotaleFlg { set { ValueMixedTotaleFlg = value; } }
        /// <summary>
        /// Kaitei and RePrint play no part in choosing reports; Output copies them into the keys of
        /// every heat it prints.
        /// </summary>
        public bool Kaitei { set { ValueKaitei = value; } }
        public bool RePrint { set { ValueRePrint = value; } }
        /// <summary>追加情報非表示フラグ</summary>
        public bool TukaInfoNonDispFlg { set { ValueTukaInfoNonDispFlg = value; } }
        /// <summary>印刷監視からの出力</summary>
        public bool PrintObserverFlg { set { ValuePrintObserverFlg = value; } }

        /// <summary>
        /// ResultSet の各行のラウンド (カレンダー別は行の組) を、PRINTTYPE の帳票で出力します。帳票クラスと
        /// そのデータは各画面と同じです: 1 プログラム → 全競技者一覧 C050303 (リレー・駅伝は全チーム一覧 C050503、
        /// CM02000)、3 ロールコール → スタートリスト C080101 (駅伝 C080103、CM02200)、2 リザルト → リザルトリスト
        /// C090101 / C090102 / C090501 (反応時間を使う時は C090111 / C090112 / C090511、CM02900)。
        /// 帳票クラスの無いもの (4 ランキング、5・8 記録用紙、7 海外向けリザルト、リレーのロールコール C080102、
        /// フィールド・ロード種目のリザルト) は出力しません。
        /// </summary>
        internal void OutputRounds()
        {
            // Rows are handled one by one with no grouping, so two rows for the same round and
            // print type print that round twice.
            foreach (DataRow row in ValueDataSet.Tables[0].Rows)
            {
                int taikaino = Convert.ToInt32(row["TAIKAINO"]);
                int kyogino = Convert.ToInt32(row["KYOGINO"]);
                int subno = Convert.ToInt32(row["SUBNO"]);
                int roundno = Convert.ToInt32(row["ROUNDNO"]);
                // カレンダー別は行の組、競技別・HTML出力・一括出力はラウンドの全組
                int kumino = row.Table.Columns.Contains("KUMINO") ? Convert.ToInt32(row["KUMINO"]) : 0;

                // main is the event category of the whole competition and is what chooses the
                // report class; only the first returned item is read.
                int main = PrintForProgramOrganization.ExecuteSQL_SELa203(new SQL_SELa203Parameters { TAIKAINO = taikaino, KYOGINO = kyogino }).Items[0].SYUMOKUKUBUN;
                // 帳票に書く種目区分 (混成はラウンドの種目 SUBNO のもの)・記録区分 (競技の種目のもの)
                SQL_SELa203Unit kubun = PrintForProgramOrganization.ExecuteSQL_SELa203(new SQL_SELa203Parameters
                {
                    TAIKAINO = taikaino, KYOGINO = kyogino, SYUMOKUNO_SUB = subno, SYUMOKUKUBUN_KON = AthleticEventMap.GetValue("Mixed").Code
                }).Items[0];
                // round supplies KUMISUU, the heat count that bounds the heats list, plus the heat
                // summary fields; lanes holds every heat of the round and is filtered per heat
                // later.
                SQL_SEL0322Unit round = Po.ExecuteSQL_SEL0322(new SQL_SEL0322Parameters { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = subno, ROUNDNO = roundno }).Items[0];
                SQL_SEL0310 lanes = Po.ExecuteSQL_SEL0310(new SQL_SEL0310Parameters { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = subno, ROUNDNO = roundno });
                List<int> heats = new List<int>();
                // For kumino 0 and KUMISUU 4 the list is 1,2,3,4, and for kumino 3 it is just 3; a
                // kumino above KUMISUU, or a KUMISUU of 0, leaves it empty, so roll call and
                // results print nothing for that row.
                for (int k = 1; k <= round.KUMISUU; k++)
                {
                    if (kumino == 0 || kumino == k) heats.Add(k);
                }
                // 反応時間を使う時 (CM02900 と同じく Mission.ini [FalseStart]Use=0 のトラック・リレー)
                string[] reactionKinds = { "TrackInWindy", "TrackInWindless", "Relay", "TrackLapSeparate" };
                // The setting is compared as text, so only an exact "0" turns reaction on; after
                // that, either the competition's category or the round's category may match one of
                // the four kinds.
                bool reaction = PrimaryGears.MissionSettings["FalseStart"]["Use"].Value == "0" && (Is(main, reactionKinds) || Is(kubun.SYUMOKUKUBUN, reactionKinds));

                // A PRINTTYPE other than 1, 2 or 3 matches no case, so the row prints nothing.
                switch (Convert.ToInt32(row["PRINTTYPE"]))
                {
                    case 1: // プログラム
                        // Program output is one call per row, not per heat: it passes the row's
                        // kumino, so with kumino 0 the single table holds every heat's lanes.
                        Output(Is(main, "Relay", "LongRelayRace") ? (BaseInfo)new ProgramOrganization.C050503() : new ProgramOrganization.C050303(),
                            taikaino, kyogino, subno, roundno, kumino, new DataSet { Tables = { Kekka(round, main, kubun, lanes, kumino) } }, round.KUMISUU);
                        break;
                    case 3: // ロールコール
                        // Roll call prints one report per heat; a relay competition prints nothing
                        // here, and a long relay race also gets the runner orders of that heat.
                        foreach (int k in heats)
                        {
                            if (Is(main, "LongRelayRace"))
                            {
                                SQL_SEL060c orders = Rr.ExecuteSQL_SEL060c(new SQL_SEL060cParameters { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = subno, ROUNDNO = roundno, KUMINO = k });
                                Output(new RollCall.C080103(), taikaino, kyogino, subno, roundno, k, new DataSet { Tables = { StartList(round, kubun, lanes, k, orders) } }, round.KUMISUU);
                            }
                            else if (!Is(main, "Relay"))   // リレー (CM02200 の C080102) の帳票クラスはありません
                            {
                                Output(new RollCall.C080101(), taikaino, kyogino, subno, roundno, k, new DataSet { Tables = { StartList(round, kubun, lanes, k, null) } }, round.KUMISUU);
                            }
                        }
                        break;
                    case 2: // リザルト
                        // 記録は CM02900 と同じく種目 SUBNO の記録区分で書きます
                        kubun.KIROKUKUBUN = PrintForResultRegistration.ExecuteSQL_SELa301(new SQL_SELa301Parameters
                        {
                            TAIKAINO = taikaino, KYOGINO = kyogino, SYUMOKUNO_SUB = subno, SYUMOKUKUBUN_KON = AthleticEventMap.GetValue("Mixed").Code
                        }).Items[0].KIROKUKUBUN;
                        // kubun now carries the round's record category from the query just above,
                        // and that value is written into both the result table and the lap table
                        // of every heat.
                        foreach (int k in heats)
                        {
                            DataSet result = new DataSet { Tables = { Kekka(round, main, kubun, lanes, k) } };
                            // The lap table is chosen by the round's own category, not by main,
                            // and is added as a second table after the result table.
                            if (Is(kubun.SYUMOKUKUBUN, "TrackWithLap", "TrackLapSeparate"))
                            {
                                SQL_SEL0606 laps = Rr.ExecuteSQL_SEL0606(new SQL_SEL0606Parameters { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = subno, ROUNDNO = roundno, KUMINO = k });
                                DataTable lapTable = Table("ROUNDMEI", "KUMINO", "LAPMEI", "NUMBER", "KIROKU", "SYUMOKUKUBUN", "KIROKUKUBUN", "KIROKUFLG");
                                foreach (SQL_SEL0606Unit lap in laps)
                                {
                                    // KYOGIFLG2 of each lap fills the KIROKUFLG column.
                                    lapTable.Rows.Add(round.ROUNDMEI, k, lap.LAPMEI, lap.NUMBER, lap.KIROKU, kubun.SYUMOKUKUBUN, kubun.KIROKUKUBUN, lap.KYOGIFLG2);
                                }
                                result.Tables.Add(lapTable);
                            }
                            // report stays null for any category other than track, relay or mixed,
                            // and that heat is then skipped.
                            BaseInfo report = null;
                            if (Is(main, "TrackInWindy", "TrackInWindless", "TrackWithLap", "TrackLapSeparate"))
                            {
                                report = reaction ? (BaseInfo)new ResultRegistration.C090111() : new ResultRegistration.C090101();
                            }
                            else if (Is(main, "Relay"))
                            {
                                // 各チームの走順 (CM02900 GetDataTableForRelayOrder)
                                DataTable orderTable = Table("LANE", "SOUJUN", "NUMBER", "KYOGISYAMEI", "GAKUNEN", "SEINEN", "KYOGISYAKANA", "SYOZOKUTIMEI", "SYOZOKUMEI");
                                foreach (SQL_SEL060cUnit order in Rr.ExecuteSQL_SEL060c(new SQL_SEL060cParameters { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = subno, ROUNDNO = roundno, KUMINO = k }))
                                {
                                    // NUMBER is built by joining the two parts as text; for
                                    // example, 12 and 3 give "123".
                                    orderTable.Rows.Add(order.LANE, order.SOUJUN, order.NUMBER1 + order.NUMBER2.ToString(), order.KYOGISYAMEI, order.GAKUNEN, order.SEINEN,
                                        order.KYOGISYAKANA, order.KOJINSYOZOKUTIMEI, order.SYOZOKUMEI);
                                }
                                result.Tables.Add(orderTable);
                                report = reaction ? (BaseInfo)new ResultRegistration.C090112() : new ResultRegistration.C090102();
                            }
                            else if (Is(main, "Mixed"))
                            {
                                report = reaction ? (BaseInfo)new ResultRegistration.C090511() : new ResultRegistration.C090501();
                            }
                            if (report != null)
                            {
                                Output(report, taikaino, kyogino, subno, roundno, k, result, round.KUMISUU);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 帳票クラスに行のキーとこの出力方法を渡し、画面と同じく MakeExcelIFClass.Output で出力します。
        /// HTML出力は、画面が出力先に作る Html フォルダへ渡されたファイル名でラウンドのページを、Excel フォルダへ
        /// ブックを保存します (組が複数のラウンドは、ブックは組ごとのファイル、ページは組の順に全組)。保存先のある
        /// EXCEL起動 (一括出力) は、保存先のファイル名にラウンド・組を付けてブックを保存します。
        /// </summary>
        private void Output(BaseInfo report, int taikaino, int kyogino, int subno, int roundno, int kumino, DataSet resultSet, int kumisuu)
        {
            // A new key object is built for every heat and handed to the report, so keys set for
            // one heat never carry into the next.
            C06Parameter keys = new C06Parameter(PrintingFormFLG);
            keys.ParamSet(report);   // 帳票の機能ID・帳票ID
            keys.ValueTAIKAINO = taikaino;
            keys.ValueKYOGINO = kyogino;
            keys.ValueSubNo = subno;
            keys.ValueRoundNO = roundno;
            keys.ValueKumiNo = kumino;
            keys.ValueKaitei = ValueKaitei;
            keys.ValueRePrint = ValueRePrint;
            keys.ValueDataSet = resultSet;
            // The output flag is copied first and may be replaced below for batch Excel saving.
            keys.ValueOutputFlg = ValueOutputFlg;
            // ファイルへの出力 (ExtraData) はプリンターへ送りません
            keys.ValuePrinterNames = new Dictionary<string, int>();
            // page stays null unless an HTML path is set, and a null page also skips the merge
            // step after output.
            string page = null;   // HTML出力のラウンドのページ
            if (!string.IsNullOrEmpty(ValueHtmlOutputPath))
            {
                string dir = Path.GetDirectoryName(ValueHtmlOutputPath);
                // With an HTML path out\r1.html, KUMISUU 3 and kumino 2, name is r1_2, so the heat
                // page is out\Html\r1_2.html, the workbook is out\Excel\r1_2.xls and the round
                // page is out\Html\r1.html; with KUMISUU 1 the heat page and the round page are
                // the same file.
                string name = Path.GetFileNameWithoutExtension(ValueHtmlOutputPath) + (kumisuu > 1 ? "_" + kumino : string.Empty);
                page = Path.Combine(Path.Combine(dir, "Html"), Path.GetFileName(ValueHtmlOutputPath));
                keys.ValueHtmlOutputPath = Path.Combine(Path.Combine(dir, "Html"), name + ".html");
                keys.ValueCyohyoBackUpName = Path.Combine(Path.Combine(dir, "Excel"), name + ".xls");
            }
            else if (!string.IsNullOrEmpty(ValueExcelOutputSavePath) && ValueOutputFlg == prFlgItem.ExcelVisible)
            {
                // When no HTML path is set, a save path only matters if Excel would be shown; the
                // run is then switched to ExtraData so that the workbook is saved to a file.
                keys.ValueOutputFlg = prFlgItem.ExtraData;
                // For save path out\list.xls, KYOGINO 5, SUBNO 1, ROUNDNO 2 and kumino 3, the file
                // is out\list_5_1_2_3.xls; with kumino 0 the heat suffix is dropped, giving
                // out\list_5_1_2.xls.
                keys.ValueCyohyoBackUpName = Path.Combine(Path.GetDirectoryName(ValueExcelOutputSavePath), string.Format("{0}_{1}_{2}_{3}{4}{5}",
                    Path.GetFileNameWithoutExtension(ValueExcelOutputSavePath), kyogino, subno, roundno, kumino > 0 ? "_" + kumino : string.Empty, Path.GetExtension(ValueExcelOutputSavePath)));
            }
            // The keys are handed back only after every field is set, and the report then prints
            // with them.
            report.ParamSet(keys);
            new MakeExcelIFClass().Output(report);
            // 帳票クラスは 1 組を書きます: 組が複数のラウンドは、組の HTML の本文を組の順にラウンドのページへ続けます
            // (文字コードを変えずに読み書きします)
            if (page != null && kumisuu > 1 && File.Exists(keys.ValueHtmlOutputPath))
            {
                // Code page 28591 maps each byte to one char and back, so the HTML bytes are
                // written back unchanged whatever their real encoding.
                System.Text.Encoding bytes = System.Text.Encoding.GetEncoding(28591);
                // The heat file is read and then deleted, so only the combined round page remains
                // in the Html folder.
                string heat = File.ReadAllText(keys.ValueHtmlOutputPath, bytes);
                File.Delete(keys.ValueHtmlOutputPath);
                // The first heat, or any heat whose round page is missing, replaces the round page
                // with its whole file; later heats are merged into it.
                if (kumino != 1 && File.Exists(page))
                {
                    // from points just past the '>' of the opening body tag, so the heat file must
                    // contain both an opening body tag and a closing body tag.
                    int from = heat.IndexOf('>', heat.IndexOf("<body", StringComparison.OrdinalIgnoreCase)) + 1;
                    string all = File.ReadAllText(page, bytes);
                    // For a page ending <body>H1</body> and a heat <body class=x>H2</body>, the
                    // result ends <body>H1H2</body>: the heat's body content is inserted before
                    // the page's last closing tag.
                    heat = all.Insert(all.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase), heat.Substring(from, heat.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase) - from));
                }
                File.WriteAllText(page, heat, bytes);
            }
        }

        /// <summary>
        /// 全競技者一覧・リザルトリストの表 (CM02000 GetDataSetForAll / GetDataSetForAllTeam、CM02900
        /// GetDataTableForTrack / GetDataTableForRelay / GetDataTableForMixedTrack の列)。kumino が 0 ならラウンドの全組です。
        /// </summary>
        private static DataTable Kekka(SQL_SEL0322Unit round, int main, SQL_SELa203Unit kubun, SQL_SEL0310 lanes, int kumino)
        {
            // All 28 values below are added by position, so their order must follow this column
            // list.
            DataTable table = Table("ROUNDMEI", "KUMINO", "TYAKUDORI", "KAZE", "LANE", "NUMBER", "KYOGISYANO", "KYOGISYAMEI", "GAKUNEN", "SEINEN",
                "KYOGISYAKANA", "KOJINSYOZOKUTIMEI", "SYOZOKUTIMEI", "SYOZOKUMEI", "SYOZOKUKANA", "TEAMMEI", "TEAMMEIKANA", "KIROKU", "SYUMOKUKUBUN",
                "KIROKUKUBUN", "KIROKUFLG", "COMMENT", "PLUS", "REACTIONTIME", "TOKUTEN", "OPENFLG", "JYUNI", "RANK");
            foreach (SQL_SEL0310Unit lane in lanes)
            {
                if (kumino != 0 && lane.KUMINO != kumino) continue;
                // decimal.MinValue marks a missing record and becomes 0, which the rank and
                // TOKUTEN steps then treat as no record.
                decimal kiroku = lane.KIROKU == decimal.MinValue ? 0 : lane.KIROKU;
                // 画面と同じく、欠場・記録なし・OP を順位のある者の後ろに並べる順位にします
                int jyuni = lane.JYUNI;
                // The checks run in order: an absent entrant sorts last, then an OP entrant with
                // no record, then no record, then an OP entrant with a record, and all of these
                // come after any real rank.
                if (lane.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) jyuni = int.MaxValue;
                else if (lane.OPENFLG == 1 && kiroku == 0) jyuni = int.MaxValue - 1;
                else if (kiroku == 0) jyuni = int.MaxValue - 2;
                else if (lane.OPENFLG == 1) jyuni = int.MaxValue - 3;
                // 所属地は個人の所属地 (リレー・駅伝はチームの所属の所属地)
                string syozokuti = Is(main, "Relay", "LongRelayRace") ? lane.SYOZOKUTIMEI : lane.KOJINSYOZOKUTIMEI;
                // With KUMISUU 3, TYAKUDORI 2 and PLUS 1 the heat text is 3組2着＋1, and negative
                // counts show as 0; TEAMMEI repeats the entrant's name, TOKUTEN is filled only
                // when the record is above 0, and RANK is always int.MinValue.
                table.Rows.Add(round.ROUNDMEI, lane.KUMINO, string.Format("{0}組{1}着＋{2}", Math.Max(0, round.KUMISUU), Math.Max(0, round.TYAKUDORI), Math.Max(0, round.PLUS)), lane.EXTEND1, lane.LANE,
                    lane.NUMBER1 + lane.NUMBER2.ToString(), lane.KYOGISYANO, lane.KYOGISYAMEI, lane.GAKUNEN, lane.SEINEN, lane.KYOGISYAKANA, lane.KOJINSYOZOKUTIMEI,
                    syozokuti, lane.SYOZOKUMEI, lane.SYOZOKUKANA, lane.KYOGISYAMEI, lane.KYOGISYAKANA, kiroku, kubun.SYUMOKUKUBUN, kubun.KIROKUKUBUN, lane.EXTEND2,
                    lane.RCOMMENT, Math.Max(0, lane.PLUS), lane.EXTEND5, kiroku > 0 ? lane.EXTEND3 : string.Empty, lane.OPENFLG, jyuni, int.MinValue);
            }
            return table;
        }

        /// <summary>
        /// スタートリストの表 (CM02200 CreateNormalDataTable / CreateLonfRelayRaceDataTable の列、駅伝は走者ごとの行)
        /// </summary>
        private static DataTable StartList(SQL_SEL0322Unit round, SQL_SELa203Unit kubun, SQL_SEL0310 lanes, int kumino, SQL_SEL060c orders)
        {
            DataTable table = Table("ROUNDMEI", "KUMINO", "KUMISUU", "TYAKUDORI", "PLUS", "TUKAKIROKU", "LANE", "KYOGISYANO", "TEAMNO", "TEAMMEI", "TEAMKANA",
                "NUMBER1", "NUMBER2", "KYOGISYAMEI", "GAKUNEN", "SEINEN", "KYOGISYAKANA", "SYOZOKUTIMEI", "SYOZOKUMEI", "SYOZOKUKANA",
                "SYUMOKUKUBUN", "KIROKUKUBUN", "SYUKKETU", "SOUJUN");
            // Only lanes of exactly this heat are kept, so kumino must be a real heat number here.
            foreach (SQL_SEL0310Unit lane in lanes.Where(l => l.KUMINO == kumino))
            {
                // head fills the first 11 columns; TEAMNO and TEAMMEI repeat the entrant number
                // and name, and negative counts and TUKAKIROKU show as 0.
                object[] head = { round.ROUNDMEI, kumino, Math.Max(0, round.KUMISUU), Math.Max(0, round.TYAKUDORI), Math.Max(0, round.PLUS), Math.Max(0m, round.TUKAKIROKU),
                    lane.LANE, lane.KYOGISYANO, lane.KYOGISYANO, lane.KYOGISYAMEI, lane.KYOGISYAKANA };
                // head, 9 entrant values, tail and SOUJUN give 11 + 9 + 3 + 1 = 24 values,
                // matching the 24 columns in order.
                object[] tail = { kubun.SYUMOKUKUBUN, kubun.KIROKUKUBUN, lane.SYUKKETU };
                // Without orders, each lane is one row with SOUJUN set to int.MinValue.
                if (orders == null)
                {
                    table.Rows.Add(head.Concat(new object[] { lane.NUMBER1, lane.NUMBER2, lane.KYOGISYAMEI, lane.GAKUNEN, lane.SEINEN, lane.KYOGISYAKANA,
                        lane.KOJINSYOZOKUTIMEI, lane.SYOZOKUMEI, lane.SYOZOKUKANA }).Concat(tail).Concat(new object[] { int.MinValue }).ToArray());
                    continue;
                }
                // 駅伝: オーダーの走者ごと (オーダーの無いチームは走者なしの 1 行)
                List<SQL_SEL060cUnit> runners = orders.Where(o => o.LANE == lane.LANE).ToList();
                // A team with no orders still gets one row with blank entrant fields.
                if (runners.Count == 0)
                {
                    table.Rows.Add(head.Concat(new object[] { "", "", "", "", "", "", "", "", "" }).Concat(tail).Concat(new object[] { int.MinValue }).ToArray());
                }
                foreach (SQL_SEL060cUnit runner in runners)
                {
                    // Each runner gets its own row under the team's head values, in the order the
                    // query returned them, with an empty SYOZOKUKANA.
                    table.Rows.Add(head.Concat(new object[] { runner.NUMBER1, runner.NUMBER2, runner.KYOGISYAMEI, runner.GAKUNEN, runner.SEINEN, runner.KYOGISYAKANA,
                        runner.KOJINSYOZOKUTIMEI, runner.SYOZOKUMEI, "" }).Concat(tail).Concat(new object[] { runner.SOUJUN }).ToArray());
                }
            }
            return table;
        }

        /// <summary>帳票に渡す表 (レーン・順位・走順は画面と同じく数値の列)</summary>
        private static DataTable Table(params string[] columns)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
            {
                // Only LANE, JYUNI, RANK and SOUJUN are int columns; every other column is string.
                table.Columns.Add(column, column == "LANE" || column == "JYUNI" || column == "RANK" || column == "SOUJUN" ? typeof(int) : typeof(string));
            }
            return table;
        }

        /// <summary>種目区分が名前の種目のどれかか</summary>
        private static bool Is(int syumokuKubun, params string[] names)
        {
            // True when any name's code equals the category; with no names it is false.
            return names.Any(name => AthleticEventMap.GetValue(name).Code == syumokuKubun);
        }
    }

    /// <summary>
    /// 印刷画面（所属別・レーン侵害等）の帳票の共通項目
    /// </summary>
    public abstract class PrintingListInfo : BaseInfo
    {
        protected PrintingListInfo(string logTitle)
        {
            // Every list report here shares C06Competition and the Competition form; they differ
            // by log title, and two of them also take a ResultSet.
            LogTitle = logTitle;
            ValueKinoID = KinoItem.Printing;
            ValueCyohyoID = Cyohyo.C06Competition;
            PrintingFormFLG = PrintingForm.Competition;
        }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
    }

    /// <summary>所属別一覧 (ResultSet: SYOZOKUNO)</summary>
    public class C062401 : PrintingListInfo
    {
        public C062401() : base("[062401印刷\t所属別一覧]") { }
        public DataSet ResultSet { set { ValueDataSet = value; } }
    }

    /// <summary>個人所属地別一覧 (ResultSet: SYOZOKUTINO)</summary>
    public class C062402 : PrintingListInfo
    {
        public C062402() : base("[062402印刷\t個人所属地別一覧]") { }
        public DataSet ResultSet { set { ValueDataSet = value; } }
    }

    /// <summary>レーン侵害対象選手一覧</summary>
    public class C062501 : PrintingListInfo
    {
        public C062501() : base("[062501印刷\tレーン侵害対象選手一覧]") { }
    }

    /// <summary>YC対象一覧</summary>
    public class C062502 : PrintingListInfo
    {
        public C062502() : base("[062502印刷\tYC対象一覧]") { }
    }

    /// <summary>P対象選手一覧</summary>
    public class C062503 : PrintingListInfo
    {
        public C062503() : base("[062503印刷\tP対象選手一覧]") { }
    }
}
