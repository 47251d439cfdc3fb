/*
 * Drives the MN00400 competition-management page through the host as a user would. Most tests
 * write one competition with MN00400Data under their own TAIKAINO, make it current and show the
 * page through Open. They then switch tabs, select grid rows and press host functions, and check
 * the grids, the program's queries, the log file or a written file. Modal dialogs are answered
 * from the message loop, either by a callback that re-posts itself or by a polling timer, because
 * the press that opens them does not return until they close. Dispose removes the competition row
 * after every test.
 */
using System;
using System.IO;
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
    /// MN00400 (競技管理) as the host shows it, on the competitions of MN00400Data (TAIKAINO 8500-8599).
    /// </summary>
    [Collection("database")]
    public class MN00400Tests : IDisposable
    {
        /// <summary>
        /// Static, so AddAssembly runs only on the first Open in the process; the flag stays true
        /// for every later test.
        /// </summary>
        private static bool added;
        /// <summary>
        /// Per test, since xUnit makes a new instance for each test and calls Dispose on it
        /// afterwards.
        /// </summary>
        private int taikai;

        /// <summary>
        /// The competition row leaves TBL_TAIKAI after each test: MN00700's tests (same host and
        /// database) pick theirs by its row in the list of all competitions.
        /// </summary>
        public void Dispose()
        {
            // Deletes the competition numbered by the last Open of this test, which is 0 in the
            // invalid-competition test.
            DataAccessClient.Evaluate(new SQL_DEL0715(new SQL_DEL0715Parameters { TAIKAINO = taikai }));
        }

        /// <summary>Competition taikai written and made current, MN00400 shown (the project's host, with 057 and 042 added).</summary>
        private Form Open(int taikai)
        {
            // Kept so that Dispose deletes this competition.
            this.taikai = taikai;
            Form host = ManagementHost.Create();
            if (!added)
            {
                // The catalog is a private instance field of the host, read by reflection, so that
                // MN00400 and the CM00900, CM01100 and CM01200 dialogs the tests open can be
                // found.
                var catalog = (CoreGadgets.GadgetAreas.PageCatalog)host.GetType()
                    .GetField("catalog", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(host);
                catalog.AddAssembly(typeof(MN00400.MN00400).Assembly);
                catalog.AddAssembly(typeof(CM00900.CM00900).Assembly);
                catalog.AddAssembly(typeof(CM01100.CM01100).Assembly);
                catalog.AddAssembly(typeof(CM01200.CM01200).Assembly);
                added = true;
            }
            // Zero writes no rows at all, which is how AnInvalidCompetitionShowsAnErrorAndGoesBack
            // gets a competition the page rejects.
            if (taikai > 0)
            {
                MN00400Data.Competition(taikai);
            }
            // Same name pattern and dates as MN00400Data writes for the row.
            CompetitionBundler.Current.Update("試験競技会" + taikai, taikai, 0, "20270601", "20270602");
            // DoEvents after the two pages are shown runs the queued messages, so the page has
            // filled its grids before the caller reads them.
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.ShowPage("MN00400");
            Application.DoEvents();
            return host;
        }

        private static DataGridView Tab(int index, string grid)
        {
            // The grid is filled after the tab switch and the message pump. Indexes used here: 0
            // events, 1 historical records, 2 clubs, 3 athletes, 4 teams.
            TestHost.Find<TabControl>("mainTabControl").SelectedIndex = index;
            Application.DoEvents();
            return TestHost.Find<DataGridView>(grid);
        }

        private static string Rows(DataGridView grid)
        {
            // Flattens a grid to text for substring asserts: cells are joined by commas and rows
            // by " / ", and null cells become empty text; two rows a,b and c,d give "a,b / c,d".
            return string.Join(" / ", grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))));
        }

        private static void Select(DataGridView grid, string text)
        {
            // Takes the first row with any cell containing text, so "試験クラブ" matches the first club
            // and not 空きクラブ; First throws when nothing matches, which fails the test. Clearing
            // first leaves this row as the only selection.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value).Contains(text)));
            grid.ClearSelection();
            row.Selected = true;
            Application.DoEvents();
        }

        /// <summary>Runs a host function (its caption), answering its message boxes with OK; returns their texts.</summary>
        private static string Press(string caption)
        {
            // The answering timer starts before the call because the call blocks while a message
            // box is open; each box gets OK and its text is kept. The result is empty when no box
            // appeared.
            var seen = new System.Collections.Generic.List<string>();
            Timer timer = ManagementHost.Answer(DialogResult.OK, seen);
            ManagementHost.Call(TestHost.Find<TabControl>("mainTabControl"), caption);
            timer.Stop();
            Application.DoEvents();
            return string.Join(" / ", seen);
        }

        private static string LogOf(Action job)
        {
            // Today's log file. Only the bytes appended while job runs are returned, so entries of
            // earlier tests are not counted; if the file did not exist yet, the whole file is
            // read.
            string path = Path.Combine(CoreGadgets.Logging.LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            long before = File.Exists(path) ? new FileInfo(path).Length : 0;
            job();
            byte[] all = File.ReadAllBytes(path);
            // Decodes from the old length to the end; ReadAllBytes throws if no log file exists
            // after job.
            return System.Text.Encoding.UTF8.GetString(all, (int)before, all.Length - (int)before);
        }

        /// <summary>Mission.ini [TaikaiMode]Mode: 0 one prefecture list, otherwise one per category (TaikaiInfoReg first).</summary>
        private static void TaikaiMode(int mode)
        {
            // The temp subdirectory must already exist, or WriteAllText throws. The file is
            // rewritten whole with Reload 0 and the given mode and then reread by the settings.
            string mission = Path.Combine(Path.GetTempPath(), "dradebex-management", "Mission.ini");
            File.WriteAllText(mission, "[Flag]\r\nReload=0\r\n[TaikaiMode]\r\nMode=" + mode + "\r\n");
            PrimaryGears.MissionSettings.ReadProfile(mission);
        }

        private static SQL_SEL0203Unit[] Events(int taikai)
        {
            // Reads the events back through the program's own query, so the tests check what the
            // page wrote rather than what its grid shows.
            return CompetitionManagement.ExecuteSQL_SEL0203(new SQL_SEL0203Parameters { TAIKAINO = taikai }).Items;
        }

        [Fact]
        public void TheTabsListTheCompetitionsData()
        {
            // Competition 8510 carries all of MN00400Data's rows. The events grid is on the first
            // tab and is read without a tab switch.
            Open(8510);
            Assert.Contains("男子試験100m", Rows(TestHost.Find<DataGridView>("kyogiDataGridView")));
            Assert.Contains("試験太郎", Rows(Tab(1, "rekidaikirokuDataGridView")));
            Assert.Contains("空きクラブ", Rows(Tab(2, "syozokuDataGridView")));
            Assert.Contains("試験一郎", Rows(Tab(3, "kyogisyaSKDataGrid")));
            Assert.Contains("シケンクラブA", Rows(Tab(4, "teamSTDataGrid")));
        }

        [Fact]
        public void AnInvalidCompetitionShowsAnErrorAndGoesBack()
        {
            Form host = ManagementHost.Create();
            // No rows are written for 0. ScreenUser.Run collects the page's message boxes, and the
            // page must report the competition as invalid and leave, so MN00400 is no longer
            // shown.
            ScreenUser.Run(() => Open(0));
            Assert.Contains(ScreenUser.Messages, m => m.Contains("選択された競技会情報が不正です"));
            Assert.NotEqual("MN00400", ((IPage)ManagementHost.Shown(host)).PageId);
        }

        [Fact]
        public void NewAddsTheEventChosenInTheEventDialog()
        {
            Form host = Open(8520);
            Exception failed = null;
            MethodInvoker run = null;
            // The event dialog is modal and opens inside Press, so this callback is posted to the
            // host's message loop and re-posts itself until the dialog is visible, then fills it
            // and presses OK. An exception is kept and the dialog closed so that Press can return;
            // it is asserted afterwards.
            run = () =>
            {
                var form = Application.OpenForms.OfType<CM00900.CM00900>().FirstOrDefault();
                if (form == null || !form.Visible) { host.BeginInvoke(run); return; }
                try
                {
                    var item = (ComboBox)form.Controls.Find("itemNameCombo", true).Single();
                    // Combo items are the query units, so FindIndex selects 試験100m (SYUMOKUNO
                    // 8501) and category 8501; that master's SYUMOKUKUBUN 1 is what the new event
                    // must carry.
                    item.SelectedIndex = item.Items.Cast<SQL_SEL025eUnit>().ToList().FindIndex(u => u.SYUMOKUNO == 8501);
                    var cls = (ComboBox)form.Controls.Find("classificationCombo", true).Single();
                    cls.SelectedIndex = cls.Items.Cast<SQL_SEL0202Unit>().ToList().FindIndex(u => u.SYUBETUNO == 8501);
                    ((RadioButton)form.Controls.Find("manRadio", true).Single()).Checked = true;
                    ((Button)form.Controls.Find("buttonOk", true).Single()).PerformClick();
                }
                catch (Exception ex) { failed = ex; form.Close(); }
            };
            host.BeginInvoke(run);
            Press("新規");
            Assert.Null(failed);
            // MN00400Data writes events 1 to 3, so the new one is expected as KYOGINO 4; Single
            // fails if none or several match.
            SQL_SEL0203Unit added = Events(8520).Single(u => u.KYOGINO == 4);
            Assert.Equal(1, added.SYUMOKUKUBUN);
            Assert.Equal(1, added.SEIBETUNO);
            Assert.Contains(added.KYOGIMEI, Rows(TestHost.Find<DataGridView>("kyogiDataGridView")));
        }

        [Fact]
        public void DeleteKeepsAnEventWithEntrantsAndRemovesAnEmptyOne()
        {
            Open(8530);
            DataGridView grid = TestHost.Find<DataGridView>("kyogiDataGridView");
            // 男子試験100m has three entrants, so its delete is refused with a message; 男子試験200m
            // (KYOGINO 3) has none and is removed, which leaves events 1 and 2.
            Select(grid, "男子試験100m");
            Assert.Contains("参加競技が登録されています", Press("削除"));
            Select(grid, "男子試験200m");
            Press("削除");
            Assert.Equal(new[] { 1, 2 }, Events(8530).Select(u => u.KYOGINO).OrderBy(n => n).ToArray());
            Assert.DoesNotContain("男子試験200m", Rows(grid));
        }

        [Fact]
        public void DeleteKeepsAClubInUseAndRemovesAFreeOne()
        {
            Open(8540);
            DataGridView grid = Tab(2, "syozokuDataGridView");
            // Club 1 holds the three athletes and the team, so it is kept; club 2, 空きクラブ, holds
            // nobody and is the only one removed.
            Select(grid, "試験クラブ");
            Assert.Contains("この所属は削除できません", Press("削除"));
            Select(grid, "空きクラブ");
            Press("削除");
            var clubs = CompetitionManagement.ExecuteSQL_SEL0205(new SQL_SEL0205Parameters { TAIKAINO = 8540 }).Items;
            Assert.Equal(new[] { 1 }, clubs.Select(u => u.SYOZOKUNO).ToArray());
        }

        [Fact]
        public void DeleteKeepsATeamMemberAndRemovesAnAthleteWithoutTeam()
        {
            Open(8550);
            DataGridView grid = Tab(3, "kyogisyaSKDataGrid");
            // 試験一郎 is a member of team 10, so his delete is refused. 試験三郎 is in no team and is
            // deleted, and the 100m entrant count drops from 3 to 2 with him.
            Select(grid, "試験一郎");
            Assert.Contains("チームが登録されています", Press("削除"));
            Select(grid, "試験三郎");
            Press("削除");
            Assert.Contains("試験一郎", Rows(grid));
            Assert.DoesNotContain("試験三郎", Rows(grid));
            Assert.Equal(2, Events(8550).Single(u => u.KYOGINO == 1).COUNT);
        }

        [Fact]
        public void DeleteRemovesTheTeamAndItsMembers()
        {
            Open(8560);
            DataGridView grid = Tab(4, "teamSTDataGrid");
            // Team 10 is the only team. After the delete its grid is empty, and the SEL0256 count
            // for member 試験一郎 (KYOGISYANO 1) must be 0, so the member rows are gone too.
            Select(grid, "シケンクラブA");
            Press("削除");
            Assert.Equal(0, grid.Rows.Count);
            Assert.Equal(0, CompetitionManagement.ExecuteSQL_SEL0256(new SQL_SEL0256Parameters { TAIKAINO = 8560, KYOGISYANO = 1 }).Items[0].COUNT);
        }

        [Fact]
        public void AddAllPutsTheClubsRelayEntrantsIntoTheTeam()
        {
            Open(8593);
            Select(Tab(4, "teamSTDataGrid"), "シケンクラブA");
            // 試験三郎 is entered in the relay but is not in team 10. Add-all for the selected team
            // adds him, so his NUMBER2 103 (100 + 3) shows in the member grid and the count for
            // KYOGISYANO 3 becomes 1.
            TestHost.Find<Button>("teamSyozokubetuAddAllButton").PerformClick();
            Application.DoEvents();
            Assert.Contains("103", Rows(TestHost.Find<DataGridView>("teamSKDataGrid")));
            Assert.Equal(1, CompetitionManagement.ExecuteSQL_SEL0256(new SQL_SEL0256Parameters { TAIKAINO = 8593, KYOGISYANO = 3 }).Items[0].COUNT);
        }

        [Fact]
        public void DeleteRemovesTheHistoricalRecord()
        {
            Open(8570);
            DataGridView grid = Tab(1, "rekidaikirokuDataGridView");
            Select(grid, "試験太郎");
            Press("削除");
            // The competition has one historical record, so the query is empty after the delete.
            Assert.Empty(CompetitionManagement.ExecuteSQL_SEL0225(new SQL_SEL0225Parameters { TAIKAINO = 8570 }).Items);
        }

        [Fact]
        public void ExcelPrintAndTheListButtonsHandTheirReportsToTheReportLibrary()
        {
            Open(8580);
            // Mode 0 keeps the prefecture list to one list, with no per-category dialog to answer.
            TaikaiMode(0);
            string log = LogOf(() =>
            {
                Press("EXCEL起動");
                Press("EXCEL印刷");
                Tab(3, "kyogisyaSKDataGrid");
                TestHost.Find<Button>("btnAllKyogisyaList").PerformClick();
                TestHost.Find<Button>("btnTodouhukenList").PerformClick();
            });
            // Both EXCEL presses must log a 040101 entry. Splitting on the marker gives one more
            // piece than there are matches, so three pieces mean two entries.
            Assert.Equal(2, log.Split(new[] { "[040101競技管理" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("[040601競技管理", log);
            Assert.Contains("[040602競技管理", log);
            // The competition number in the entries ties them to this test's competition.
            Assert.Contains("大会NO    ：8580", log);
            Assert.DoesNotContain("[ERROR]", log);
        }

        [Fact]
        public void CsvOutputWritesTheEventsOfTheCompetition()
        {
            Open(8590);
            // A fresh temp path, passed to ScreenUser.Run as the file to choose.
            string file = Path.Combine(Path.GetTempPath(), "mn00400-" + Guid.NewGuid().ToString("N") + ".csv");
            ScreenUser.Run(() => Press("CSV出力"), file);
            // Read as code page 932 (Shift_JIS), the encoding this test expects the CSV in.
            string text = File.ReadAllText(file, System.Text.Encoding.GetEncoding(932));
            Assert.Contains("男子試験100m", text);
            Assert.Contains("男子試験リレー", text);
        }

        [Fact]
        public void SearchByNameListsTheMatchingAthletes()
        {
            Open(8591);
            Tab(3, "kyogisyaSKDataGrid");
            // Index 2 of the athletes' inner tabs holds the name search. "二郎" matches only 試験二郎 of
            // the three athletes, so 試験一郎 must not be listed.
            TestHost.Find<TabControl>("kyogishaTabControl").SelectedIndex = 2;
            TestHost.Find<TextBox>("inputKyogisyamei").Text = "二郎";
            TestHost.Find<Button>("searchButton").PerformClick();
            Application.DoEvents();
            string rows = Rows(TestHost.Find<DataGridView>("kyogisyaSearchDataGrid"));
            Assert.Contains("試験二郎", rows);
            Assert.DoesNotContain("試験一郎", rows);
        }

        [Fact]
        public void SimpleDataOutputConfirmsThenHandsTheChosenFileToTheReportLibrary()
        {
            Open(8592);
            string file = Path.Combine(Path.GetTempPath(), "mn00400-" + Guid.NewGuid().ToString("N") + ".xls");
            // The confirmation form is polled every 100 ms and its OK pressed whenever it is
            // visible, because the output call blocks while it is open. The timer is stopped once
            // the call returns.
            var confirm = new Timer { Interval = 100 };
            confirm.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<MN00400.MessageForKaniData>().FirstOrDefault(f => f.Visible);
                if (form != null) ((Button)form.Controls.Find("btnOK", true).Single()).PerformClick();
            };
            confirm.Start();
            string log = LogOf(() => ScreenUser.Run(() => Press("簡易ﾃﾞｰﾀ出力"), file));
            confirm.Stop();
            Assert.Contains("[040901競技管理", log);
            Assert.Contains("大会NO    ：8592", log);
        }

        [Fact]
        public void ThePrefectureListPerCategoryAsksForTheCompetitionNamesFirst()
        {
            Open(8594);
            // Mode 1 makes the prefecture list ask for the competition names per category in
            // TaikaiInfoReg first. The timer records that dialog's rows, presses OK once and
            // stops, so the list goes on to the report library.
            TaikaiMode(1);
            Tab(3, "kyogisyaSKDataGrid");
            string listed = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<MN00400.TaikaiInfoReg>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                listed = Rows((DataGridView)form.Controls.Find("DgvTaikaiInfo", true).Single());
                ((Button)form.Controls.Find("btnOK", true).Single()).PerformClick();
            };
            timer.Start();
            string log = LogOf(() => TestHost.Find<Button>("btnTodouhukenList").PerformClick());
            timer.Stop();
            // 試験一般 is MN00400Data's category master (SYUBETUNO 8501), which every event uses.
            Assert.Contains("試験一般", listed);
            Assert.Contains("[040602競技管理", log);
        }
    

        /// <summary>Runs the host function caption; drive fills the dialog T when it shows (it presses OK itself).</summary>
        private static void WithDialog<T>(Form host, string caption, Action<T> drive) where T : Form
        {
            // The same self-posting driver as in NewAddsTheEventChosenInTheEventDialog, for any
            // dialog type. drive must close the dialog with OK or cancel, or Press does not
            // return.
            Exception failed = null;
            MethodInvoker run = null;
            run = () =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null || !form.Visible) { host.BeginInvoke(run); return; }
                try { drive(form); }
                catch (Exception ex) { failed = ex; form.Close(); }
            };
            host.BeginInvoke(run);
            Press(caption);
            Assert.Null(failed);
        }

        private static T In<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too. Single fails the test when the name is missing or
            // repeated.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void NewAfterChangeOpensTheEventDialogEmpty()
        {
            Form host = Open(8595);
            // A change of 男子試験100m comes first, so the following new must not show what the change
            // left in the dialog. An empty name box and an enabled event combo give ",True", and
            // because the dialog is cancelled, three events remain.
            Select(Tab(0, "kyogiDataGridView"), "男子試験100m");
            WithDialog<CM00900.CM00900>(host, "修正", f => In<Button>(f, "buttonOk").PerformClick());

            string shown = null;
            WithDialog<CM00900.CM00900>(host, "新規", f =>
            {
                shown = In<TextBox>(f, "competitionName").Text + "," + In<ComboBox>(f, "itemNameCombo").Enabled;
                In<Button>(f, "buttonCancel").PerformClick();
            });

            Assert.Equal(",True", shown);
            Assert.Equal(3, Events(8595).Length);
        }

        [Fact]
        public void NewClubIsWrittenFromTheClubDialog()
        {
            Form host = Open(9660);
            Tab(2, "syozokuDataGridView");
            WithDialog<CM01200.CM01200>(host, "新規", f =>
            {
                In<TextBox>(f, "textBoxMei").Text = "新規クラブ";
                In<TextBox>(f, "textBoxEng").Text = "New Club";
                In<ComboBox>(f, "comboBoxTi").SelectedValue = 8501;
                In<Button>(f, "buttonOK").PerformClick();
            });
            // The third club after MN00400Data's two. Its place name comes from master 8501, the
            // one chosen in comboBoxTi.
            SQL_SEL0205Unit club = CompetitionManagement.ExecuteSQL_SEL0205(new SQL_SEL0205Parameters { TAIKAINO = 9660 }).Items.Single(u => u.SYOZOKUNO == 3);
            Assert.Equal("新規クラブ", club.SYOZOKUMEI);
            Assert.Equal("New Club", club.SYOZOKUMEI_E);
            Assert.Equal("試験県", club.SYOZOKUTIMEI);
        }

        [Fact]
        public void NewClubWithoutPlaceIsRefusedAndTheDialogStaysOpen()
        {
            Form host = Open(9667);
            Tab(2, "syozokuDataGridView");
            bool stayed = false;
            // No place is chosen, so OK must leave the dialog open with no result. Cancel then
            // closes it so that Press returns, and no club of that name may be written.
            WithDialog<CM01200.CM01200>(host, "新規", f =>
            {
                In<TextBox>(f, "textBoxMei").Text = "所属地無しクラブ";
                In<Button>(f, "buttonOK").PerformClick();
                stayed = f.Visible && f.DialogResult == DialogResult.None;
                In<Button>(f, "buttonCancel").PerformClick();
            });
            Assert.True(stayed);
            Assert.DoesNotContain(CompetitionManagement.ExecuteSQL_SEL0205(new SQL_SEL0205Parameters { TAIKAINO = 9667 }).Items, u => u.SYOZOKUMEI == "所属地無しクラブ");
        }

        [Fact]
        public void ChangeClubOpensTheDialogWithTheClubAndWritesTheEdit()
        {
            Form host = Open(9661);
            Select(Tab(2, "syozokuDataGridView"), "空きクラブ");
            string shown = null;
            WithDialog<CM01200.CM01200>(host, "修正", f =>
            {
                // The dialog opens with the selected club's name and kana. Only the name is
                // edited, so the kana must survive the write.
                shown = In<TextBox>(f, "textBoxMei").Text + "," + In<TextBox>(f, "textBoxKana").Text;
                In<TextBox>(f, "textBoxMei").Text = "変更クラブ";
                In<Button>(f, "buttonOK").PerformClick();
            });
            Assert.Equal("空きクラブ,アキクラブ", shown);
            SQL_SEL0205Unit club = CompetitionManagement.ExecuteSQL_SEL0205(new SQL_SEL0205Parameters { TAIKAINO = 9661 }).Items.Single(u => u.SYOZOKUNO == 2);
            Assert.Equal("変更クラブ", club.SYOZOKUMEI);
            Assert.Equal("アキクラブ", club.SYOZOKUKANA);
        }

        [Fact]
        public void NewHistoricalRecordIsWrittenFromTheRecordDialog()
        {
            Form host = Open(9662);
            Tab(1, "rekidaikirokuDataGridView");
            WithDialog<CM01100.CM01100>(host, "新規", f =>
            {
                // Event 3 (男子試験200m) and comment 8501. The new record is number 2, after
                // MN00400Data's one.
                In<ComboBox>(f, "comboBoxKyogi").SelectedValue = 3;
                In<ComboBox>(f, "comboBoxComment").SelectedValue = 8501;
                In<TextBox>(f, "textBoxSensyu").Text = "試験次郎";
                In<Button>(f, "buttonOK").PerformClick();
            });
            SQL_SEL0225Unit record = CompetitionManagement.ExecuteSQL_SEL0225(new SQL_SEL0225Parameters { TAIKAINO = 9662 }).Items.Single(u => u.REKIDAINO == 2);
            Assert.Equal(3, record.KYOGINO);
            Assert.Equal(8501, record.COMMENTNO);
            Assert.Equal("試験次郎", record.SENSYUMEI);
            // 測定 電気 unless chosen, so CM02900's record check (IsRekidaiHanteiTaishou) compares electric times with it
            Assert.Equal(CoreGadgets.CodeMap.GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Auto").Code, record.SOKUTEI);
        }

        [Fact]
        public void ChangeHistoricalRecordOpensTheDialogWithTheRecordAndKeepsItsTime()
        {
            Form host = Open(9663);
            Select(Tab(1, "rekidaikirokuDataGridView"), "試験太郎");
            string shown = null;
            WithDialog<CM01100.CM01100>(host, "修正", f =>
            {
                // The dialog shows the record's event name and time. Only the athlete is edited,
                // so the time 10.01 and comment 8501 must be written back unchanged.
                shown = In<ComboBox>(f, "comboBoxKyogi").Text + "," + In<TextBox>(f, "textBoxKiroku").Text;
                In<TextBox>(f, "textBoxSensyu").Text = "試験花子";
                In<Button>(f, "buttonOK").PerformClick();
            });
            Assert.Equal("男子試験100m,10.01", shown);
            SQL_SEL0225Unit record = CompetitionManagement.ExecuteSQL_SEL0225(new SQL_SEL0225Parameters { TAIKAINO = 9663 }).Items.Single();
            Assert.Equal("試験花子", record.SENSYUMEI);
            Assert.Equal(10.01m, record.KIROKU);
            Assert.Equal(8501, record.COMMENTNO);
        }
    }
}
