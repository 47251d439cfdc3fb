/*
 * Tests for the MN01400 team-total page, its CM03600 score dialog, the comment and score dialogs
 * that MN01300 and MN01200 open, and the time-race viewer controls. Each test first seeds its own
 * competition through the program's insert evaluators, either in TeamMatch or in AggregationTests.
 * It then opens the page through Open and clicks its buttons. It checks the outcome by reading
 * grid cells back. Dialogs are driven with Totals.WithDialog, which finds the modal form on a
 * timer while the opening click is still running. Message boxes are answered by the host's timer
 * and collected in Totals.Messages.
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
    /// MN01400 集計 and its score dialog CM03600, and the comment / score dialogs that MN01200 and
    /// MN01300 open by id from part 049 (CM02400, CM01000), on the page as the menu opens it.
    /// Competition keys 9760-9790.
    /// </summary>
    [Collection("database")]
    public class ScoreDialogTests : IDisposable
    {
        /// <summary>
        /// xUnit calls this after every test; going back to MN00100 leaves the host on the menu
        /// page, which is where the next Open starts.
        /// </summary>
        public void Dispose()
        {
            // Open shows MN00100 before the page under test, so every test reaches its page the
            // same way the menu does.
            PrimaryGears.ShowPage("MN00100");
        }

        /// <summary>
        /// Returns the page that is current after showing pageId for competition taikai, and
        /// asserts that the page really switched.
        /// </summary>
        private static IPage Open(string pageId, int taikai)
        {
            // The host must exist before the competition is set and pages are shown, because Host
            // creates the form and starts the message-box answering.
            Totals.Host();
            // Makes taikai the current competition, named for example "試験得点9760" for 9760, so the
            // page loads that competition's rows.
            CompetitionBundler.Current.Update("試験得点" + taikai, taikai, 0, "20270901", "20270902");
            // Showing the menu page first and then the target matches the way the menu opens it.
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.ShowPage(pageId);
            // Lets the page's load and layout messages run before the test reads its controls.
            Application.DoEvents();
            Assert.Equal(pageId, Totals.Page().PageId);
            return Totals.Page();
        }

        /// <summary>
        /// Placing points 1-3 (Mission.ini [Taiko]); affiliations 1 (athletes 1, 3) and 2 (athlete 2);
        /// a finished throwing final where athletes 1-3 placed 1-3; a tally by affiliation over it,
        /// stored as MN01400's 新規 stores one (INS1001, INS1003, INS1004 per affiliation).
        /// </summary>
        private static void TeamMatch(int taikai)
        {
            // the host first: it sets the Mission.ini that [Taiko] goes into
            Totals.Host();
            // Appends [Taiko] only when the section has no values yet, so repeated calls across
            // tests never write it twice.
            if (!PrimaryGears.MissionSettings.GetSection("Taiko").Values.Any())
            {
                // Placing points: place 1 earns 8, place 2 earns 7, place 3 earns 6, which is what
                // the tests add up.
                System.IO.File.AppendAllText(PrimaryGears.MissionSettingsPath, "\r\n[Taiko]\r\n1=8\r\n2=7\r\n3=6\r\n", new System.Text.UTF8Encoding(true));
                // Reload so the settings object already read from disk sees the appended section.
                PrimaryGears.MissionSettings.Reload();
            }
            // The event and class number is derived from the competition, e.g. 9760 gives 97600,
            // so tests never share these master rows.
            int syumoku = taikai * 10;
            // One region numbered by the competition, under which both affiliations below are
            // registered.
            DataAccessClient.Evaluate(new SQL_INS0105(new SQL_INS0105Parameters { SYOZOKUTINO = taikai, SYOZOKUTIMEI = "東京", SYOZOKUTIKANA = "トウキョウ", PRINTNO = taikai }));
            for (int s = 1; s <= 2; s++)
            {
                // Affiliations 1 and 2, named 高校1 and 高校2; Total finds their rows by these names.
                DataAccessClient.Evaluate(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = taikai, SYOZOKUNO = s, SYOZOKUTINO = taikai, SYOZOKUMEI = "高校" + s, SYOZOKUKANA = "コウコウ", SYOZOKURYAKU = "高校" + s, SYOZOKUSEISIKI = "高校" + s }));
            }
            DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = syumoku, SYUMOKUMEI = "砲丸投", SYUMOKUKANA = "ホウガン", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 7, PRINTNO = syumoku }));
            DataAccessClient.Evaluate(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = syumoku, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = syumoku }));
            // Competition event 1 of this competition, built on the event and class inserted just
            // above.
            DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = taikai, KYOGINO = 1, SYUMOKUNO = syumoku, SYUBETUNO = syumoku, SEIBETUNO = 1, KYOGIMEI = "男子砲丸投", KYOGIKANA = "ダンシ", KYOGISEISIKI = "男子砲丸投", GATTAIFLG = 0 }));
            // Round 6, named 決勝, with one heat; the result rows below use the same round and heat
            // keys.
            DataAccessClient.Evaluate(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270901", KAISI = "1000", SYOSYU = "1000", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", KAISILANE = "1", LANESUU = 8 }));
            DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "1000", SYOSYU = "1000", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
            for (int a = 1; a <= 3; a++)
            {
                // Athletes 1 and 3 belong to affiliation 1 and athlete 2 to affiliation 2.
                DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = taikai, KYOGISYANO = a, SYOZOKUNO1 = a == 2 ? 2 : 1, NUMBER1 = a.ToString(), KYOGISYAMEI = "選手" + a, KYOGISYAKANA = "センシュ", KYOGISYARYAKU = "選手", KYOGISYASEISIKI = "選手" + a, SEIBETU = 1, GAKUNEN = "", SEINEN = "", GAPPI = "", KOJINSYOZOKUTIMEI = "", RIKUREN = "", KYOGISYAFLG = 0 }));
                // Athlete a is placed in lane a, so lane and athlete number coincide, which the
                // UPDATE below relies on.
                DataAccessClient.Evaluate(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = a, SYUKKETU = 1, KYOGISYANO = a }));
                DataAccessClient.Evaluate(new SQL_INS0601(new SQL_INS0601Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = a }));
                // @p0 is taikai, @p1 the mark and @p2 both placing and lane: athlete 1 gets 1400
                // and place 1, athlete 2 gets 1300 and place 2, athlete 3 gets 1200 and place 3.
                PageTests.Scalar("UPDATE TBL_RESULT SET KIROKU = @p1, JYUNI = @p2 WHERE TAIKAINO = @p0 AND LANE = @p2", taikai, 1500 - a * 100, a);
            }
            // Tally 1, 学校対抗; the page's 集計 computes it.
            DataAccessClient.Evaluate(new SQL_INS1001(new SQL_INS1001Parameters { TAIKAINO = taikai, TAIKOSENNO = 1, SYUKEIMEI = "学校対抗", HOUHOU = 1, SENTAKU = 1 }));
            // Puts event 1 into the tally; this is the entry that appears ticked in the page's
            // kCLB grid.
            DataAccessClient.Evaluate(new SQL_INS1003(new SQL_INS1003Parameters { TAIKAINO = taikai, TAIKOSENNO = 1, KYOGINO = 1 }));
            for (int s = 1; s <= 2; s++)
            {
                // One empty tally row per affiliation, with placing and points at zero, which the
                // page fills in when it totals.
                DataAccessClient.Evaluate(new SQL_INS1004(new SQL_INS1004Parameters { TAIKAINO = taikai, TAIKOSENNO = 1, SYUKEINO = s, SYOZOKU = s.ToString(), JYUNI = 0, TOKUTEN = 0, BONUS = 0, SANKA = 0 }));
            }
        }

        /// <summary>The total column of the affiliation's row (its first line is the name).</summary>
        private static string Total(string syozoku)
        {
            // Single throws unless exactly one row matches; the "\r\n" after the name stops 高校1
            // from matching a longer name that starts the same.
            DataGridViewRow row = TestHost.Find<DataGridView>("rDGV").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["syozoku_syozokuti"].Value).StartsWith(syozoku + "\r\n"));
            return Convert.ToString(row.Cells["TotalTokuten"].Value);
        }

        [Fact]
        public void MN01400_TotalGivesEachAffiliationThePointsOfItsPlacings()
        {
            TeamMatch(9760);
            Open("MN01400", 9760);
            // Runs the tally over the ticked events.
            TestHost.Find<Button>("buttonSyukei").PerformClick();
            // places 1 and 3 (8 + 6) for 高校1, place 2 (7) for 高校2
            Assert.Equal("14", Total("高校1"));
            // Only athlete 2 placed for 高校2, so its total is 7.
            Assert.Equal("7", Total("高校2"));
        }

        [Fact]
        public void MN01400_PlacingOfAnAthleteWithoutAffiliationScoresForNoRow()
        {
            // Starts from the same three placings as the first test.
            TeamMatch(9763);
            // athlete 3 (place 3) has no affiliation: the result row comes without a name
            PageTests.Scalar("UPDATE TBL_KYOGISYA SET SYOZOKUNO1 = 0 WHERE TAIKAINO = @p0 AND KYOGISYANO = 3", 9763);
            Open("MN01400", 9763);
            TestHost.Find<Button>("buttonSyukei").PerformClick();
            Assert.Equal("8", Total("高校1"));
            Assert.Equal("7", Total("高校2"));
        }

        [Fact]
        public void MN01400_ScoreEnteredInCM03600ReplacesTheTotal()
        {
            TeamMatch(9761);
            Open("MN01400", 9761);
            TestHost.Find<Button>("buttonSyukei").PerformClick();
            DataGridView results = TestHost.Find<DataGridView>("rDGV");
            // The row and cell are chosen as a user's click would choose them, before the edit
            // button is pressed; row 0 is 高校1, whose total is checked below.
            results.CurrentCell = results.Rows[0].Cells["TotalTokuten"];
            results.Rows[0].Selected = true;
            // Any assertion that fails inside the dialog is caught by WithDialog and rethrown
            // after the dialog closes.
            Totals.WithDialog<CM03600.CM03600>(() => TestHost.Find<Button>("buttonGeneralScoreEdit").PerformClick(), form =>
            {
                // The dialog opens holding the row's current total.
                Assert.Equal("14", Totals.Find<TextBox>(form, "textBoxTokuten").Text);
                Totals.Find<TextBox>(form, "textBoxTokuten").Text = "30.5";
                Totals.Find<Button>(form, "buttonOK").PerformClick();
            });
            // The entered score replaces the computed 14 instead of adding to it.
            Assert.Equal("30.5", Total("高校1"));
        }

        [Fact]
        public void MN01400_EventBoxesHoldATickMonoDrawsAndATickedAgainBoxCounts()
        {
            TeamMatch(9790);
            Open("MN01400", 9790);
            DataGridViewCell box = TestHost.Find<DataGridView>("kCLB").Rows[0].Cells["VALUE"];
            // Event 1 starts ticked because TeamMatch put it into the tally.
            Assert.Equal((object)true, box.FormattedValue);
            // unticked and ticked again: the cell holds a new true, as Mono stores a click
            box.Value = false;
            box.Value = true;
            // Cleared so that only messages raised by this tally are checked.
            Totals.Messages.Clear();
            TestHost.Find<Button>("buttonSyukei").PerformClick();
            // No MN01400_MSG12 message, and the event is still counted: 高校1 still gets 14.
            Assert.DoesNotContain(Totals.Messages, m => m.Contains("MN01400_MSG12"));
            Assert.Equal("14", Total("高校1"));
        }

        [Fact]
        public void CM03600_LettersAreRefusedAndTheDialogStaysOpen()
        {
            TeamMatch(9762);
            Open("MN01400", 9762);
            TestHost.Find<Button>("buttonSyukei").PerformClick();
            DataGridView results = TestHost.Find<DataGridView>("rDGV");
            // Row 1 is 高校2, whose bonus column is edited.
            results.CurrentCell = results.Rows[1].Cells["BonusTokuten"];
            results.Rows[1].Selected = true;
            Totals.Messages.Clear();
            Totals.WithDialog<CM03600.CM03600>(() => TestHost.Find<Button>("BonusScoreEdit").PerformClick(), form =>
            {
                Totals.Find<TextBox>(form, "textBoxTokuten").Text = "abc";
                Totals.Find<Button>(form, "buttonOK").PerformClick();
                // After a refused OK the dialog must still be showing; WithDialog closes it
                // afterwards.
                Assert.True(form.Visible);
            });
            Assert.Contains(Totals.Messages, m => m.Contains("CM03600_MSG00"));
            // The refused input changed nothing, so 高校2 keeps its total of 7.
            Assert.Equal("7", Total("高校2"));
        }

        [Fact]
        public void MN01300_CommentChosenInCM02400IsShownOnTheRow()
        {
            AggregationTests.TimeRace(9770);
            // Comment 9770 with short name PB, which the dialog lists as an item starting with "PB
            // ".
            DataAccessClient.Evaluate(new SQL_INSf103(new SQL_INSf103Parameters { COMMENTNO = 9770, COMMENTRYAKU = "PB", BUNRUI = "0", UTIWAKE = 0, COMMENTMEI = "自己ベスト", PRINTNO = 9770 }));
            Open("MN01300", 9770);
            // MN01300 holds its grid and buttons inside timeRaceCtrl, so the lookups below search
            // within that control.
            Control standard = TestHost.Find<Control>("timeRaceCtrl");
            Totals.Find<Button>(standard, "buttonSyukei").PerformClick();
            DataGridView results = Totals.Find<DataGridView>(standard, "rDGV");
            results.CurrentCell = results.Rows[0].Cells["comment"];
            results.Rows[0].Selected = true;
            Totals.WithDialog<CM03000.CM02400>(() => Totals.Find<Button>(standard, "buttonComment").PerformClick(), form =>
            {
                var list = Totals.Find<CheckedListBox>(form, "listComment");
                // The item is located by its text; if no item starts with "PB ", FindIndex returns
                // -1 and SetItemChecked throws.
                list.SetItemChecked(list.Items.Cast<string>().ToList().FindIndex(i => i.StartsWith("PB ")), true);
                Totals.Find<Button>(form, "buttonOK").PerformClick();
            });
            // The row shows the short name of the comment that was chosen.
            Assert.Equal("PB", results.Rows[0].Cells["comment"].Value);
        }

        [Fact]
        public void MN01200_ScoreEditedInCM01000ChangesTheTotal()
        {
            AggregationTests.CombinedEvent(9771);
            Open("MN01200", 9771);
            TestHost.Find<Button>("buttonSyukei").PerformClick();
            DataGridView results = TestHost.Find<DataGridView>("rDGV");
            // The first column whose Tag is an int is taken as a score column.
            DataGridViewColumn first = results.Columns.Cast<DataGridViewColumn>().First(c => c.Tag is int);
            results.CurrentCell = results.Rows[0].Cells[first.Index];
            // The click handler is invoked directly by reflection rather than through a button.
            Totals.WithDialog<CM03000.CM01000>(() => Totals.Call(Totals.Page(), "buttonScoreEdit_Click", null, EventArgs.Empty), form =>
            {
                // The dialog opens with the selected cell's score, 800, which is then changed to
                // 850.
                Assert.Equal("800", Totals.Find<TextBox>(form, "textBoxKiroku0").Text);
                Totals.Find<TextBox>(form, "textBoxKiroku0").Text = "850";
                Totals.Find<Button>(form, "buttonOK").PerformClick();
            });
            // After the dialog closes, the row's total reads 1650.
            Assert.Equal("1650", Convert.ToString(results.Rows[0].Cells["Tokuten"].Value));
        }

        /// <summary>
        /// 017's time-race viewer control, which no page in the program hosts (its page CM06800 was not
        /// shipped and nothing names it): on a plain form, as a host page would place it.
        /// </summary>
        [Fact]
        public void CM06800_TimeRaceViewerListsTheTimeRaceAndItsRankedRunners()
        {
            // The viewer lists only registered totals, so two of them are stored for the seeded
            // time race.
            AggregationTests.TimeRace(9780);
            // the viewer shows registered totals (as MN01300 登録 stores them)
            for (int i = 1; i <= 2; i++)
            {
                // Runner i gets placing i and a record of (1200 - i) with ".00" appended, e.g.
                // "1199.00" for runner 1.
                DataAccessClient.Evaluate(new SQL_INS0e01(new SQL_INS0e01Parameters { TAIKAINO = 9780, KYOGINO = 1, SENSYUNO = i, JYUNI = i, KIROKU = (1200 - i) + ".00", KAZE = "", KUMI = 1, LANE = i, PREJYUNI = i, RCOMMENT = "" }));
            }
            // Host and competition are set before the control is created, so its initialization
            // reads competition 9780.
            Totals.Host();
            CompetitionBundler.Current.Update("試験得点9780", 9780, 0, "20270901", "20270902");
            using (var form = new Form())
            {
                var viewer = new CM06800.TimeRaceCtrl { Dock = DockStyle.Fill };
                form.Controls.Add(viewer);
                // The form is shown before Initialized, which places the control on a live form as
                // a host page would.
                form.Show();
                viewer.Initialized();
                // kDGV lists the single time race and rDGV lists its two ranked runners.
                Assert.Equal(1, Totals.Find<DataGridView>(viewer, "kDGV").Rows.Count);
                Assert.Equal(2, Totals.Find<DataGridView>(viewer, "rDGV").Rows.Count);
                // Released before the using block disposes the form.
                viewer.TimeRaceCtrl_release();
            }
        }

        [Fact]
        public void CM06800_AnyTimeRaceViewerListsTheCompetitionsGroups()
        {
            AggregationTests.TimeRace(9781);
            // Any-tally group 1, 任意集計, made up of one entry: event 1, round 7.
            DataAccessClient.Evaluate(new SQL_INS0e02(new SQL_INS0e02Parameters { TAIKAINO = 9781, SYUKEINO = 1, SYUKEIMEI = "任意集計", SYUKEIMEI_E = "Any" }));
            DataAccessClient.Evaluate(new SQL_INS0e03(new SQL_INS0e03Parameters { TAIKAINO = 9781, SYUKEINO = 1, ID = 1, KYOGINO = 1, SUBNO = 0, ROUNDNO = 7 }));
            Totals.Host();
            CompetitionBundler.Current.Update("試験得点9781", 9781, 0, "20270901", "20270902");
            using (var form = new Form())
            {
                var viewer = new CM06800.AnyTimeRaceCtrl { Dock = DockStyle.Fill };
                form.Controls.Add(viewer);
                form.Show();
                viewer.Initialized();
                DataGridView groups = Totals.Find<DataGridView>(viewer, "DgvSyukeiList");
                // Single throws unless there is exactly one group row; the group's name is in
                // column 1.
                Assert.Equal("任意集計", Convert.ToString(groups.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value));
                // Released before the form is disposed, as in the time-race viewer test.
                viewer.AnyTimeRaceCtrl_release();
            }
        }
    }
}
