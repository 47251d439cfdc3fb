/*
 * Tests for the MN00600 print page: each opens it fresh with PrintingData.Open and finds its
 * controls by name through TestHost. Buttons are pressed with PrintingData.Press, and the text
 * PrintingData.LogOf records during the press is checked for print requests. Presses that raise
 * message boxes run under ScreenUser.Run, and the tests then read ScreenUser.Messages. The two
 * output monitors are shown modally, and a timer closes each one once its close button is enabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.UtilityEfml.Printing;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// MN00600 (印刷, a menu page) as the host opens it on the current competition 8601: the lists it
    /// reads, the print requests it hands the report library (logged by MakeExcelIFClass.Output),
    /// the result CSV it writes, and the two output monitors.
    /// </summary>
    [Collection("database")]
    public class PrintingTests
    {
        /// <summary>
        /// Clears any earlier selection, then selects each row, so a press acts on every row the
        /// grid holds at that moment.
        /// </summary>
        private static void SelectAll(DataGridView grid)
        {
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows) row.Selected = true;
        }

        [Fact]
        public void TabsListTheRoundsOfTheDayTheEventsAndTheClubs()
        {
            var page = PrintingData.Open();
            // The calendar grid holds two rows, the two rounds of the day that the log strings
            // below name (events 8601 and 8602).
            Assert.Equal(2, TestHost.Find<DataGridView>("dataGridCal").Rows.Count);
            // Index 1 is the events tab and index 2 the clubs tab; each grid is checked only after
            // its tab is selected.
            TestHost.Find<TabControl>("tabControl1").SelectedIndex = 1;
            Assert.Equal(2, TestHost.Find<DataGridView>("dataGridKyogi").Rows.Count);
            TestHost.Find<TabControl>("tabControl1").SelectedIndex = 2;
            // Column 1 holds the club name, so a club from the test data must appear among the
            // rows.
            Assert.Contains(TestHost.Find<DataGridView>("dataGridSyozoku").Rows.Cast<DataGridViewRow>(), r => "試験クラブ86".Equals(r.Cells[1].Value));
        }

        [Fact]
        public void ExcelOnTheCalendarHandsTheSelectedHeatsInStartOrder()
        {
            var page = PrintingData.Open();
            SelectAll(TestHost.Find<DataGridView>("dataGridCal"));
            string log = PrintingData.LogOf(() => PrintingData.Press(page, "EXCEL"));
            Assert.Contains("060101_印刷_カレンダー別一覧", log);
            // TAIKAINO KYOGINO SUBNO ROUNDNO KUMINO LAPNO PRINTTYPE (2: リザルト), 09:30 before 10:00
            int first = log.IndexOf("\t8601\t8601\t0\t1\t1\t0\t2)"), second = log.IndexOf("\t8601\t8602\t0\t6\t1\t0\t2)");
            // The log is the failure message, so a wrong order shows every request that was made.
            Assert.True(first > 0 && second > first, log);
            Assert.DoesNotContain("Exception", log);
        }

        [Fact]
        public void PrintOfRowsHiddenByTheFilterAsksForAnEvent()
        {
            var page = PrintingData.Open();
            SelectAll(TestHost.Find<DataGridView>("dataGridCal"));
            // The rows are all selected first and the filter comes after, so the selection
            // includes rows the user can no longer see.
            TestHost.Find<ComboBox>("comboBoxCSexes").SelectedIndex = 2;   // 女子: the two men's rounds are hidden
            string log = null;
            // The log is assigned inside the lambda because ScreenUser.Run has to capture the
            // message box the press raises.
            ScreenUser.Run(() => log = PrintingData.LogOf(() => PrintingData.Press(page, "PRINT")));
            Assert.Contains(ScreenUser.Messages, m => m.Contains("競技を選択してください。"));
            // No calendar list request goes out once the warning is shown.
            Assert.DoesNotContain("060101", log);
        }

        [Fact]
        public void ExcelOnTheEventTabSendsTheTickedRoundsAsTheChosenList()
        {
            var page = PrintingData.Open();
            TestHost.Find<TabControl>("tabControl1").SelectedIndex = 1;
            var grid = TestHost.Find<DataGridView>("dataGridKyogi");
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            TestHost.Find<ComboBox>("comboBoxKChyohyo").SelectedIndex = 2;   // ランキングリスト
            string log = PrintingData.LogOf(() => PrintingData.Press(page, "EXCEL"));
            Assert.Contains("060102_印刷_競技別一覧", log);
            // A round-level request: competition, event, sub number and round, then the list value
            // 4, with no heat or lap fields as the calendar requests have.
            Assert.Contains("\t8601\t8601\t0\t1\t4)", log);
            // Only row 0 is selected, so the other event must send nothing.
            Assert.DoesNotContain("\t8601\t8602\t", log);
        }

        [Fact]
        public void ClubListsAndLaneYcPListsGoToTheReportLibrary()
        {
            var page = PrintingData.Open();
            TestHost.Find<TabControl>("tabControl1").SelectedIndex = 2;
            SelectAll(TestHost.Find<DataGridView>("dataGridSyozoku"));
            string log = PrintingData.LogOf(() =>
            {
                // All four presses share one log, so each title below must come from its own
                // button.
                foreach (string id in new[] { "EXCEL", "LANESHINGAI", "YCLIST", "PLIST" }) PrintingData.Press(page, id);
            });
            foreach (string title in new[] { "[062401印刷\t所属別一覧]", "[062501印刷", "[062502印刷", "[062503印刷" }) Assert.Contains(title, log);
            Assert.DoesNotContain("Exception", log);
        }

        [Fact]
        public void ResultCsvWritesTheSelectedHeatInShiftJis()
        {
            var page = PrintingData.Open();
            var grid = TestHost.Find<DataGridView>("dataGridCal");
            grid.ClearSelection();
            grid.Rows[0].Selected = true;   // 男子100m 予選 1組
            // A Guid in "N" form (32 hex digits, no hyphens) gives each run its own file.
            string file = Path.Combine(Path.GetTempPath(), "mn00600-" + Guid.NewGuid().ToString("N") + ".csv");
            // The path is handed to ScreenUser.Run along with the press, and the CSV is then read
            // back from that same path.
            ScreenUser.Run(() => PrintingData.Press(page, "RESULTCSV"), file);
            Assert.Contains(ScreenUser.Messages, m => m.Contains("リザルトCSVの出力が完了しました。"));
            string csv = File.ReadAllText(file, Encoding.GetEncoding("shift-jis"));
            Assert.Contains("山田太郎86", csv);
            Assert.Contains("鈴木一郎86", csv);
        }

        [Fact]
        public void AllResultMonitorRequestsTheRoundsOfTheCategoryInTheFileName()
        {
            PrintingData.Open();
            // The category in the file name picks which rounds are requested: 8602 round 6 is
            // requested and 8601 round 1 is not.
            var monitor = new AllProgramResultOutputStateMonitor
            {
                TAIKAINO = PrintingData.Taikai, LIST_KIND = 0, OUTPUT_PATH = Path.GetTempPath(),
                FILE_NAME_LIST = new List<string> { "20270701000000_高校86_プログラムリスト.xls" }
            };
            string log = PrintingData.LogOf(() => ShowUntilClosable(monitor, "btnClose"));
            Assert.Contains("\t8601\t8602\t0\t6\t1)", log);
            Assert.DoesNotContain("\t8601\t8601\t0\t1\t1)", log);
        }

        [Fact]
        public void HtmlMonitorRequestsOneResultPagePerRound()
        {
            PrintingData.Open();
            string dir = Path.Combine(Path.GetTempPath(), "mn00600-html-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string log = PrintingData.LogOf(() => ShowUntilClosable(new MN00600.HtmlOutputStateMonitor(PrintingData.Taikai, dir), "btnClose"));
            Assert.Contains("\t8601\t8601\t0\t1\t2)", log);
            Assert.Contains("\t8601\t8602\t0\t6\t2)", log);
        }

        [Fact]
        public void ReadIniReloadsThePrintSettings()
        {
            var page = PrintingData.Open();
            ScreenUser.Run(() => PrintingData.Press(page, "READINI"));
            Assert.Contains(ScreenUser.Messages, m => m.Contains("PRINT.iniファイル読込み完了しました"));
        }

        [Fact]
        public void AnInvalidCompetitionGoesBack()
        {
            PrintingData.Open();
            Form host = TestHost.Create(typeof(MN00600.MN00600));
            PrimaryGears.ShowPage("MN00100");
            // An empty name and competition number 0 make the current competition invalid before
            // MN00600 is shown again.
            CompetitionBundler.Current.Update("", 0, 0, "20270701", "20270702");
            ScreenUser.Run(() => PrimaryGears.ShowPage("MN00600"));
            Assert.Contains(ScreenUser.Messages, m => m.Contains("競技会が不正です"));
            Application.DoEvents();   // BackToPrevious waits for the page switch to end
            // Page may return null; that counts as not visible.
            Assert.False(PrintingData.Page(host)?.Visible ?? false);
        }

        /// <summary>Shows a monitor as the page does and closes it once its close button is enabled.</summary>
        private static void ShowUntilClosable(Form monitor, string closeButton)
        {
            // Looked up in the form's own Controls, so the button must sit directly on the form.
            var close = (Button)monitor.Controls[closeButton];
            // A Windows Forms timer ticks on the UI thread, which keeps running inside the modal
            // loop of ShowDialog, so it can close the dialog every 100 ms once it is ready.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => { if (monitor.Visible && close.Enabled) monitor.Close(); };
            timer.Start();
            monitor.ShowDialog();
            // Stopped once the dialog has closed, so it cannot tick against the closed form.
            timer.Stop();
        }
    }
}
