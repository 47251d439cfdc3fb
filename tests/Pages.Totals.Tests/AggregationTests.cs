/*
 * Tests the combined-event totals page MN01200 and the time-race totals page MN01300. Each test
 * first builds its data under a competition key of its own. CombinedEvent and TimeRace insert the
 * masters, events, rounds, heats, lanes and result rows through the program's evaluators, then set
 * marks and ranks in TBL_RESULT with plain SQL. Open makes that key current and shows the page
 * from the menu. Each test then presses 集計 and checks the grid or, after 登録, counts the rows
 * stored for that key. Totals.Answer is set to Yes only around 登録 and is always put back to OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 集計 and 登録 of the combined-event totals MN01200 and the time-race totals MN01300 on finished heats with lanes, results and
    /// athletes, as the menu opens the page. Competition keys 9450-9499.
    /// </summary>
    [Collection("database")]
    public class AggregationTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after each test, so the next test starts from the MN00100 menu page
        /// whether this one passed or failed.
        /// </summary>
        public void Dispose()
        {
            PrimaryGears.ShowPage("MN00100");
        }

        /// <summary>
        /// MN00100 is shown before the page so that the page opens the way the menu opens it.
        /// DoEvents lets queued window messages run, and the PageId assertion shows that the switch
        /// happened before the page is returned.
        /// </summary>
        private static IPage Open(string pageId, int taikai)
        {
            Totals.Host();
            CompetitionBundler.Current.Update("試験集計" + taikai, taikai, 0, "20270901", "20270902");
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.ShowPage(pageId);
            Application.DoEvents();
            Assert.Equal(pageId, Totals.Page().PageId);
            return Totals.Page();
        }

        /// <summary>Combined event 1 of <paramref name="taikai"/> with two finished sub-events, each one heat with athlete 1 in lane 1 and a mark.</summary>
        internal static void CombinedEvent(int taikai)
        {
            // The event master number equals the competition key. For 9450 the combined item is
            // 9450, and the loop below adds sub-items 9550 and 9650 (9450 + 100 × i).
            int syumoku = taikai;
            DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = syumoku, SYUMOKUMEI = "混成" + syumoku, SYUMOKUKANA = "コンセイ", KONSEIFLG = 1, KONSEISYUMOKUSUU = 2, KIROKUKUBUN = 1, SYUMOKUKUBUN = 8, PRINTNO = syumoku }));
            DataAccessClient.Evaluate(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = syumoku, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = syumoku }));
            DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = taikai, KYOGINO = 1, SYUMOKUNO = syumoku, SYUBETUNO = syumoku, SEIBETUNO = 1, KYOGIMEI = "男子" + syumoku, KYOGIKANA = "ダンシ", KYOGISEISIKI = "男子" + syumoku, GATTAIFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = taikai, KYOGISYANO = 1, NUMBER1 = "1", KYOGISYAMEI = "試験太郎", KYOGISYAKANA = "シケンタロウ", KYOGISYARYAKU = "試験", KYOGISYASEISIKI = "試験太郎", SEIBETU = 1, GAKUNEN = "", SEINEN = "", GAPPI = "", KOJINSYOZOKUTIMEI = "", RIKUREN = "", KYOGISYAFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = taikai, KYOGINO = 1, KYOGISYANO = 1, OPENFLG = 0, KIROKUFLG = 0 }));
            // Each pass builds one finished sub-event: a final (ROUNDNO 6) whose SUBNO is the
            // sub-item number, one heat, athlete 1 entered in lane 1, and an empty result row.
            for (int i = 1; i <= 2; i++)
            {
                int sub = syumoku + 100 * i;
                DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = sub, SYUMOKUMEI = "内訳" + i, SYUMOKUKANA = "ウチワケ", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = sub }));
                // ID i fixes the order of the sub-items within combined item syumoku.
                DataAccessClient.Evaluate(new SQL_INS0102(new SQL_INS0102Parameters { SYUMOKUNO = syumoku, ID = i, KONSEINO = sub }));
                DataAccessClient.Evaluate(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = sub, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270901", KAISI = "1000", SYOSYU = "1000", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", KAISILANE = "1", LANESUU = 8 }));
                DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = sub, ROUNDNO = 6, KUMINO = 1, KAISI = "1000", SYOSYU = "1000", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = sub, ROUNDNO = 6, KUMINO = 1, LANE = 1, SYUKKETU = 1, KYOGISYANO = 1 }));
                DataAccessClient.Evaluate(new SQL_INS0601(new SQL_INS0601Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = sub, ROUNDNO = 6, KUMINO = 1, LANE = 1 }));
                // The row is chosen by SUBNO, so each sub-event gets its own mark: 1101 for i = 1
                // and 1102 for i = 2, both with rank 1.
                PageTests.Scalar("UPDATE TBL_RESULT SET KIROKU = @p1, JYUNI = 1, EXTEND3 = '800' WHERE TAIKAINO = @p0 AND SUBNO = @p2", taikai, 1100 + i, sub);
            }
        }

        /// <summary>Time race (category 2, round 7) event 1 of <paramref name="taikai"/>: one finished heat, athletes 1 and 2 in lanes 1 and 2 with marks.</summary>
        internal static void TimeRace(int taikai)
        {
            // event masters 9451-9466 belong to PrintJobTests
            int syumoku = taikai + 300;
            // taikai + 300 keeps these masters away from the reserved range. The keys used by the
            // tests give 9760, 9761, 9770 and 9772.
            DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = syumoku, SYUMOKUMEI = "種目" + syumoku, SYUMOKUKANA = "シュモク", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 2, PRINTNO = syumoku }));
            DataAccessClient.Evaluate(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = taikai, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = taikai }));
            DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = taikai, KYOGINO = 1, SYUMOKUNO = syumoku, SYUBETUNO = taikai, SEIBETUNO = 1, KYOGIMEI = "男子" + taikai, KYOGIKANA = "ダンシ", KYOGISEISIKI = "男子" + taikai, GATTAIFLG = 0 }));
            // The single round is stored with ROUNDNO 7, the name タイムレース and SUBNO 0. Both
            // athletes run in its one heat.
            DataAccessClient.Evaluate(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = 7, ROUNDMEI = "タイムレース", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270901", KAISI = "1000", SYOSYU = "1000", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", KAISILANE = "1", LANESUU = 8 }));
            DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = 7, KUMINO = 1, KAISI = "1000", SYOSYU = "1000", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
            for (int i = 1; i <= 2; i++)
            {
                DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = taikai, KYOGISYANO = i, NUMBER1 = i.ToString(), KYOGISYAMEI = "試験" + i, KYOGISYAKANA = "シケン", KYOGISYARYAKU = "試験", KYOGISYASEISIKI = "試験" + i, SEIBETU = 1, GAKUNEN = "", SEINEN = "", GAPPI = "", KOJINSYOZOKUTIMEI = "", RIKUREN = "", KYOGISYAFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = taikai, KYOGINO = 1, KYOGISYANO = i, OPENFLG = 0, KIROKUFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = 7, KUMINO = 1, LANE = i, SYUKKETU = 1, KYOGISYANO = i }));
                DataAccessClient.Evaluate(new SQL_INS0601(new SQL_INS0601Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = 7, KUMINO = 1, LANE = i }));
                // Rows are picked by lane. Lane 1 gets mark 1199 and rank 1, and lane 2 gets mark
                // 1198 and rank 2. EXTEND2 is set to '0' for both.
                PageTests.Scalar("UPDATE TBL_RESULT SET KIROKU = @p1, JYUNI = @p2, EXTEND2 = '0' WHERE TAIKAINO = @p0 AND LANE = @p2", taikai, 1200 - i, i);
            }
        }

        [Fact]
        public void MN01200_TotalPlacesTheMarksOfTheFinishedSubEvents()
        {
            CombinedEvent(9450);
            Open("MN01200", 9450);
            TestHost.Find<Button>("buttonSyukei").PerformClick();
            DataGridView results = TestHost.Find<DataGridView>("rDGV");
            Assert.Equal(1, results.Rows.Count);
            // Mark columns are the ones tagged with an int. The assertions expect one such column
            // for each of the two sub-items, and each must hold a value for the single athlete.
            var marks = results.Columns.Cast<DataGridViewColumn>().Where(c => c.Tag is int).ToList();
            Assert.Equal(2, marks.Count);
            Assert.All(marks, c => Assert.NotEqual("", Convert.ToString(results.Rows[0].Cells[c.Index].Value)));
        }

        [Fact]
        public void MN01200_RegisterStoresTheTotalAndTheSubEventMarks()
        {
            CombinedEvent(9451);
            var page = (IHostFunctionClient)Open("MN01200", 9451);
            TestHost.Find<Button>("buttonSyukei").PerformClick();
            // Yes answers the confirmation that 登録 asks. The finally block puts back OK so that
            // later tests see the default answer even if registering throws.
            Totals.Answer = DialogResult.Yes;
            try
            {
                // 登録 asks first (Yes), stores, then offers CM01900 (closed: nothing printed)
                Totals.WithDialog<CM01900.CM01900>(() => page.HostFunctions.Call(page.HostFunctions["NEW"]), form => { });
            }
            finally
            {
                Totals.Answer = DialogResult.OK;
            }
            // The combined event with its one athlete should store one total row, plus one stored
            // row with a positive mark for each of the two sub-events.
            Assert.Equal(1, Convert.ToInt32(PageTests.Scalar("SELECT COUNT(*) FROM TBL_KONSEI_SYUKEI WHERE TAIKAINO = @p0", 9451)));
            Assert.Equal(2, Convert.ToInt32(PageTests.Scalar("SELECT COUNT(*) FROM TBL_KONSEI_KOBETU WHERE TAIKAINO = @p0 AND KIROKU > 0", 9451)));
        }
    
        [Theory]
        [InlineData(9460, "0")]
        [InlineData(9470, "")]   // the measure flag empty
        public void MN01300_TotalRanksTheFinishedHeatsByMark(int taikai, string measure)
        {
            TimeRace(taikai);
            PageTests.Scalar("UPDATE TBL_RESULT SET EXTEND2 = @p1 WHERE TAIKAINO = @p0", taikai, measure);
            Open("MN01300", taikai);
            var standard = TestHost.Find<Control>("timeRaceCtrl");
            // The button and the grid are searched for inside timeRaceCtrl, not across the whole
            // host.
            Totals.Find<Button>(standard, "buttonSyukei").PerformClick();
            DataGridView results = Totals.Find<DataGridView>(standard, "rDGV");
            Assert.Equal(2, results.Rows.Count);
        }

        [Fact]
        public void MN01300_TotalLeavesARunnerWithoutATimeUnranked()
        {
            TimeRace(9472);
            // A mark of -1 on lane 2 gives athlete 2 no time. The row is then found by its
            // kyogisyano cell, not by its position, and its rank cell must stay empty.
            PageTests.Scalar("UPDATE TBL_RESULT SET KIROKU = -1 WHERE TAIKAINO = @p0 AND LANE = 2", 9472);
            Open("MN01300", 9472);
            var standard = TestHost.Find<Control>("timeRaceCtrl");
            Totals.Find<Button>(standard, "buttonSyukei").PerformClick();
            DataGridViewRow row = Totals.Find<DataGridView>(standard, "rDGV").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["kyogisyano"].Value) == 2);
            Assert.Equal("", Convert.ToString(row.Cells["jyuni"].Value));
        }

        [Fact]
        public void MN01300_RegisterStoresTheTimeRaceTotal()
        {
            TimeRace(9461);
            var page = (IHostFunctionClient)Open("MN01300", 9461);
            Totals.Find<Button>(TestHost.Find<Control>("timeRaceCtrl"), "buttonSyukei").PerformClick();
            Totals.Answer = DialogResult.Yes;
            try
            {
                // 登録 asks first (Yes), stores, then offers CM01900 (closed: nothing printed)
                Totals.WithDialog<CM01900.CM01900>(() => page.HostFunctions.Call(page.HostFunctions["NEW"]), form => { });
            }
            finally
            {
                Totals.Answer = DialogResult.OK;
            }
            // Registering the two-athlete time race should store one TBL_TIMERACE row for each
            // athlete.
            Assert.Equal(2, Convert.ToInt32(PageTests.Scalar("SELECT COUNT(*) FROM TBL_TIMERACE WHERE TAIKAINO = @p0", 9461)));
        }
    }
}
