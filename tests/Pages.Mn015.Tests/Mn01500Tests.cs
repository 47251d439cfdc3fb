/*
 * Drives the MN01500 page inside the test host form against the rows of Mn01500Data. Open seeds
 * the database once, rewrites the two settings files with the given mode and personal-best
 * setting, makes 8701 current and shows MN00100 and then MN01500. Small helpers find a named
 * control on the current page, call a host function by id and capture the log text a call appends.
 * The tests reach private grid and timetable handlers through reflection. They check report output
 * through the log and the recorded message list rather than through printed files.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using NPOI.HSSF.UserModel;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 決勝一覧 MN01500 as the host creates it, on competition 8701 (Mn01500Data, keys 8700-8799).
    /// </summary>
    [Collection("database")]
    public class Mn01500Tests
    {
        /// <summary>
        /// Static, so only the first Open in the process seeds the database and creates the folder,
        /// and every later test reuses those rows.
        /// </summary>
        private static bool loaded;
        /// <summary>
        /// A GUID makes the settings and Excel folder unique to this process.
        /// </summary>
        private static readonly string dir = Path.Combine(Path.GetTempPath(), "mn01500-" + Guid.NewGuid().ToString("N"));

        private static Form host;

        /// <summary>
        /// mode is written to [TaikaiMode] Mode and usePbSb to [PbSb] UsePbSb. Both files are
        /// rewritten and reread on every call, so each Open replaces the previous test's settings
        /// before the page is shown.
        /// </summary>
        private static IPage Open(int mode = 0, int usePbSb = 1)
        {
            host = Mn01700Tests.HostForTests();
            if (!loaded)
            {
                loaded = true;
                Mn01500Data.Load(StandInDatabase.Server);
                Directory.CreateDirectory(dir);
            }
            File.WriteAllText(Path.Combine(dir, "Mission.ini"), "[TaikaiMode]\r\nMode=" + mode + "\r\n[PbSb]\r\nUsePbSb=" + usePbSb + "\r\n[Absence]\r\nComment=DNS\r\n");
            File.WriteAllText(Path.Combine(dir, "Print.ini"), "[Print]\r\nExcelDir=" + Path.Combine(dir, "Excel") + "\r\n");
            PrimaryGears.MissionSettings.ReadProfile(Path.Combine(dir, "Mission.ini"));
            PrimaryGears.PrintSettings.ReadProfile(Path.Combine(dir, "Print.ini"));
            CompetitionBundler.Current.Update("試験記録会87", Mn01500Data.Taikai, 0, "20270801", "20270801");
            // MN00100 is shown first, so MN01500 has a page to go back to; the missing-competition
            // test expects to land on it.
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.ShowPage("MN01500");
            // Lets the messages queued by showing the page run before the page is read.
            Application.DoEvents();
            return Page();
        }

        private static IPage Page()
        {
            // Throws if the host is not a MasterHostForm, because the current page is only
            // reachable through that type.
            return ((CoreGadgets.GadgetAreas.MasterHostForm)host).CurrentPage;
        }

        private static T Find<T>(string name) where T : Control
        {
            // Single fails the test when the name matches no control or more than one, so a
            // renamed or duplicated control shows up at the lookup.
            return (T)Page().Control.Controls.Find(name, true).Single();
        }

        private static void Call(string id)
        {
            // The host function is looked up by id, called, and the queued messages are then
            // pumped, so its effects are visible on return.
            var functions = ((IHostFunctionClient)Page()).HostFunctions;
            functions.Call(functions[id]);
            Application.DoEvents();
        }

        /// <summary>The log lines written while the job ran (the report library logs each report it is handed).</summary>
        private static string Logged(Action job)
        {
            // Today's log file under the logger's directory, named SYVORIA_ plus yyyyMMdd.
            string path = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            // The current length, or 0 when there is no file yet, marks where the job's output
            // starts, so only text appended by this job is returned.
            long start = File.Exists(path) ? new FileInfo(path).Length : 0;
            job();
            // FileShare.ReadWrite allows the file to be opened while the logger still holds it for
            // writing.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(start, SeekOrigin.Begin);
                return new StreamReader(stream).ReadToEnd();
            }
        }

        /// <summary>タイムテーブル → CM03800, which hands the chosen round back under "DATA" (CM03800.cs:456).</summary>
        private static DataGridView ChooseFinalInTheTimetable(int kyogino = 8701, string kyogimei = "男子100m")
        {
            // The timetable is opened by calling the private handler on the normal-event control
            // with a null sender. Instead of picking a row in CM03800, the test writes the chosen
            // round into MN01500's shared data and goes back, where MN01500 reads it.
            Open();
            var normal = Find<Control>("controlNormalEvent");
            normal.GetType().GetMethod("OnDisplayTimeTable", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(normal, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
            Assert.Equal("CM03800", Page().PageId);
            // Round 6, heat 1 of the given event; the default is the final 8701, whose two results
            // were seeded.
            PrimaryGears.GetSharedData("MN01500").Volatilly.SetValue("DATA", new ViewRoundData
            {
                TAIKAINO = Mn01500Data.Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KUMISUU = 1, ROUNDMEI = "決勝",
                KYOGIMEI = kyogimei, SYUMOKUKUBUN = 1, KIROKUKUBUN = 1, HIDUKE = "20270801"
            });
            PrimaryGears.BackToPrevious();
            Application.DoEvents();
            Assert.Equal("MN01500", Page().PageId);
            return Find<DataGridView>("dataGridNormal");
        }

        [Fact]
        public void TheRoundChosenInTheTimetableShowsItsResults()
        {
            // The event name label and the grid cells both come from the round handed back through
            // "DATA".
            var grid = ChooseFinalInTheTimetable();
            Assert.Equal("男子100m", Find<Label>("ViewEventName").Text);
            var cells = grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)).ToList();
            Assert.Contains(cells, c => c.Contains("選手87011"));
            Assert.Contains(cells, c => c.Contains("選手87012"));
        }

        [Fact]
        public void AFinalDrawnWithoutResultsListsItsLanes()
        {
            // Event 8704 has lanes but no results, yet both athletes must still appear in the
            // grid.
            var grid = ChooseFinalInTheTimetable(8704, "男子100m決勝前");
            var cells = grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)).ToList();
            Assert.Contains(cells, c => c.Contains("選手87011"));
            Assert.Contains(cells, c => c.Contains("選手87012"));
        }

        [Fact]
        public void ExcelOpensTheChosenBookAndPasteWritesTheRoundIntoIt()
        {
            ChooseFinalInTheTimetable();
            // book is an empty one-sheet xls written with NPOI. shown is the folder named by the
            // environment variable set next, from which the pasted book is read back afterwards.
            string book = Path.Combine(dir, "paste.xls"), shown = Path.Combine(dir, "Shown");
            var workbook = new HSSFWorkbook();
            workbook.CreateSheet("Sheet1");
            using (var stream = File.Create(book)) { workbook.Write(stream); }
            Environment.SetEnvironmentVariable("OFFICE_STANDIN_SHOW_DIR", shown);
            Mn01700Tests.Paused = true;
            try
            {
                // EXECUTE_EXCEL is called through ScreenUser.Run together with the book's path.
                // Paused is reset in finally even if the call throws.
                ScreenUser.Run(() => Call("EXECUTE_EXCEL"), book);
            }
            finally
            {
                Mn01700Tests.Paused = false;
            }
            // COPY_EXCEL is expected to be enabled only once a book has been opened.
            Assert.True(((IHostFunctionClient)Page()).HostFunctions["COPY_EXCEL"].Enabled);
            Call("COPY_EXCEL");

            // In the expected paste, row 0 holds the event name in column 1, athlete 87011 in
            // column 2 and the 10.20 time in column 4, and row 1 holds the club name in column 2.
            using (var stream = File.OpenRead(Path.Combine(shown, "paste.xls")))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                Assert.Equal("男子100m", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("選手87011", sheet.GetRow(0).GetCell(2).StringCellValue);
                Assert.Equal("10.20", sheet.GetRow(0).GetCell(4).StringCellValue);
                Assert.Equal("試験クラブ", sheet.GetRow(1).GetCell(2).StringCellValue);
            }
        }

        [Fact]
        public void TheTimeRaceTabListsTheTotalledRaceWithItsRanks()
        {
            Open();
            ((TabControl)Page().Control.Controls["tabControl1"]).SelectedIndex = 1;
            // Tab 1 is the time-race tab, and RELOAD fills its event grid for the current
            // competition.
            Call("RELOAD");
            var race = Find<Control>("controlTimeRace");
            var races = (DataGridView)race.Controls.Find("kDGV", true).Single();
            Assert.Equal("男子100mTR", Convert.ToString(races.Rows[0].Cells["kyogi_name"].Value));
            Assert.Equal("集計済", Convert.ToString(races.Rows[0].Cells["status"].Value));
            // choosing the race shows its totalled ranks
            races.CurrentCell = races.Rows[0].Cells["kyogi_name"];
            // The private selection handler is called with the grid as sender. Two rows are
            // expected, one per totalled athlete 87021 and 87022.
            race.GetType().GetMethod("kDGV_Ch", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(race, new object[] { races, EventArgs.Empty });
            Assert.Equal(2, ((DataGridView)race.Controls.Find("rDGV", true).Single()).Rows.Count);
        }

        [Fact]
        public void TheMixedTabShowsTheTotalsWithAColumnPerItem()
        {
            Open();
            ((TabControl)Page().Control.Controls["tabControl1"]).SelectedIndex = 2;
            // Tab 2 is the combined-event tab.
            Call("RELOAD");
            var mixed = Find<Control>("controlMixedRace");
            var events = (DataGridView)mixed.Controls.Find("kDGV", true).Single();
            Assert.Equal("男子二種競技", Convert.ToString(events.Rows[0].Cells["kyogi_name"].Value));
            events.CurrentCell = events.Rows[0].Cells["kyogi_name"];
            mixed.GetType().GetMethod("kDGV_Ch", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mixed, new object[] { events, EventArgs.Empty });
            var totals = (DataGridView)mixed.Controls.Find("rDGV", true).Single();
            Assert.Equal(2, totals.Rows.Count);
            // One column per item of the combined master, headed with the item's name. Rank 1
            // scored 1100 − 100 = 1000.
            Assert.Equal("100m", totals.Columns["Syumoku1"].HeaderText);
            Assert.Equal("1000", Convert.ToString(totals.Rows[0].Cells["Tokuten"].Value));
        }

        [Fact]
        public void TheFinalListAsksTheSortAndHandsC150201ToTheReportLibrary()
        {
            Open();
            // The message list is cleared, so the check sees only prompts raised by this call;
            // "SelecetSortKind" is matched as spelled.
            Mn01700Tests.Messages.Clear();
            string log = Logged(() => Call("FINALLIST"));
            Assert.Contains(Mn01700Tests.Messages, m => m.StartsWith("SelecetSortKind"));
            // The log must name report C150201 and the competition number.
            Assert.Contains("[C150201]", log);
            Assert.Contains("8701", log);
        }

        [Fact]
        public void InMultiMeetModeTheFinalListGoesPerCategoryIntoTheMeetsFolder()
        {
            // Mode 1 is written to Mission.ini before the page opens.
            Open(mode: 1);
            Mn01700Tests.Messages.Clear();
            string log = Logged(() => Call("FINALLIST"));
            Assert.Contains(Mn01700Tests.Messages, m => m.StartsWith("TaikaiInfoReg") && m.Contains("男女別"));
            Assert.Contains("[C150201]", log);
            // The output folder is named after the competition, under the ExcelDir written to
            // Print.ini.
            Assert.True(Directory.Exists(Path.Combine(dir, "Excel", "試験記録会87")));
        }

        [Fact]
        public void TheNewRecordListAsksPbSbOnlyWhenTheSettingIsOn()
        {
            // Open runs twice in one test; each call rewrites UsePbSb and reloads the settings
            // before the report is asked for.
            Open(usePbSb: 1);
            Mn01700Tests.Messages.Clear();
            Assert.Contains("[C150301]", Logged(() => Call("NEWKIROKULIST")));
            Assert.Contains(Mn01700Tests.Messages, m => m.StartsWith("SelectPBSB"));

            Open(usePbSb: 0);
            Mn01700Tests.Messages.Clear();
            Assert.Contains("[C150301]", Logged(() => Call("NEWKIROKULIST")));
            Assert.DoesNotContain(Mn01700Tests.Messages, m => m.StartsWith("SelectPBSB"));
        }

        [Fact]
        public void WithoutAValidCompetitionThePageGoesBack()
        {
            Open();
            PrimaryGears.ShowPage("MN00100");
            // Clears the current competition to an empty name and number 0 before MN01500 is shown
            // again.
            CompetitionBundler.Current.Update(string.Empty, 0, 0, string.Empty, string.Empty);
            try
            {
                PrimaryGears.ShowPage("MN01500");
                Application.DoEvents();
                // The page is expected to return to MN00100, the page shown just before it.
                Assert.Equal("MN00100", Page().PageId);
            }
            finally
            {
                // The competition is restored in finally, so later tests find 8701 current even
                // when an assertion here fails.
                CompetitionBundler.Current.Update("試験記録会87", Mn01500Data.Taikai, 0, "20270801", "20270801");
            }
        }
    }
}
