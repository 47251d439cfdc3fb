/*
 * Seeds results directly in the database in the shape the result-entry pages leave them, then
 * opens the totals page through PrintJobTests.Open, which hosts the app, sets the current
 * competition and passes through the menu. The tests then press the tally or dialog buttons and
 * check the grid, the report DataSet, the log or the stored rows. CombinedWithLongJump builds a
 * whole combined event from master, entry, round and result inserts. The other tests reuse seeds
 * from AggregationTests.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The totals pages MN01200-MN01400 and CM03300 on results as the result pages leave them (a long
    /// jump of fouls without wind, an absent runner's row without EXTEND2), on the page as the menu
    /// opens it. Competition keys 9340-9349.
    /// </summary>
    [Collection("database")]
    public class EnteredResultsTests : IDisposable
    {
        /// <summary>
        /// xUnit disposes the instance after each test, so every test ends back on the menu page
        /// MN00100.
        /// </summary>
        public void Dispose()
        {
            PrimaryGears.ShowPage("MN00100");
        }

        /// <summary>
        /// Combined event 1 of 9340: a 100m (wind -0.5, 732 points) and a long jump of three fouls
        /// (no mark, no wind), finished, athlete 1 in both.
        /// </summary>
        private static void CombinedWithLongJump()
        {
            // One key serves as competition, combined event, category and print number, so all the
            // rows link through a single value.
            const int taikai = 9340;
            // The combined master, with KONSEIFLG 1 and two sub-events (KONSEISYUMOKUSUU 2).
            DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = taikai, SYUMOKUMEI = "混成" + taikai, SYUMOKUKANA = "コンセイ", KONSEIFLG = 1, KONSEISYUMOKUSUU = 2, KIROKUKUBUN = 4, SYUMOKUKUBUN = 8, PRINTNO = taikai }));
            DataAccessClient.Evaluate(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = taikai, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = taikai }));
            DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = taikai, KYOGINO = 1, SYUMOKUNO = taikai, SYUBETUNO = taikai, SEIBETUNO = 1, KYOGIMEI = "男子混成", KYOGIKANA = "ダンシ", KYOGISEISIKI = "男子混成", GATTAIFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = taikai, KYOGISYANO = 1, NUMBER1 = "1", KYOGISYAMEI = "試験太郎", KYOGISYAKANA = "シケンタロウ", KYOGISYARYAKU = "試験", KYOGISYASEISIKI = "試験太郎", SEIBETU = 1, GAKUNEN = "", SEINEN = "", GAPPI = "", KOJINSYOZOKUTIMEI = "", RIKUREN = "", KYOGISYAFLG = 0 }));
            // Enters athlete 1 in event 1, the combined event.
            DataAccessClient.Evaluate(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = taikai, KYOGINO = 1, KYOGISYANO = 1, OPENFLG = 0, KIROKUFLG = 0 }));
            // 100m (風有トラック, 秒) with its wind; the long jump (跳躍(長さ), メートル) as CM02300 leaves three fouls
            foreach (var sub in new[] { new { Id = 1, No = taikai + 100, Kubun = 1, Kiroku = 1, Mark = 11.6m, Kaze = "-0.5", Tokuten = "732" }, new { Id = 2, No = taikai + 200, Kubun = 6, Kiroku = 3, Mark = 0m, Kaze = "", Tokuten = "" } })
            {
                // Each sub-event gets its own master (taikai + 100 or + 200) and a link from the
                // combined master by ID, followed by round 6 with one heat, athlete 1 in lane 1,
                // and a result row.
                DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = sub.No, SYUMOKUMEI = "内訳" + sub.No, SYUMOKUKANA = "ウチワケ", KONSEIFLG = 1, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = sub.Kiroku, SYUMOKUKUBUN = sub.Kubun, PRINTNO = sub.No }));
                DataAccessClient.Evaluate(new SQL_INS0102(new SQL_INS0102Parameters { SYUMOKUNO = taikai, ID = sub.Id, KONSEINO = sub.No }));
                DataAccessClient.Evaluate(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = sub.No, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270901", KAISI = "1000", SYOSYU = "1000", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", KAISILANE = "1", LANESUU = 8 }));
                DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = sub.No, ROUNDNO = 6, KUMINO = 1, KAISI = "1000", SYOSYU = "1000", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = sub.No, ROUNDNO = 6, KUMINO = 1, LANE = 1, SYUKKETU = 1, KYOGISYANO = 1 }));
                DataAccessClient.Evaluate(new SQL_INS0601(new SQL_INS0601Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = sub.No, ROUNDNO = 6, KUMINO = 1, LANE = 1 }));
                // Positional parameters: @p0 taikai, @p1 mark into KIROKU, @p2 wind into EXTEND1,
                // @p3 points into EXTEND3, @p4 the sub-event. The long jump therefore gets 0 with
                // empty wind and points.
                PageTests.Scalar("UPDATE TBL_RESULT SET KIROKU = @p1, JYUNI = 1, EXTEND1 = @p2, EXTEND3 = @p3 WHERE TAIKAINO = @p0 AND SUBNO = @p4", taikai, sub.Mark, sub.Kaze, sub.Tokuten, sub.No);
            }
        }

        [Fact]
        public void MN01200_ReportDataKeepsTheRecordTablesWhenAScoredCellHasNoWind()
        {
            CombinedWithLongJump();
            PrintJobTests.Open("MN01200", 9340);
            // The tally runs first so rDGV holds the athlete's row.
            TestHost.Find<Button>("buttonSyukei").PerformClick();
            DataGridView results = TestHost.Find<DataGridView>("rDGV");
            // 得点編集 gives the foul long jump 100 points; the cell has no wind
            DataGridViewColumn longJump = results.Columns.Cast<DataGridViewColumn>().Last(c => c.Tag is int);
            results.CurrentCell = results.Rows[0].Cells[longJump.Index];
            // The page's score-edit handler opens CM01000 for the current cell, where 100 is typed
            // as the points.
            Totals.WithDialog<CM03000.CM01000>(() => Totals.Call(Totals.Page(), "buttonScoreEdit_Click", null, EventArgs.Empty), form =>
            {
                Totals.Find<TextBox>(form, "textBoxKiroku0").Text = "100";
                Totals.Find<Button>(form, "buttonOK").PerformClick();
            });
            var data = new DataSet();
            // SetOutPutData fills the DataSet passed to it.
            Totals.Call(Totals.Page(), "SetOutPutData", data);
            // athletes, events, and the two record-check tables built after the wind sums
            Assert.Equal(4, data.Tables.Count);
        }

        [Fact]
        public void MN01200_EventBoxesHoldATickMonoDrawsAndATickedAgainBoxCounts()
        {
            AggregationTests.CombinedEvent(9341);
            PrintJobTests.Open("MN01200", 9341);
            DataGridView events = TestHost.Find<DataGridView>("kCLB");
            // Every event box must format as true, so each sub-event starts ticked.
            Assert.All(events.Rows.Cast<DataGridViewRow>(), r => Assert.Equal((object)true, r.Cells["VALUE"].FormattedValue));
            // unticked and ticked again: the cell holds a new true, as Mono stores a click
            DataGridViewCell first = events.Rows[0].Cells["VALUE"];
            first.Value = false;
            first.Value = true;
            TestHost.Find<Button>("buttonSyukei").PerformClick();
            DataGridView results = TestHost.Find<DataGridView>("rDGV");
            // After the tally, every sub-event column of the first row has a value, so the
            // re-ticked event was counted.
            Assert.All(results.Columns.Cast<DataGridViewColumn>().Where(c => c.Tag is int), c => Assert.NotEqual("", Convert.ToString(results.Rows[0].Cells[c.Index].Value)));
        }

        [Fact]
        public void MN01300_TotalListsTheAbsentRunnerOfTheTimeRace()
        {
            AggregationTests.TimeRace(9342);
            // athlete 3 in lane 3, marked absent (出欠) before any time: CM02900 leaves his row at 0 with no EXTEND2
            DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = 9342, KYOGISYANO = 3, NUMBER1 = "3", KYOGISYAMEI = "試験3", KYOGISYAKANA = "シケン", KYOGISYARYAKU = "試験", KYOGISYASEISIKI = "試験3", SEIBETU = 1, GAKUNEN = "", SEINEN = "", GAPPI = "", KOJINSYOZOKUTIMEI = "", RIKUREN = "", KYOGISYAFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = 9342, KYOGINO = 1, KYOGISYANO = 3, OPENFLG = 0, KIROKUFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = 9342, KYOGINO = 1, SUBNO = 0, ROUNDNO = 7, KUMINO = 1, LANE = 3, SYUKKETU = 2, KYOGISYANO = 3 }));
            DataAccessClient.Evaluate(new SQL_INS0601(new SQL_INS0601Parameters { TAIKAINO = 9342, KYOGINO = 1, SUBNO = 0, ROUNDNO = 7, KUMINO = 1, LANE = 3 }));
            // The lane 3 result is then forced to KIROKU 0, JYUNI 0 and an empty EXTEND2.
            PageTests.Scalar("UPDATE TBL_RESULT SET KIROKU = 0, JYUNI = 0, EXTEND2 = '' WHERE TAIKAINO = @p0 AND LANE = 3", 9342);
            PrintJobTests.Open("MN01300", 9342);
            Control standard = TestHost.Find<Control>("timeRaceCtrl");
            Totals.Find<Button>(standard, "buttonSyukei").PerformClick();
            // The count includes the absent runner's row.
            Assert.Equal(3, Totals.Find<DataGridView>(standard, "rDGV").Rows.Count);
        }

        [Fact]
        public void MN01400_LeavingThePageWithATallyChosenLogsNoError()
        {
            PrintJobTests.Open("MN01400", Totals.Taikai);
            // Opening the page leaves one tally row selected.
            Assert.Equal(1, TestHost.Find<DataGridView>("kDGV").SelectedRows.Count);
            // The log file is named by today's date, and only text appended after the length taken
            // below is read.
            string log = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            // When the log does not exist yet, reading starts at offset 0.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            PrimaryGears.ShowPage("MN00100");
            // Lets the queued messages from leaving the page run before the log is read.
            Application.DoEvents();
            // FileShare.ReadWrite allows opening the file while the logger still holds it for
            // writing.
            using (var stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(before, SeekOrigin.Begin);
                Assert.DoesNotContain("[ERROR]", new StreamReader(stream).ReadToEnd());
            }
        }

        [Fact]
        public void CM03300_ConditionDateIsStoredAsYyyyMmDdAndReadBackForEditing()
        {
            // MN01100 lists the condition readings, and its NEW and EDIT host functions open
            // CM03300.
            var page = (IHostFunctionClient)PrintJobTests.Open("MN01100", 9343);
            // Confirming the defaults stores reading ID 1 dated today.
            Totals.WithDialog<CM03300.CM03300>(() => page.HostFunctions.Call(page.HostFunctions["NEW"]),
                form => Totals.Find<Button>(form, "buttonOK").PerformClick());
            string today = DateTime.Today.ToString("yyyy/MM/dd");
            Assert.Equal(today, PageTests.Scalar("SELECT HIDUKE FROM TBL_CONDITION WHERE TAIKAINO = @p0 AND ID = 1", 9343));
            // 修正 opens the stored reading
            Totals.WithDialog<CM03300.CM03300>(() => page.HostFunctions.Call(page.HostFunctions["EDIT"]), form =>
            {
                // The stored date is parsed back into the picker; .Date drops the time of day.
                Assert.Equal(DateTime.Today, Totals.Find<DateTimePicker>(form, "dateTimePickerCondition").Value.Date);
                Totals.Find<Button>(form, "buttonOK").PerformClick();
            });
            // Saving again from edit leaves the stored string as it was.
            Assert.Equal(today, PageTests.Scalar("SELECT HIDUKE FROM TBL_CONDITION WHERE TAIKAINO = @p0 AND ID = 1", 9343));
        }
    }
}
