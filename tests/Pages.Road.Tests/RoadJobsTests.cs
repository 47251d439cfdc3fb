/*
 * Drives the road-race and relay result pages end to end against a database seeded by Load with
 * competition 9101: a three-runner road race and a three-team relay, each with one final heat
 * starting at 32400 seconds (9:00:00). Open seeds the data, writes a Mission.ini and shows the
 * page as a user would. Press and Run then fire a host function or button while a 50 ms timer
 * answers the dialogs that appear. The assertions read the tables through Road.Scalar or read the
 * day's log, and every test calls Open first, so seeding and page setup always come before the job
 * under test.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host-function and button jobs of the road and relay pages (report print/launch, CSV out/in,
    /// 入力済, 確定/審議, record entry through CM05500, 繰上 through CM05700, roll call, delete), on
    /// competition 9101: a road race (event 9101, Road's two checkpoints) and a long relay of teams
    /// (event 9102, Road's two sections), loaded through the program's own insert evaluators.
    /// </summary>
    [Collection("database")]
    public class RoadJobsTests
    {
        /// <summary>
        /// The road race and the relay are the competition's two events. Entrant numbers are
        /// derived from these values in Load, so changing them moves every number the tests type or
        /// select.
        /// </summary>
        private const int Taikai = 9101, KyogiRoad = 9101, KyogiRelay = 9102;
        /// <summary>
        /// Code page 932 (Shift_JIS), used to read back the CSV file that the relay page writes.
        /// </summary>
        private static readonly Encoding SJIS = Encoding.GetEncoding(932);

        private static void Load()
        {
            Road.Host();
            // Seeding runs only once. If the competition row already exists the method returns, so
            // later calls reuse whatever rows earlier tests left behind, including any times they
            // registered.
            if (Convert.ToInt32(Road.Scalar("SELECT COUNT(*) FROM TBL_TAIKAI WHERE TAIKAINO = @p0", Taikai)) > 0)
            {
                return;
            }
            Road.Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験ロード91", KAISI = "20270701", SYURYO = "20270701", TAIKAIFLG = 0 }));
            Road.Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = 9101, SYOZOKUTINO = 13001, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ" }));
            // Both events share one club and the same heat layout (round 6, one heat of up to
            // eight lanes, start "0900"). They differ in name, in SYUMOKUNO and in the KYOGISYAFLG
            // of their entrants.
            foreach (int kyogino in new[] { KyogiRoad, KyogiRelay })
            {
                string name = kyogino == KyogiRoad ? "男子10kmロード" : "男子駅伝";
                Road.Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SYUMOKUNO = kyogino == KyogiRoad ? 13001 : 13002, SYUBETUNO = 13001, SEIBETUNO = 1, KYOGIMEI = name, KYOGIKANA = name, KYOGISEISIKI = name, GATTAIFLG = 0 }));
                Road.Insert(new SQL_INSf111(new SQL_INSf111Parameters
                {
                    TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270701", KAISI = "0900",
                    SYOSYU = "0830", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
                }));
                Road.Insert(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "0900", SYOSYU = "0830", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", STARTTIME = 32400, LAPFLG = 0, KINOUFLG = 0 }));
                // Each event gets three entrants, each written as a competitor, an event entry and
                // a heat lane. The number is kyogino × 10 + lane, so the road race gets
                // 91011-91013 and the relay 91021-91023; relay lane 2 is team 91022.
                for (int lane = 1; lane <= 3; lane++)
                {
                    // the relay's entrants are teams (KYOGISYAFLG 1), as CM05100's list (SEL0610) reads them
                    int no = kyogino * 10 + lane;
                    Road.Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = no, SYOZOKUNO1 = 9101, NUMBER1 = "", NUMBER2 = no, KYOGISYAMEI = "試験" + lane, KYOGISYAKANA = "シケン", SEIBETU = 1, KYOGISYAFLG = kyogino == KyogiRoad ? 0 : 1 }));
                    Road.Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = kyogino, KYOGISYANO = no, OPENFLG = 0 }));
                    Road.Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = lane, SYUKKETU = 0, KYOGISYANO = no }));
                }
            }
        }

        /// <summary>Opens the page as MN00900 does (DATA, then ShowPage) with 9101 as the competition being held.</summary>
        private static IPage Open(string pageId, int kyogino, int lapid, int lapno, string lapmei)
        {
            Load();
            // CM05101/CM05100 hand the record-entry dialog Mission.ini [LongDistanceRelay]DefSectionRecordInputType
            string mission = Path.Combine(Path.GetTempPath(), "road-jobs-mission.ini");
            // The file sets only the two [LongDistanceRelay] keys, both to 0, and is rewritten on
            // every Open. ReadProfile then loads it before the page is shown, so a test cannot
            // inherit a value changed by another.
            File.WriteAllText(mission, "[LongDistanceRelay]\r\nDefSectionHoseiFlag=0\r\nDefSectionRecordInputType=0\r\n");
            PrimaryGears.MissionSettings.ReadProfile(mission);
            // Competition 9101 is made the one being held before any page is shown, so the pages
            // query these rows.
            CompetitionBundler.Current.Update("試験ロード91", Taikai, 0, "20270701", "20270701");
            // MN00100 is shown first so the page under test has a page to return to; the
            // DISCUSSION/DETERMINE test expects to land on MN00100 afterwards.
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            // DATA goes into the page's shared data before ShowPage, so the page finds it when
            // shown. The second argument differs between the road race (9) and the relay (11).
            // lapid and lapno pick the checkpoint or section, and both are 0 for an overall page.
            PrimaryGears.GetSharedData(pageId).Volatilly.SetValue("DATA", Road.Data(kyogino, kyogino == KyogiRoad ? 9 : 11, lapid, lapno, lapmei));
            PrimaryGears.ShowPage(pageId);
            Application.DoEvents();
            return Road.Page();
        }

        /// <summary>Runs job while drive answers every visible dialog T (CM01900 is answered with OK); file dialogs get files.</summary>
        private static void Run<T>(Action job, Action<T> drive, params string[] files) where T : Form
        {
            // A WinForms timer ticks on the UI thread. It therefore keeps firing while the job
            // sits inside a modal dialog's message loop, and can find and answer that dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Collects the visible forms of type T followed by any CM01900 and takes the last
                // match, so an open CM01900 wins over a T. When T is CM01900 the same form appears
                // in both lists, which changes nothing.
                Form form = Application.OpenForms.OfType<T>().Cast<Form>().Concat(Application.OpenForms.OfType<CM01900.CM01900>()).LastOrDefault(f => f.Visible);
                if (form is T)
                {
                    // The timer is stopped while drive runs because drive's clicks can open
                    // further modal dialogs. Their message loops would otherwise fire this handler
                    // again on a half-driven form. The timer restarts once drive returns.
                    timer.Stop();
                    drive((T)form);
                    timer.Start();
                }
                else if (form != null)
                {
                    // Any other visible CM01900, such as a confirmation raised by the job, is
                    // answered with OK so the job can finish.
                    Ok(form);
                }
            };
            timer.Start();
            // The finally block stops and disposes the timer even when the job throws, so no tick
            // outlives this test and clicks into a later one.
            try { ScreenUser.Run(job, files); }
            finally { timer.Stop(); timer.Dispose(); }
            // Pumps messages once more so that clicks posted by Ok and updates queued by the job
            // are handled before the caller asserts.
            Application.DoEvents();
        }

        private static void Press(IPage page, string function, params string[] files)
        {
            // The page is cast to IHostFunctionClient to reach its host functions. The function is
            // looked up by name and called as a host would call it, with CM01900 as the only
            // dialog expected.
            PageHostFunctionHolder holder = ((IHostFunctionClient)page).HostFunctions;
            Run<CM01900.CM01900>(() => holder.Call(holder[function]), Ok, files);
        }

        private static void Ok(Form options)
        {
            // The click is posted with BeginInvoke rather than made inside the timer tick. It then
            // runs from the dialog's own message loop after the tick handler has returned.
            options.BeginInvoke(new MethodInvoker(() => Road.Find<Button>(options, "buttonOK").PerformClick()));
        }

        private static string Log()
        {
            // This is the program's log for the current day. Tests record its length before a job
            // and then read only the text after that point.
            string file = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            return File.Exists(file) ? File.ReadAllText(file) : string.Empty;
        }

        private static object Sigi(int kyogino, int lane, int sigino)
        {
            // Values are in seconds. The relay test reads SIGINO 1, 2 and 3 of one lane, for
            // example 32400, 1870 and 34270 for a 31:10 leg.
            return Road.Scalar("SELECT KIROKU FROM TBL_RESULT_SIGI WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LANE = @p2 AND SIGINO = @p3", Taikai, kyogino, lane, sigino);
        }

        private static string Folder(string name)
        {
            // Each call makes a new GUID-named directory, so files from one test never meet
            // another's. The directory is created but the returned path inside it is not, which
            // lets a test check whether anything created it.
            string dir = Path.Combine(Path.GetTempPath(), "road-jobs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        [Theory]
        [InlineData("CM05200", 0, "PRINT", "[090602結果登録")]
        [InlineData("CM05200", 0, "EXCEL", "[090602結果登録")]
        [InlineData("CM05201", 2, "PRINT", "[090601結果登録")]
        [InlineData("CM05201", 2, "EXCEL", "[090601結果登録")]
        [InlineData("CM05100", 0, "PRINT", "[090702結果登録")]
        [InlineData("CM05100", 0, "EXCEL", "[090702結果登録")]
        [InlineData("CM05101", 1, "EXCEL_PRINT", "[090701結果登録")]
        [InlineData("CM05101", 1, "EXCEL_EXE", "[090701結果登録")]
        public void ReportButtonsHandTheListToTheReportLibraryWhichPrintsNothingForThem(string pageId, int lapid, string function, string report)
        {
            // CM052xx pages are the road race (checkpoint lap numbers 13000 + lapid) and the
            // others are the relay (13010 + lapid). lapid 0 is an overall page with lap number 0;
            // for example CM05201 with lapid 2 gets 13002 and CM05101 with lapid 1 gets 13011.
            bool road = pageId.StartsWith("CM052");
            IPage page = Open(pageId, road ? KyogiRoad : KyogiRelay, lapid, lapid == 0 ? 0 : (road ? 13000 : 13010) + lapid, "");
            string dir = Folder("out");
            // Both variables point at the same not-yet-created path. Directory.Exists must stay
            // false afterwards, showing that neither the show step nor the print step wrote a file
            // there.
            Environment.SetEnvironmentVariable("OFFICE_STANDIN_SHOW_DIR", dir);
            Environment.SetEnvironmentVariable("OFFICE_STANDIN_PRINT_DIR", dir);
            // Only log text written after this point is checked, so entries left by earlier tests
            // can neither satisfy nor fail the assertions.
            int before = Log().Length;

            Press(page, function);

            // CM01900 answered, the condition class with the page's DataSet reached MakeExcelIFClass.Output
            // (it logs it); 051's routing prints nothing for these result-registration IDs
            string log = Log().Substring(before);
            Assert.Contains(report, log);
            Assert.DoesNotContain("[ERROR]", log);
            Assert.False(Directory.Exists(dir));
            // The page is still the one opened, so the job leaves it in place.
            Assert.Equal(pageId, page.PageId);
        }

        [Fact]
        public void CM05101_LegTimeThroughCM05500ThenCsvOutput()
        {
            // no leg result yet: every team is listed (the missing rows read as decimal.MinValue)
            IPage page = Open("CM05101", KyogiRelay, 1, Road.LapR1, "1区");
            // Three rows, one for each team Load seeded.
            DataGridView grid = TestHost.Find<DataGridView>("dataGridMain");
            Assert.Equal(3, grid.Rows.Count);
            // With no row selected, the dialog is opened for the typed team number; the assertion
            // below shows lane 2 (team 91022) receiving the time.
            grid.ClearSelection();
            TestHost.Find<ComboBox>("cbSearchNumberType").SelectedIndex = 1;   // by team number
            TestHost.Find<TextBox>("inputNumber").Text = "91022";
            Run<CM05500.CM05500>(() => Road.Call(page, "OnClickButtonInputRecord", null, EventArgs.Empty), dialog =>
            {
                // 0:31:10 is 31 × 60 + 10 = 1870 seconds. Added to the 32400 start it gives 34270,
                // the assertion's third value.
                Road.Find<TextBox>(dialog, "textBoxHour").Text = "0";
                Road.Find<TextBox>(dialog, "textBoxMin").Text = "31";
                Road.Find<TextBox>(dialog, "textBoxSec").Text = "10";
                Road.Find<Button>(dialog, "buttonRegist").PerformClick();
            });
            // leg 1 of lane 2: start 9:00:00 (SIGINO 1), 31:10 (2), the next leg starts 9:31:10 (3)
            Assert.Equal(new[] { 32400m, 1870m, 34270m }, new[] { 1, 2, 3 }.Select(n => Convert.ToDecimal(Sigi(KyogiRelay, 2, n))));

            string csv = Folder("relay.csv");
            // Run hands the file path to the file dialog. The line checked starts with event 9102,
            // SUBNO 0, round 6 and heat 1 as Load inserted them, followed by lane 2.
            Press(page, "OUTPUT_CSV", csv);
            Assert.Contains(File.ReadAllLines(csv, SJIS), l => l.StartsWith("9102,0,6,1,2,1,"));
        }

        /// <summary>Enters team 91021's leg-1 time (minutes and seconds) through 記録編集 and CM05500.</summary>
        private static void LegTime(IPage page, string min, string sec)
        {
            // Selects team 91021 (9102 × 10 + 1, in lane 1) in the main grid before 記録編集 opens the
            // dialog for it.
            RoadDialogsTests.Select("dataGridMain", KyogiRelay * 10 + 1, 0);
            Road.WithDialog<CM05500.CM05500>(() => Road.Call(page, "OnClickButtonEditRecord", null, EventArgs.Empty), dialog =>
            {
                Road.Find<TextBox>(dialog, "textBoxHour").Text = "0";
                Road.Find<TextBox>(dialog, "textBoxMin").Text = min;
                Road.Find<TextBox>(dialog, "textBoxSec").Text = sec;
                Road.Find<Button>(dialog, "buttonRegist").PerformClick();
            });
        }

        [Fact]
        public void CorrectingLegOneKeepsTheCarriedOverStartOfLegTwo()
        {
            IPage page = Open("CM05101", KyogiRelay, 1, Road.LapR1, "1区");
            // leg 2 of team 91021 starts at 9:35:00 before the first runner arrives
            RoadDialogsTests.Select("dataGridMain", KyogiRelay * 10 + 1, 0);
            // 繰上 through CM05700 sets lane 1's leg-2 start to 9:35:00, which is 9 × 3600 + 35 × 60
            // = 34500 seconds, before any leg-1 time exists.
            Road.WithDialog<CM05700.CM05700>(() => Road.Call(page, "OnClickButtonAdvancing", null, EventArgs.Empty), dialog =>
            {
                Road.Find<NumeralTextBox>(dialog, "textBoxHour").Text = "9";
                Road.Find<NumeralTextBox>(dialog, "textBoxMin").Text = "35";
                Road.Find<NumeralTextBox>(dialog, "textBoxSec").Text = "0";
                Road.Find<Button>(dialog, "buttonOk").PerformClick();
            });
            // A 40:00 leg-1 time means arrival at 32400 + 2400 = 34800, later than the
            // carried-over 34500. SIGINO 3 still holds 34500 afterwards.
            LegTime(page, "40", "0");
            Assert.Equal(34500m, Convert.ToDecimal(Sigi(KyogiRelay, 1, 3)));

            // Correcting the time to 41:00 (2460 seconds, arrival 34860) must update SIGINO 2 but
            // must not replace SIGINO 3 with the new arrival time.
            LegTime(page, "41", "0");

            Assert.Equal(2460m, Convert.ToDecimal(Sigi(KyogiRelay, 1, 2)));
            Assert.Equal(34500m, Convert.ToDecimal(Sigi(KyogiRelay, 1, 3)));
        }

        [Fact]
        public void TheSectionAfterTheLastCheckpointIsACarryOverWhenItsStartIsNotThePassingTime()
        {
            // The record starts at 32400. RegisterCheckPoint is given checkpoint 1, its time 2460
            // and the next section's start.
            var record = new RoadraceRecord(32400m);
            record.RegisterCheckPoint(1, 2460m, 34500m);
            // 34500 differs from the passing time 32400 + 2460 = 34860, so section 2 counts as
            // carried over.
            Assert.True(record.GetSection(2).IsAdvancing);
            // When the start given equals the passing time 34860, the section is an ordinary
            // hand-over.
            record.RegisterCheckPoint(1, 2460m, 34860m);
            Assert.False(record.GetSection(2).IsAdvancing);
        }

        [Fact]
        public void CM05201_InputCompletedOnEveryCheckpointThenCM05200DetermineCompletesTheEvent()
        {
            // Reads the heat's KYOGIFLG for the road race; it is read again after DETERMINE.
            Func<object> state = () => Road.Scalar("SELECT KYOGIFLG FROM TBL_KUMI WHERE TAIKAINO = @p0 AND KYOGINO = @p1", Taikai, KyogiRoad);
            // DISCUSSION is pressed on the overall page before any checkpoint is marked.
            Press(Open("CM05200", KyogiRoad, 0, 0, ""), "DISCUSSION");
            Assert.Equal(7, Convert.ToInt32(state()));   // UnderDiscussion, back to the page before
            Assert.Equal("MN00100", Road.Page().PageId);

            foreach (int lapid in new[] { 1, 2 })
            {
                // Each checkpoint page (lap 13001, then 13002) is opened and marked 入力済. Its
                // TBL_RESULT_LAP row then holds KYOGIFLG 9.
                Press(Open("CM05201", KyogiRoad, lapid, 13000 + lapid, ""), "HASINPUT");
                Assert.Equal(9, Convert.ToInt32(Road.Scalar("SELECT KYOGIFLG FROM TBL_RESULT_LAP WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LAPNO = @p2", Taikai, KyogiRoad, 13000 + lapid)));
            }
            // DETERMINE is pressed only after both checkpoints have been marked.
            Press(Open("CM05200", KyogiRoad, 0, 0, ""), "DETERMINE");

            Assert.Equal(1, Convert.ToInt32(state()));   // Completed; the results are saved (UPD060a)
            // Three result rows, one for each seeded runner.
            Assert.Equal(3, Convert.ToInt32(Road.Scalar("SELECT COUNT(*) FROM TBL_RESULT WHERE TAIKAINO = @p0 AND KYOGINO = @p1", Taikai, KyogiRoad)));
            Assert.Equal("MN00100", Road.Page().PageId);
        }
    }
}
