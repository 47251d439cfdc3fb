/*
 * Drives the road and relay pages' sub-dialogs as a user would and checks what ends up in the
 * database. Load seeds competition 9710 once: a comment master entry, a road event 9711 on Road's
 * syumoku 13001, and a relay event 9712 on syumoku 13002. Each event gets three entries and each
 * relay team two runners. Open loads the relay mission settings, makes 9710 current and shows a
 * page with MN00900's data. The helpers select grid cells, open the checkpoint view, and push
 * CM02400, CM05600 or the print options through WithDialog or a timer. Each test then reads single
 * columns of TBL_RESULT, TBL_RESULT_SIGI, TBL_RESULT_LAP or TBL_KUMI with Road.Scalar.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The sub-dialogs of the road and relay pages (comment CM02400, start time CM01000, all-time
    /// records CM02600, rank CM02500) and CM05200's CSV round trip, on competition 9710: a road race
    /// (event 9711, Road's two checkpoints) and a long relay of teams with their running order (event
    /// 9712, Road's two sections), loaded through the program's own insert evaluators; results are
    /// entered through the pages as a user enters them.
    /// </summary>
    [Collection("database")]
    public class RoadDialogsTests
    {
        /// <summary>
        /// The comment master number is 9710, the same value as the competition number; its
        /// abbreviation T97 is what ChooseComment searches for.
        /// </summary>
        private const int Taikai = 9710, KyogiRoad = 9711, KyogiRelay = 9712, Comment = 9710;

        /// <summary>
        /// Road.Host comes first so the host, the answering timer and Road's syumoku and laps exist
        /// before this competition's rows refer to them.
        /// </summary>
        private static void Load()
        {
            Road.Host();
            // The seed is skipped when competition 9710 is already present, so results written by
            // earlier runs stay in place.
            if (Convert.ToInt32(Road.Scalar("SELECT COUNT(*) FROM TBL_TAIKAI WHERE TAIKAINO = @p0", Taikai)) > 0)
            {
                return;
            }
            Road.Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験ロード9710", KAISI = "20270701", SYURYO = "20270701", TAIKAIFLG = 0 }));
            Road.Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = Taikai, SYOZOKUTINO = 13001, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ" }));
            Road.Insert(new SQL_INSf103(new SQL_INSf103Parameters { COMMENTNO = Comment, COMMENTRYAKU = "T97", BUNRUI = "1", UTIWAKE = 1, COMMENTMEI = "失格", PRINTNO = Comment }));
            foreach (int kyogino in new[] { KyogiRoad, KyogiRelay })
            {
                // The relay differs from the road race in its syumoku, in ROLLCALLFLG 1, in
                // SYUKKETU 1 and KYOGISYAFLG 1 for its teams, and in having runners.
                bool relay = kyogino == KyogiRelay;
                Road.Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SYUMOKUNO = relay ? 13002 : 13001, SYUBETUNO = 13001, SEIBETUNO = 1, KYOGIMEI = "試験", KYOGIKANA = "シケン", KYOGISEISIKI = "試験", GATTAIFLG = 0 }));
                Road.Insert(new SQL_INSf111(new SQL_INSf111Parameters
                {
                    TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270701", KAISI = "0900",
                    SYOSYU = "0830", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = relay ? 1 : 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
                }));
                Road.Insert(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "0900", SYOSYU = "0830", BASYO = "1", ROLLCALLFLG = relay ? 1 : 0, KYOGIFLG = 6, HOST = "", STARTTIME = 32400, LAPFLG = 0, KINOUFLG = 0 }));
                for (int lane = 1; lane <= 3; lane++)
                {
                    // Entry numbers are the event number times ten plus the lane: 97111-97113 for
                    // the road race and 97121-97123 for the relay teams.
                    int no = kyogino * 10 + lane;
                    Road.Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = no, SYOZOKUNO1 = Taikai, NUMBER1 = "", NUMBER2 = no, KYOGISYAMEI = "試験" + lane, KYOGISYAKANA = "シケン", SEIBETU = 1, KYOGISYAFLG = relay ? 1 : 0 }));
                    Road.Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = kyogino, KYOGISYANO = no, OPENFLG = 0 }));
                    Road.Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = lane, SYUKKETU = relay ? 1 : 0, KYOGISYANO = no }));
                    // The relay test in the loop condition means the runner loop runs zero times
                    // for the road race.
                    for (int soujun = 1; relay && soujun <= 2; soujun++)
                    {
                        // the team's runners in running order, as the roll call CM02200 writes them (INS0401)
                        Road.Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = no * 10 + soujun, SYOZOKUNO1 = Taikai, NUMBER1 = "", NUMBER2 = no * 10 + soujun, KYOGISYAMEI = "走者", KYOGISYAKANA = "ソウシャ", SEIBETU = 1, KYOGISYAFLG = 0 }));
                        // Runner numbers are the team number times ten plus the running order, for
                        // example 97121 * 10 + 2 = 971212.
                        Road.Insert(new SQL_INS0401(new SQL_INS0401Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = lane, SOUJUN = soujun, KYOGISYANO = no * 10 + soujun }));
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every call: it rewrites the mission file, resets the current competition, and
        /// goes through MN00100 so the page reloads. This is why the tests can reopen a page to
        /// start from a fresh state.
        /// </summary>
        private static IPage Open(string pageId, int kyogino, int lapid, int lapno)
        {
            Load();
            string mission = Path.Combine(Path.GetTempPath(), "road-dialogs-mission.ini");
            File.WriteAllText(mission, "[LongDistanceRelay]\r\nDefSectionHoseiFlag=0\r\nDefSectionRecordInputType=0\r\n");
            PrimaryGears.MissionSettings.ReadProfile(mission);
            CompetitionBundler.Current.Update("試験ロード9710", Taikai, 0, "20270701", "20270701");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            // The syumoku class is 9 for the road race and 11 for the relay, matching Road's
            // syumoku 13001 and 13002.
            PrimaryGears.GetSharedData(pageId).Volatilly.SetValue("DATA", Road.Data(kyogino, kyogino == KyogiRoad ? 9 : 11, lapid, lapno, ""));
            PrimaryGears.ShowPage(pageId);
            Application.DoEvents();
            return Road.Page();
        }

        /// <summary>Selects only the given column of the row whose first cell is number (as a click does).</summary>
        internal static void Select(string grid, int number, int column)
        {
            // Clearing first leaves exactly one selected cell, which is what a single click on the
            // cell gives.
            DataGridView view = TestHost.Find<DataGridView>(grid);
            view.ClearSelection();
            // The row is matched by the text of its first cell; Single throws if no row, or more
            // than one row, carries the number.
            view.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == number.ToString()).Cells[column].Selected = true;
        }

        private static object Value(string column, string table, int kyogino, int lane, string sigino = null)
        {
            // sigino is appended to the SQL as text and only the other three values are
            // parameters; without sigino, the query can match several checkpoint rows and
            // ExecuteScalar takes the first.
            return Road.Scalar("SELECT " + column + " FROM " + table + " WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LANE = @p2" + (sigino == null ? "" : " AND SIGINO = " + sigino), Taikai, kyogino, lane);
        }

        /// <summary>CM05200 関門 view, checkpoint row (0 = 5km, 1 = 10km) chosen.</summary>
        private static IPage OpenCheckpoint(int checkpoint)
        {
            // Lap id 0 and lap number 0 are passed; the checkpoint is chosen later by the left
            // grid's row, not by the data.
            IPage page = Open("CM05200", KyogiRoad, 0, 0);
            // Index 1 of comboBoxViewMode is CM05200's checkpoint view.
            TestHost.Find<ComboBox>("comboBoxViewMode").SelectedIndex = 1;
            Application.DoEvents();
            DataGridView left = TestHost.Find<DataGridView>("dataGridSubLeft");
            left.ClearSelection();
            left.Rows[checkpoint].Selected = true;
            Application.DoEvents();
            return page;
        }

        /// <summary>Comment T97 chosen through CM02400 from the page's comment button.</summary>
        private static void ChooseComment(IPage page)
        {
            // OnClickButtonComment opens CM02400 modally; the delegate ticks the item and confirms
            // with OK.
            Road.WithDialog<CM03000.CM02400>(() => Road.Call(page, "OnClickButtonComment", null, EventArgs.Empty), dialog =>
            {
                CheckedListBox list = Road.Find<CheckedListBox>(dialog, "listComment");
                // FindIndex gives -1 when no item starts with "T97", and SetItemChecked then
                // throws, which fails the test inside the dialog.
                list.SetItemChecked(list.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("T97")), true);
                Road.Find<Button>(dialog, "buttonOK").PerformClick();
            });
        }

        /// <summary>The checkpoint of OpenCheckpoint; the passing time entered through CM05600.</summary>
        private static IPage EnterPassingTime(int checkpoint, int number, string min, string sec)
        {
            IPage page = OpenCheckpoint(checkpoint);
            // With no row selected in the right grid, the competitor is named only by the number
            // typed into inputNumber.
            TestHost.Find<DataGridView>("dataGridSubRight").ClearSelection();
            TestHost.Find<TextBox>("inputNumber").Text = number.ToString();
            Road.WithDialog<CM05600.CM05600>(() => Road.Call(page, "OnClickButtonInputKiroku", null, EventArgs.Empty), dialog =>
            {
                // Only minutes and seconds are entered, so "34" and "0" mean 34:00 after the
                // start.
                Road.Find<TextBox>(dialog, "textBoxMin").Text = min;
                Road.Find<TextBox>(dialog, "textBoxSec").Text = sec;
                Road.Find<Button>(dialog, "buttonOK").PerformClick();
            });
            return page;
        }

        [Fact]
        public void CM05200_CommentThroughCM02400IsWrittenAndTheEventGoesUnderDiscussion()
        {
            IPage page = Open("CM05200", KyogiRoad, 0, 0);
            // Selects column 0 of lane 1's row (97111) in the main grid, so the comment applies to
            // that competitor.
            Select("dataGridMain", KyogiRoad * 10 + 1, 0);

            ChooseComment(page);

            // RCOMMENT holds the comment master number, 9710.
            Assert.Equal(Comment.ToString(), Convert.ToString(Value("RCOMMENT", "TBL_RESULT", KyogiRoad, 1)));
            // After the comment, the event's group KYOGIFLG reads 7; the seed inserted 6.
            Assert.Equal(7, Convert.ToInt32(Road.Scalar("SELECT KYOGIFLG FROM TBL_KUMI WHERE TAIKAINO = @p0 AND KYOGINO = @p1", Taikai, KyogiRoad)));
        }

        [Fact]
        public void CM05200_StartTimeThroughCM01000IsWritten()
        {
            IPage page = Open("CM05200", KyogiRoad, 0, 0);

            // CM01000 shows the start time (9:00:00) as hours, minutes and seconds
            Road.WithDialog<CM03000.CM01000>(() => Road.Call(page, "OnClickButtonTimeChange", null, EventArgs.Empty), dialog =>
            {
                // Setting textBoxKiroku1 to 5 turns 9:00:00 into 9:05:00, so this field is the
                // minutes.
                Road.Find<TextBox>(dialog, "textBoxKiroku1").Text = "5";
                Road.Find<Button>(dialog, "buttonOK").PerformClick();
            });

            // 9:05:00 in seconds: 32400 + 5 * 60 = 32700. The page's label shows the same time.
            Assert.Equal(32700m, Convert.ToDecimal(Road.Scalar("SELECT STARTTIME FROM TBL_KUMI WHERE TAIKAINO = @p0 AND KYOGINO = @p1", Taikai, KyogiRoad)));
            Assert.Equal("9:05:00", TestHost.Find<Label>("viewStartTime").Text);
        }

        [Fact]
        public void CM05200_AllTimeRecordsOpenInCM02600()
        {
            IPage page = Open("CM05200", KyogiRoad, 0, 0);
            bool shown = false;

            // Clicking button1 closes CM02600; the test then checks that the page behind it has
            // not changed.
            Road.WithDialog<CM02600.CM02600>(() => Road.Call(page, "OnClickButtonRekidai", null, EventArgs.Empty), dialog =>
            {
                shown = Road.Find<DataGridView>(dialog, "dataGridViewMain").Visible;
                Road.Find<Button>(dialog, "button1").PerformClick();
            });

            Assert.True(shown);
            Assert.Equal("CM05200", Road.Page().PageId);
        }

        [Fact]
        public void CM05200_RankThroughCM02500OnTheLastCheckpointIsTheEventRank()
        {
            // Lane 2 entry 97112 gets 34:00 at checkpoint row 1, the 10km checkpoint.
            int number = KyogiRoad * 10 + 2;
            IPage page = EnterPassingTime(1, number, "34", "0");
            Select("dataGridSubRight", number, 0);

            Road.WithDialog<CM02500.CM02500>(() => Road.Call(page, "OnClickButtonEditJyuni", null, EventArgs.Empty), dialog =>
            {
                Road.Find<NumeralTextBox>(dialog, "inputJyuni").Text = "2";
                Road.Find<Button>(dialog, "buttonInsert").PerformClick();
            });

            // The rank is written to EXTEND2 of the 10km checkpoint row (SIGINO 13002). Because
            // that is the last checkpoint, it is also written to JYUNI in TBL_RESULT.
            Assert.Equal("2", Convert.ToString(Value("EXTEND2", "TBL_RESULT_SIGI", KyogiRoad, 2, "13002")));
            Assert.Equal(2, Convert.ToInt32(Value("JYUNI", "TBL_RESULT", KyogiRoad, 2)));
        }

        [Fact]
        public void CM05200_CheckpointCommentOfACompetitorWithoutPassingTimeIsWritten()
        {
            // Lane 1 (97111) has no time at the 10km checkpoint, yet the comment is written to
            // EXTEND1 of that checkpoint row.
            IPage page = OpenCheckpoint(1);
            Select("dataGridSubRight", KyogiRoad * 10 + 1, 0);

            ChooseComment(page);

            Assert.Equal(Comment.ToString(), Convert.ToString(Value("EXTEND1", "TBL_RESULT_SIGI", KyogiRoad, 1, "13002")));
        }

        [Fact]
        public void CM05200_CsvOutputThenInputWritesTheEditedPassingTime()
        {
            // Lane 3 (97113) gets 17:00 at the 5km checkpoint. The view is then switched back to
            // index 0 before the export.
            IPage page = EnterPassingTime(0, KyogiRoad * 10 + 3, "17", "0");
            TestHost.Find<ComboBox>("comboBoxViewMode").SelectedIndex = 0;
            Application.DoEvents();
            // A new directory for each run keeps earlier exports out of this test.
            string dir = Path.Combine(Path.GetTempPath(), "road-dialogs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            PageHostFunctionHolder holder = ((IHostFunctionClient)page).HostFunctions;

            // OUTCSV writes files named after the "road" base in dir; the results and checkpoint
            // files are read and written below.
            ScreenUser.Run(() => holder.Call(holder["OUTCSV"]), Path.Combine(dir, "road"));
            string sigi = Path.Combine(dir, "road_RESULT_SIGI.csv");
            Encoding sjis = Encoding.GetEncoding(932);
            // The file is read and written as code page 932 (Shift_JIS), so the edited file keeps
            // the encoding it was written in.
            string[] lines = File.ReadAllLines(sigi, sjis);
            // Only the first 25 characters of each line are compared; "9711,0,6,1,3,13001,17:00,"
            // is exactly 25 characters long. The values in it are the event, 0, round 6, group 1,
            // lane 3, checkpoint 13001 and the time.
            Assert.Contains("9711,0,6,1,3,13001,17:00,", lines.Select(l => l.Substring(0, Math.Min(l.Length, 25))));
            File.WriteAllLines(sigi, lines.Select(l => l.Replace("9711,0,6,1,3,13001,17:00,", "9711,0,6,1,3,13001,17:30,")), sjis);

            // INCSV is given road_RESULT.csv, but the assertion below checks the checkpoint row
            // that was edited in the checkpoint file.
            ScreenUser.Run(() => holder.Call(holder["INCSV"]), Path.Combine(dir, "road_RESULT.csv"));

            // The edited 17:30 is stored in seconds: 17 * 60 + 30 = 1050.
            Assert.Equal(1050m, Convert.ToDecimal(Value("KIROKU", "TBL_RESULT_SIGI", KyogiRoad, 3, "13001")));
        }

        [Fact]
        public void CM05100_SectionTimeThroughCM05500ThenRankThroughCM02500()
        {
            // Relay team 97121 in lane 1; lap row 0 selects leg 1 in the section view.
            int team = KyogiRelay * 10 + 1;
            IPage page = Open("CM05100", KyogiRelay, 0, 0);
            TestHost.Find<ComboBox>("comboBoxViewMode").SelectedIndex = 1;
            Application.DoEvents();
            DataGridView lap = TestHost.Find<DataGridView>("dataGridLap");
            lap.ClearSelection();
            lap.Rows[0].Selected = true;
            Application.DoEvents();
            Select("dataGridSection", team, 0);
            TestHost.Find<TextBox>("inputNumber").Text = team.ToString();
            Road.WithDialog<CM05500.CM05500>(() => Road.Call(page, "OnClickButtonInputRecord", null, EventArgs.Empty), dialog =>
            {
                Road.Find<TextBox>(dialog, "textBoxMin").Text = "31";
                Road.Find<TextBox>(dialog, "textBoxSec").Text = "10";
                Road.Find<Button>(dialog, "buttonRegist").PerformClick();
            });
            // leg 1 passing time (SIGINO 2) and the next leg's start (SIGINO 3)
            Assert.Equal(1870m, Convert.ToDecimal(Value("KIROKU", "TBL_RESULT_SIGI", KyogiRelay, 1, "2")));
            // SIGINO 2 stores leg 1's passing time, 31:10 = 1870 seconds. SIGINO 3 stores the next
            // leg's start as seconds of the day: 32400 + 1870 = 34270.
            Assert.Equal(34270m, Convert.ToDecimal(Value("KIROKU", "TBL_RESULT_SIGI", KyogiRelay, 1, "3")));

            // the rank column (通過順位) chosen, as CM05100 asks
            Select("dataGridSection", team, 3);
            Road.WithDialog<CM02500.CM02500>(() => Road.Call(page, "OnClickButtonEditOrder", null, EventArgs.Empty), dialog =>
            {
                Road.Find<NumeralTextBox>(dialog, "inputJyuni").Text = "3";
                Road.Find<Button>(dialog, "buttonInsert").PerformClick();
            });

            // The rank goes to EXTEND2 of the leg 1 passing row (SIGINO 2).
            Assert.Equal("3", Convert.ToString(Value("EXTEND2", "TBL_RESULT_SIGI", KyogiRelay, 1, "2")));
        }
        [Fact]
        public void CM05100_CarryOverStartThroughCM05700IsWrittenAsTheNextLegsStart()
        {
            // Relay team 97123 in lane 3; lap row 1 selects leg 2, the leg whose start is carried
            // over.
            int team = KyogiRelay * 10 + 3;
            IPage page = Open("CM05100", KyogiRelay, 0, 0);
            TestHost.Find<ComboBox>("comboBoxViewMode").SelectedIndex = 1;
            Application.DoEvents();
            DataGridView lap = TestHost.Find<DataGridView>("dataGridLap");
            lap.ClearSelection();
            lap.Rows[1].Selected = true;
            Application.DoEvents();
            Select("dataGridSection", team, 0);

            // 2区 chosen: the chosen team is on the dialog's right list; 繰上時刻 10:00:00
            Road.WithDialog<CM05700.CM05700>(() => Road.Call(page, "OnClickButtonAdvancing", null, EventArgs.Empty), dialog =>
            {
                Road.Find<NumeralTextBox>(dialog, "textBoxHour").Text = "10";
                Road.Find<NumeralTextBox>(dialog, "textBoxMin").Text = "0";
                Road.Find<NumeralTextBox>(dialog, "textBoxSec").Text = "0";
                Road.Find<Button>(dialog, "buttonOk").PerformClick();
            });

            // the start of leg 2 (SIGINO 3)
            Assert.Equal(36000m, Convert.ToDecimal(Value("KIROKU", "TBL_RESULT_SIGI", KyogiRelay, 3, "3")));
        }

        /// <summary>Presses a host button while every print-options dialog (CM01900) is answered OK and message boxes Yes/OK.</summary>
        private static void Press(IPage page, string function)
        {
            // CM01900 is not a message box, so Road's answering timer leaves it alone and this
            // timer confirms it instead.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (CM01900.CM01900 options in Application.OpenForms.OfType<CM01900.CM01900>().Where(f => f.Visible).ToList())
                {
                    // BeginInvoke posts the click to the message loop rather than running it
                    // inside the tick; a later tick can find the same dialog again if it is still
                    // visible.
                    options.BeginInvoke(new MethodInvoker(() => Road.Find<Button>(options, "buttonOK").PerformClick()));
                }
            };
            timer.Start();
            PageHostFunctionHolder holder = ((IHostFunctionClient)page).HostFunctions;
            // The timer is removed in finally even if the host function throws; DoEvents
            // afterwards lets the page finish what the function queued.
            try { ScreenUser.Run(() => holder.Call(holder[function])); }
            finally { timer.Stop(); timer.Dispose(); }
            Application.DoEvents();
        }

        [Fact]
        public void CM05100_DetermineAfterEverySectionIsInputCompletedAndDetermined()
        {
            // MIN over all of the event's lap rows reaches a value only when no row is below it.
            Func<string, object> lap = column => Road.Scalar("SELECT MIN(" + column + ") FROM TBL_RESULT_LAP WHERE TAIKAINO = @p0 AND KYOGINO = @p1", Taikai, KyogiRelay);
            // 入力済み on each relay station (CM05101), then 確定 of each section in CM05100's 区間 view
            foreach (int lapid in new[] { 1, 2 })
            {
                // Lap ids 1 and 2 with lap numbers 13011 and 13012 are Road's LapR1 and LapR2;
                // INPUT_COMPLETED on each relay station brings the minimum KYOGIFLG to 9.
                Press(Open("CM05101", KyogiRelay, lapid, 13010 + lapid), "INPUT_COMPLETED");
            }
            Assert.Equal(9, Convert.ToInt32(lap("KYOGIFLG")));
            // Each section is determined in a freshly opened page, with its lap row selected in
            // the section view.
            foreach (int row in new[] { 0, 1 })
            {
                IPage sections = Open("CM05100", KyogiRelay, 0, 0);
                TestHost.Find<ComboBox>("comboBoxViewMode").SelectedIndex = 1;
                Application.DoEvents();
                DataGridView laps = TestHost.Find<DataGridView>("dataGridLap");
                laps.ClearSelection();
                laps.Rows[row].Selected = true;
                Application.DoEvents();
                Press(sections, "DETERMINE");
            }
            // After both sections are determined, the minimum KYOGIFLG2 is 2.
            Assert.Equal(2, Convert.ToInt32(lap("KYOGIFLG2")));

            // This DETERMINE runs on a freshly opened page without switching the view mode, so it
            // acts on the whole event rather than on a section.
            Press(Open("CM05100", KyogiRelay, 0, 0), "DETERMINE");

            // The event's group KYOGIFLG is 1 afterwards, and the host has left CM05100 for
            // MN00100.
            Assert.Equal(1, Convert.ToInt32(Road.Scalar("SELECT KYOGIFLG FROM TBL_KUMI WHERE TAIKAINO = @p0 AND KYOGINO = @p1", Taikai, KyogiRelay)));
            Assert.Equal("MN00100", Road.Page().PageId);
        }
    }
}
