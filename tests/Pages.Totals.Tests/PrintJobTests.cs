/*
 * Opens the totals pages from the menu for a given competition key, presses their host functions
 * or buttons, and checks either what the report library appended to the day's log or the rows left
 * in the database. Open writes the settings files once, sets the current competition and returns
 * the shown page. Press returns only the log text written during one press and fails on any
 * [ERROR] or [FATAL]. Condition and Heat insert the rows a page needs and must run before Open.
 * Tests that confirm set Totals.Answer to Yes and restore OK in finally, so a failing press never
 * leaves the next test answering Yes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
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
    /// The Excel / print / CSV / press buttons of the totals pages MN01000-MN01400 and CM07100, pressed
    /// on the page as the menu opens it. The report library accepts these report IDs and prints
    /// nothing (051's routing): the request it logs is what comes back. Competition keys 9400-9499.
    /// </summary>
    [Collection("database")]
    public class PrintJobTests : IDisposable
    {
        /// <summary>Each test leaves its page for the menu, as the other tests expect.</summary>
        public void Dispose()
        {
            PrimaryGears.ShowPage("MN00100");
        }

        /// <summary>
        /// The competition name is built from the key, so each test's competition is distinct.
        /// </summary>
        internal static IPage Open(string pageId, int taikai)
        {
            Totals.Host();
            // Only the first Open in a run writes settings: Print.ini is created and Mission.ini
            // has a section appended. Later calls find Print.ini and skip both.
            if (!File.Exists(PrimaryGears.PrintSettingsPath))
            {
                // what MN01100 / CM03300 read: the pressure column (Print.ini) and the weather list (Mission.ini)
                File.WriteAllText(PrimaryGears.PrintSettingsPath, "[Print]\r\nKiatu=1\r\n", new UTF8Encoding(true));
                File.AppendAllText(PrimaryGears.MissionSettingsPath, "\r\n[Condition]\r\nWeather=晴,曇,雨,雪\r\n", new UTF8Encoding(true));
                // Reloaded so settings already in memory pick up the new sections.
                PrimaryGears.PrintSettings.Reload();
                PrimaryGears.MissionSettings.Reload();
            }
            CompetitionBundler.Current.Update("試験印刷" + taikai, taikai, 0, "20270901", "20270902");
            // Goes through the menu first, so the page opens as the menu opens it.
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.ShowPage(pageId);
            Application.DoEvents();
            // Fails early if the host refused the page, for example for an invalid competition.
            Assert.Equal(pageId, Totals.Page().PageId);
            return Totals.Page();
        }

        /// <summary>Presses the page's host button; what the report library logged meanwhile comes back.</summary>
        private static string Press(IPage shown, string id, bool printSettings)
        {
            // Host functions are looked up by ID, such as EXCEL, PRINT or NEW.
            var page = (IHostFunctionClient)shown;
            string log = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            // The log length before the press; the read below starts there so earlier output is
            // ignored.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            // With printSettings true, the host function opens CM01900 first and the test confirms
            // it with OK; otherwise it is called directly.
            if (printSettings)
            {
                // CM01900 印刷設定 comes first; OK
                Totals.WithDialog<CM01900.CM01900>(() => page.HostFunctions.Call(page.HostFunctions[id]),
                    form => Totals.Find<Button>(form, "buttonOK").PerformClick());
            }
            else
            {
                page.HostFunctions.Call(page.HostFunctions[id]);
            }
            // Lets queued work from the press run before the log is read.
            Application.DoEvents();
            using (var stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(before, SeekOrigin.Begin);
                // The appended text is both checked and returned, so callers can assert on the
                // report ID and competition key it contains.
                string written = new StreamReader(stream).ReadToEnd();
                Assert.DoesNotContain("[ERROR]", written);
                Assert.DoesNotContain("[FATAL]", written);
                return written;
            }
        }

        private static void Condition(int taikai, int id, string tenki)
        {
            // One condition reading with fixed values; only its ID and weather vary between tests.
            DataAccessClient.Evaluate(new SQL_INS0801(new SQL_INS0801Parameters { ID = id, TAIKAINO = taikai, HIDUKE = "2027/09/01", JIKOKU = "10:00", TENKI = tenki, KION = "20.5", SITUDO = "60", FUSOKU = "1.2", FUKO = "北", KIATU = "1013", BASYO = "1", WBGT = "18" }));
        }

        /// <summary>Event <paramref name="syumoku"/> (its own master and category) with one heat of round <paramref name="round"/>; a combined event gets two sub-events.</summary>
        private static void Heat(int taikai, int syumoku, int kubun, int round, bool mixed)
        {
            // For a combined event KONSEIFLG and KONSEISYUMOKUSUU are 1; KIROKUKUBUN is always 1
            // here.
            DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = syumoku, SYUMOKUMEI = "種目" + syumoku, SYUMOKUKANA = "シュモク", KONSEIFLG = mixed ? 1 : 0, KONSEISYUMOKUSUU = mixed ? 1 : 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = kubun, PRINTNO = syumoku }));
            if (mixed)
            {
                // Two sub-events numbered syumoku + 51 and syumoku + 52, linked with IDs 1 and 2.
                // For event 9409 these are 9460 and 9461.
                for (int i = 1; i <= 2; i++)
                {
                    DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = syumoku + 50 + i, SYUMOKUMEI = "内訳" + i, SYUMOKUKANA = "ウチワケ", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = syumoku + 50 + i }));
                    DataAccessClient.Evaluate(new SQL_INS0102(new SQL_INS0102Parameters { SYUMOKUNO = syumoku, ID = i, KONSEINO = syumoku + 50 + i }));
                }
            }
            // The category reuses the event number, so Heat(…, 9405, …) also makes category 9405.
            DataAccessClient.Evaluate(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = syumoku, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = syumoku }));
            // The competition's event is always KYOGINO 1.
            DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = taikai, KYOGINO = 1, SYUMOKUNO = syumoku, SYUBETUNO = syumoku, SEIBETUNO = 1, KYOGIMEI = "男子" + syumoku, KYOGIKANA = "ダンシ", KYOGISEISIKI = "男子" + syumoku, GATTAIFLG = 0 }));
            // One round numbered round, SUBNO 0, with one heat of 8 lanes on the first competition
            // day.
            DataAccessClient.Evaluate(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = round, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270901", KAISI = "1000", SYOSYU = "1000", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8 }));
            DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = round, KUMINO = 1, KAISI = "1000", SYOSYU = "1000", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
        }

        [Fact]
        public void MN01000_ExcelHandsTheWindListOfTheCompetitionToTheReportLibrary()
        {
            // Nothing is seeded: pressing EXCEL on the empty competition must still produce a
            // C100101 request.
            string written = Press(Open("MN01000", 9401), "EXCEL", false);
            Assert.Contains("[C100101]", written);
            // Matching the key in the logged request shows it was built for the current
            // competition.
            Assert.Contains("大会NO    ：9401", written);
        }

        [Fact]
        public void MN01000_ManualReadingFromCM06000IsListedAndDeleteRemovesIt()
        {
            Open("MN01000", 9412);
            DataGridView readings = TestHost.Find<DataGridView>("furyokuDataGridView");
            // The manual-entry button opens CM06000, and the +2.0 typed there is listed as
            // +2.0m/s.
            Totals.WithDialog<CM06000.CM06000>(() => TestHost.Find<Button>("buttonTenyuryoku").PerformClick(), form =>
            {
                Totals.Find<TextBox>(form, "textBoxFuryoku").Text = "+2.0";
                Totals.Find<Button>(form, "buttonToroku").PerformClick();
            });
            // Single fails if the reading is missing or listed twice.
            DataGridViewRow row = readings.Rows.Cast<DataGridViewRow>().Single(r => "+2.0m/s".Equals(r.Cells["furyoku"].Value));

            readings.CurrentCell = row.Cells["furyoku"];
            Totals.Answer = DialogResult.Yes;
            try
            {
                TestHost.Find<Button>("buttonSakujo").PerformClick();
            }
            finally
            {
                Totals.Answer = DialogResult.OK;
            }
            Assert.DoesNotContain(readings.Rows.Cast<DataGridViewRow>(), r => "+2.0m/s".Equals(r.Cells["furyoku"].Value));
        }

        [Fact]
        public void MN01000_ReleaseDeletesTheAssignedReadingOfTheDay()
        {
            Heat(9413, 9413, 1, 6, false);
            // A reading with ID 9413 assigned to heat 1 of round 6 at 10:00 on the heat's day.
            DataAccessClient.Evaluate(new SQL_INS0a01(new SQL_INS0a01Parameters { ID = 9413, TAIKAINO = 9413, KYOGINO = 1, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, FURYOKU = "+0.5", ENTRY_TIME = new DateTime(2027, 9, 1, 10, 0, 0) }));
            Open("MN01000", 9413);
            // The picker is set to that day so the reading is listed.
            TestHost.Find<DateTimePicker>("dateTimePicker1").Value = new DateTime(2027, 9, 1);
            DataGridView readings = TestHost.Find<DataGridView>("furyokuDataGridView");
            readings.CurrentCell = readings.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["id"].Value) == "9413").Cells["furyoku"];

            Totals.Answer = DialogResult.Yes;
            try
            {
                TestHost.Find<Button>("buttonKaijo").PerformClick();
            }
            finally
            {
                Totals.Answer = DialogResult.OK;
            }
            // Release deletes the reading from TBL_FURYOKU and clears the heat's sumi cell to
            // null.
            Assert.Equal(0, Convert.ToInt32(PageTests.Scalar("SELECT COUNT(*) FROM TBL_FURYOKU WHERE TAIKAINO = @p0", 9413)));
            Assert.Null(TestHost.Find<DataGridView>("kyogiDataGridView").Rows[0].Cells["sumi"].Value);
        }

        [Fact]
        public void MN01100_PrintAfterThePrintSettingsHandsTheConditionListOn()
        {
            Condition(9402, 1, "晴");
            // PRINT opens CM01900 before handing the list on.
            string written = Press(Open("MN01100", 9402), "PRINT", true);
            Assert.Contains("[C110101]", written);
            Assert.Contains("大会NO    ：9402", written);
        }

        [Fact]
        public void MN01100_CsvOutputWritesTheConditionsAndInputReadsThemBack()
        {
            Condition(9403, 1, "曇");
            var page = (IHostFunctionClient)Open("MN01100", 9403);
            // A unique temp file per run, so parallel or repeated runs do not collide.
            string file = Path.Combine(Path.GetTempPath(), "mn01100-" + Guid.NewGuid().ToString("N") + ".csv");
            // Code page 932 is used both to read the page's output and to write the edited file
            // back.
            Encoding sjis = Encoding.GetEncoding(932);

            // ScreenUser.Run runs the host function with file as the chosen path.
            ScreenUser.Run(() => page.HostFunctions.Call(page.HostFunctions["CSVOUT"]), file);
            string[] lines = File.ReadAllLines(file, sjis);
            // The weather is a comma-delimited field in one of the lines.
            Assert.Contains(lines, l => l.Contains(",曇,"));

            // Changes the weather in place and writes the file back in the same encoding before
            // CSVIN reads it.
            File.WriteAllLines(file, lines.Select(l => l.Replace(",曇,", ",雨,")), sjis);
            ScreenUser.Run(() => page.HostFunctions.Call(page.HostFunctions["CSVIN"]), file);
            // No notices means the input was accepted.
            Assert.Empty(ScreenUser.Notices);
            Assert.Equal("雨", Convert.ToString(TestHost.Find<DataGridView>("conditionDataGridView").Rows[0].Cells["Tenki"].Value));
        }

        [Fact]
        public void MN01100_NewReadingFromCM03300IsStoredUnderTheNextId()
        {
            // The only existing reading has ID 4, so the new one must be stored as 5, not as 2,
            // which a row count would give.
            Condition(9411, 4, "晴");
            var page = (IHostFunctionClient)Open("MN01100", 9411);
            Totals.WithDialog<CM03300.CM03300>(() => page.HostFunctions.Call(page.HostFunctions["NEW"]), form =>
            {
                Totals.Find<ComboBox>(form, "comboBoxTenki").SelectedItem = "雨";
                Totals.Find<TextBox>(form, "textBoxKion").Text = "21.0";
                Totals.Find<Button>(form, "buttonOK").PerformClick();
            });
            Assert.Equal("雨", PageTests.Scalar("SELECT TENKI FROM TBL_CONDITION WHERE TAIKAINO = @p0 AND ID = @p1", 9411, 5));
            // The grid shows the seeded reading and the new one.
            Assert.Equal(2, TestHost.Find<DataGridView>("conditionDataGridView").Rows.Count);
        }

        [Fact]
        public void MN01400_ExcelHandsTheChosenTeamTotalOn()
        {
            // One tally for the competition, so the grid has a row to choose.
            DataAccessClient.Evaluate(new SQL_INS1001(new SQL_INS1001Parameters { TAIKAINO = 9404, TAIKOSENNO = 1, SYUKEIMEI = "試験対抗戦9404", HOUHOU = 1, SENTAKU = 0 }));
            IPage page = Open("MN01400", 9404);
            Assert.Equal(1, TestHost.Find<DataGridView>("kDGV").Rows.Count);
            string written = Press(page, "EXCEL", true);
            Assert.Contains("[C140101]", written);
            Assert.Contains("大会NO    ：9404", written);
        }

        [Fact]
        public void MN01200_ExcelHandsTheChosenCombinedEventOn()
        {
            // Event 9406 as a combined event (category 8, round 6) with two sub-events.
            Heat(9406, 9406, 8, 6, true);
            IPage page = Open("MN01200", 9406);
            Assert.Equal(1, TestHost.Find<DataGridView>("kDGV").Rows.Count);
            string written = Press(page, "EXCEL", true);
            Assert.Contains("[C120101]", written);
            Assert.Contains("大会NO    ：9406", written);
        }

        [Fact]
        public void MN01200_ClearDeletesTheStoredTotalOfTheChosenEvent()
        {
            Heat(9409, 9409, 8, 6, true);
            // A stored combined total for athlete 1, which REFRESH removes once the prompt is
            // answered Yes.
            DataAccessClient.Evaluate(new SQL_INS1201(new SQL_INS1201Parameters { TAIKAINO = 9409, KYOGINO = 1, KYOGISYANO = 1, JYUNI = 1, TOKUTEN = 900, RCOMMENT = "", TOKUTENFLG = 0 }));
            var page = (IHostFunctionClient)Open("MN01200", 9409);
            // both sub-events are listed
            Assert.Equal(2, TestHost.Find<DataGridView>("kCLB").Rows.Count);
            Totals.Answer = DialogResult.Yes;
            try
            {
                page.HostFunctions.Call(page.HostFunctions["REFRESH"]);
            }
            finally
            {
                Totals.Answer = DialogResult.OK;
            }
            Assert.Equal(0, Convert.ToInt32(PageTests.Scalar("SELECT COUNT(*) FROM TBL_KONSEI_SYUKEI WHERE TAIKAINO = @p0", 9409)));
        }

        [Fact]
        public void MN01300_ExcelHandsTheChosenTimeRaceOn()
        {
            // Category 2 in round 7 is the shape MN01300 lists as a time race.
            Heat(9407, 9407, 2, 7, false);
            IPage page = Open("MN01300", 9407);
            string written = Press(page, "EXCEL", true);
            Assert.Contains("[C130101]", written);
            Assert.Contains("大会NO    ：9407", written);
        }

        [Fact]
        public void MN01400_RegisterStoresTheTotalAndQueuesThePressCsvWhileTheMonitorRuns()
        {
            DataAccessClient.Evaluate(new SQL_INS1001(new SQL_INS1001Parameters { TAIKAINO = 9408, TAIKOSENNO = 1, SYUKEIMEI = "試験対抗戦9408", HOUHOU = 1, SENTAKU = 0 }));
            // One result row: affiliation 9408, rank 1, 8 points.
            DataAccessClient.Evaluate(new SQL_INS1004(new SQL_INS1004Parameters { TAIKAINO = 9408, TAIKOSENNO = 1, SYUKEINO = 1, SYOZOKU = "9408", JYUNI = 1, TOKUTEN = 8, BONUS = 0, SANKA = 0 }));
            IPage page = Open("MN01400", 9408);
            // The printing monitor is switched on so registering also queues the press CSV; it is
            // switched off in finally.
            PrimaryGears.UpdatePrintingObserverState(true);
            Totals.Answer = DialogResult.Yes;
            try
            {
                // 登録 asks first (Yes), stores the total, then prints it (CM01900 OK) and queues the press CSV
                Assert.Contains("[C140101]", Press(page, "NEW", true));
            }
            finally
            {
                Totals.Answer = DialogResult.OK;
                PrimaryGears.UpdatePrintingObserverState(false);
            }
            // The total was stored once.
            Assert.Equal(1, Convert.ToInt32(PageTests.Scalar("SELECT COUNT(*) FROM TBL_TAIKOU_KEKKA WHERE TAIKAINO = @p0", 9408)));
            // O + 8 zeros + 00000 + sexes (none: 0) + R + 8 (by affiliation) + 00 + stamp
            Assert.Equal(1, Convert.ToInt32(PageTests.Scalar("SELECT COUNT(*) FROM TBL_PRINT WHERE PRESS_FILENAME LIKE @p0", "O00000000000000R800%")));
        }

        [Fact]
        public void MN01300_ClearDeletesTheStoredTimeRaceTotal()
        {
            Heat(9410, 9410, 2, 7, false);
            // A stored time-race total, which makes the page show the event as already tallied.
            DataAccessClient.Evaluate(new SQL_INS0e01(new SQL_INS0e01Parameters { TAIKAINO = 9410, KYOGINO = 1, SENSYUNO = 1, JYUNI = 1, KIROKU = "4800", KAZE = "", KUMI = 1, LANE = 1, PREJYUNI = 1, RCOMMENT = "" }));
            var page = (IHostFunctionClient)Open("MN01300", 9410);
            Assert.Equal("集計済", TestHost.Find<DataGridView>("kDGV").Rows[0].Cells["status"].Value);
            Totals.Answer = DialogResult.Yes;
            try
            {
                page.HostFunctions.Call(page.HostFunctions["REFRESH"]);
            }
            finally
            {
                Totals.Answer = DialogResult.OK;
            }
            Assert.Equal(0, Convert.ToInt32(PageTests.Scalar("SELECT COUNT(*) FROM TBL_TIMERACE WHERE TAIKAINO = @p0", 9410)));
        }

        [Fact]
        public void MN01400_DeleteRemovesTheTallyWithItsEventsAndResults()
        {
            // A tally with one event (SQL_INS1003) and one result (SQL_INS1004), so delete has
            // related rows to remove.
            DataAccessClient.Evaluate(new SQL_INS1001(new SQL_INS1001Parameters { TAIKAINO = 9415, TAIKOSENNO = 1, SYUKEIMEI = "試験対抗戦9415", HOUHOU = 1, SENTAKU = 0 }));
            DataAccessClient.Evaluate(new SQL_INS1003(new SQL_INS1003Parameters { TAIKAINO = 9415, TAIKOSENNO = 1, KYOGINO = 1 }));
            DataAccessClient.Evaluate(new SQL_INS1004(new SQL_INS1004Parameters { TAIKAINO = 9415, TAIKOSENNO = 1, SYUKEINO = 1, SYOZOKU = "1", JYUNI = 1, TOKUTEN = 8, BONUS = 0, SANKA = 0 }));
            Open("MN01400", 9415);
            Totals.Answer = DialogResult.Yes;
            try
            {
                TestHost.Find<Button>("buttonDelete").PerformClick();
            }
            finally
            {
                Totals.Answer = DialogResult.OK;
            }
            // The grid is emptied and both the tally and its result rows are gone from the
            // database.
            Assert.Equal(0, TestHost.Find<DataGridView>("kDGV").Rows.Count);
            Assert.Equal(0, Convert.ToInt32(PageTests.Scalar("SELECT COUNT(*) FROM TBL_TAIKOU WHERE TAIKAINO = @p0", 9415)));
            Assert.Equal(0, Convert.ToInt32(PageTests.Scalar("SELECT COUNT(*) FROM TBL_TAIKOU_KEKKA WHERE TAIKAINO = @p0", 9415)));
        }

        [Fact]
        public void CM07000_SuccessiveRecordsOfTheChosenEventOpenCM02600()
        {
            Heat(9414, 9414, 2, 6, false);
            DataAccessClient.Evaluate(new SQL_INS1001(new SQL_INS1001Parameters { TAIKAINO = 9414, TAIKOSENNO = 1, SYUKEIMEI = "試験対抗戦9414", HOUHOU = 1, SENTAKU = 0 }));
            // Putting event 1 in the tally makes CM07000 list it in kCLB.
            DataAccessClient.Evaluate(new SQL_INS1003(new SQL_INS1003Parameters { TAIKAINO = 9414, TAIKOSENNO = 1, KYOGINO = 1 }));
            var page = (IHostFunctionClient)Open("CM07000", 9414);
            DataGridView events = TestHost.Find<DataGridView>("kCLB");
            // A selected row gives REKIDAI an event to open CM02600 for.
            events.Rows[0].Selected = true;
            bool shown = false;
            // shown is set only if CM02600 actually opens.
            Totals.WithDialog<CM02600.CM02600>(() => page.HostFunctions.Call(page.HostFunctions["REKIDAI"]), form => shown = true);
            Assert.True(shown);
            // The chosen event's KIROKUKUBUN, 1 as Heat sets it, is handed to CM02600.
            Assert.Equal(1, PrimaryGears.GetSharedData("CM02600").Volatilly["KIROKUKUBUN"]);
        }

        [Fact]
        public void CM07100_ProgramListQueuesOneFileAHeatForThePressService()
        {
            const int taikai = 9405;
            Heat(taikai, 9405, 2, 6, false);
            Open("CM07100", taikai);
            // Counted beforehand because earlier runs may have queued the same name.
            int before = Convert.ToInt32(PageTests.Scalar("SELECT COUNT(*) FROM TBL_PRINT WHERE PRESS_FILENAME LIKE @p0", "C00940500094051F%"));

            TestHost.Find<CheckBox>("checkBoxMasterList").Checked = false;
            TestHost.Find<CheckBox>("checkBoxProgramList").Checked = true;
            TestHost.Find<Button>("buttonOK").PerformClick();

            // the final's only heat is named heat 00: C + event 9405 sub 0 + category 9405 gender 1 + F + final + 00
            Assert.Equal(before + 1, Convert.ToInt32(PageTests.Scalar("SELECT COUNT(*) FROM TBL_PRINT WHERE PRESS_FILENAME LIKE @p0", "C00940500094051F_00%")));
        }
    }
}
