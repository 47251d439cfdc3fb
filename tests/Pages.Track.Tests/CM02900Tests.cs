/*
 * Drives the CM02900 result-registration page through its real controls against the test database,
 * then checks what it stores. Open builds settings and one heat for a given competition number and
 * can add results. It makes that competition current and shows MN00100, then writes the heat into
 * CM02900's shared "DATA" and shows CM02900, pumping messages after each switch. Each test acts
 * through named controls, host functions or reflection. Any Dialogs timer is armed before the
 * action, so it can answer the modal forms the action opens. Results are read back through
 * SQL_SEL0601 per lane and SQL_SEL0605 for the heat's KYOGIFLG.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM02900 (トラック結果登録), shown as MN00900 shows it: ShowPage with the heat in shared "DATA".
    /// Each test has its own competition (TAIKAINO 10011-), an event of three athletes on lanes 1-3.
    /// </summary>
    [Collection("database")]
    public class CM02900Tests
    {
        /// <summary>
        /// The event is always TrackData.Sprint, named 男子100m; only the syumokukubun handed to
        /// TrackData.Heat varies: 1 in the wind tests and 2 in the others.
        /// </summary>
        internal static void Open(int taikai, int syumokukubun, bool results = false)
        {
            TrackHost.Create();
            TrackData.Settings();
            TrackData.OneHeat(taikai, TrackData.Sprint, "男子100m");
            if (results)
            {
                TrackData.Results(taikai);
            }
            CompetitionBundler.Current.Update("試験記録会" + taikai, taikai, 0, "20270501", "20270502");
            // from the menu, as MN00900 does it: the page takes its heat when it is entered from another page
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            // TrackData.Heat builds the descriptor for heat 1 of that syumokukubun, and it is
            // written before ShowPage so the page finds it on entry.
            PrimaryGears.GetSharedData("CM02900").Volatilly.SetValue("DATA", TrackData.Heat(syumokukubun, 1));
            PrimaryGears.ShowPage("CM02900");
            Application.DoEvents();
        }

        internal static SQL_SEL0601Unit[] Lanes(int taikai)
        {
            // Reads the lane rows of the one heat Open creates (KYOGINO 1, SUBNO 0, final round,
            // KUMINO 1) with KYOGISYAFLG 0. Each call queries afresh, so an assert sees the
            // database after the action.
            return ResultRegistration.ExecuteSQL_SEL0601(new SQL_SEL0601Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = TrackData.Final, KUMINO = 1, KYOGISYAFLG = 0 }).Items;
        }

        private static int KyogiFlg(int taikai)
        {
            // Takes the first row's KYOGIFLG. Right after Open it reads 6, which the cancelled and
            // windless tests expect to stay.
            return ResultRegistration.ExecuteSQL_SEL0605(new SQL_SEL0605Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = TrackData.Final, KUMINO = 1 }).Items[0].KYOGIFLG;
        }

        private static void CallHostFunction(string id)
        {
            // The grid's direct parent is the page. The host function is looked up by id and
            // called on the test thread, so any dialog it opens needs a Dialogs timer already
            // waiting.
            var page = (IHostFunctionClient)TestHost.Find<DataGridView>("dataGridMain").Parent;
            page.HostFunctions.Call(page.HostFunctions[id]);
        }

        [Fact]
        public void EnterShowsTheHeatsEntrants()
        {
            Open(10011, 2);
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(new[] { "101", "102", "103" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).ToArray());
        }

        [Fact]
        public void RollCallTurnsTheSelectedAthleteAbsent()
        {
            Open(10012, 2);
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            // Row 1 is the lane 2 athlete. The asserts check that only this row turns absent
            // (SYUKKETU 2) while lane 1 stays 1.
            grid.CurrentCell = grid.Rows[1].Cells[5];
            TestHost.Find<Button>("buttonRollCall").PerformClick();

            Assert.Equal(2, Lanes(10012).Single(u => u.LANE == 2).SYUKKETU);
            Assert.Equal(1, Lanes(10012).Single(u => u.LANE == 1).SYUKKETU);
        }

        [Fact]
        public void ATimeEnteredByNumberGoesToThatAthlete()
        {
            Open(10017, 2);
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            grid.CurrentCell = grid.Rows[0].Cells[5];
            // The current row is lane 1, but number 103 names the lane 3 athlete. The time must
            // therefore go to lane 3, and lane 1 must keep no time.
            TestHost.Find<TextBox>("inputNumber").Text = "103";
            Dialogs.Answer(DialogResult.OK, f => f.GetType().Name == "CM01000", f =>
            {
                // The two record boxes make one time: "11" and "11" are stored as 11.11.
                f.Controls.Find("textBoxKiroku0", true)[0].Text = "11";
                f.Controls.Find("textBoxKiroku1", true)[0].Text = "11";
                ((Button)f.Controls.Find("buttonOK", true)[0]).PerformClick();
            });
            TestHost.Find<Button>("buttonInputKiroku").PerformClick();

            Assert.Equal(11.11m, Lanes(10017).Single(u => u.LANE == 3).KIROKU);
            Assert.True(Lanes(10017).Single(u => u.LANE == 1).KIROKU <= 0);
        }

        [Fact]
        public void DetermineMarksTheHeatCompleted()
        {
            Open(10013, 2, true);
            // Two timers run at once: the first answers the confirmation message box with OK, and
            // the second cancels CM01900 if it opens.
            var question = Dialogs.Answer(DialogResult.OK);
            Dialogs.Answer(DialogResult.Cancel, f => f.GetType().Name == "CM01900");
            CallHostFunction("DETERMINE");

            Assert.Contains("競技結果を確定します", question.Seen);
            Assert.Equal(1, KyogiFlg(10013));   // EventState Completed
        }

        [Fact]
        public void DetermineCancelledWritesNothing()
        {
            Open(10014, 2);
            Dialogs.Answer(DialogResult.Cancel);
            CallHostFunction("DETERMINE");

            Assert.Equal(6, KyogiFlg(10014));
        }

        [Fact]
        public void DetermineInAWindyEventWantsTheWindFirst()
        {
            Open(10015, 1);
            var warning = Dialogs.Answer(DialogResult.OK);
            // With syumokukubun 1 and no wind entered, the warning box is answered OK and the flag
            // must stay 6.
            CallHostFunction("DETERMINE");

            Assert.Contains("風力が設定されていません", warning.Seen);
            Assert.Equal(6, KyogiFlg(10015));
        }

        [Fact]
        public void AStoredWindKeepsADisqualificationComment()
        {
            // a comment of the code map's 失格 class, as MN00200's コメント tab writes it, on lane 1
            TrackHost.Create();
            // The code of the Disqualification class goes, as text, into BUNRUI of comment 10018.
            string dq = GenericCodeMap.GroupOf("ClassificationComment")["Disqualification"].Code.ToString();
            DataAccessClient.Evaluate(new SQL_INSf103(new SQL_INSf103Parameters { COMMENTNO = 10018, COMMENTRYAKU = "TR16.8", BUNRUI = dq, UTIWAKE = 0, COMMENTMEI = "不正スタート", PRINTNO = 10018 }));
            TrackData.Results(10018, "10018");
            Open(10018, 1);
            TestHost.Find<TextBox>("inputWind").Text = "+1.0";
            var page = TestHost.Find<DataGridView>("dataGridMain").Parent;
            // Setting Text raises no Leave event, so the page's private inputWind_Leave is invoked
            // directly, with a null sender.
            page.GetType().GetMethod("inputWind_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty });

            Assert.Equal("+1.0", Lanes(10018).Single(u => u.LANE == 1).EXTEND1);
            Assert.Equal("10018", Lanes(10018).Single(u => u.LANE == 1).RCOMMENT);
        }

        [Fact]
        public void DiscussionMarksTheHeatUnderDiscussion()
        {
            Open(10016, 2);
            CallHostFunction("DISCUSSION");

            Assert.Equal(7, KyogiFlg(10016));   // EventState UnderDiscussion
        }

        [Fact]
        public void APassMarkSavedAgainKeepsTheAthletesOtherHeats()
        {
            // athlete 1 (lane 1) holds the P mark of an earlier heat (5,0,1) and of this one (1,0,6)
            TrackHost.Create();
            CompetitionManagement.ExecuteSQL_INS020d(new SQL_INS020dParameters { TAIKAINO = 10019, KYOGISYANO = 1, KYOGISYAMEI_E = string.Empty, COUNTRY = "JPN", KOJINSYOZOKUTIMEI_E = string.Empty, EXTEND7 = string.Empty, EXTEND8 = string.Empty, EXTEND9 = "5,0,1/1,0,6" });
            Open(10019, 2);
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            grid.CurrentCell = grid.Rows[0].Cells[5];
            // CM02400 is not operated through its buttons. The timer writes an empty COMMENT and
            // COMMENTSTR "P" into its shared data, then closes it with OK.
            Dialogs.Answer(DialogResult.OK, f => f.GetType().Name == "CM02400", f =>
            {
                var comment = PrimaryGears.GetSharedData("CM02400");
                comment.Volatilly.SetValue("COMMENT", string.Empty);
                comment.Volatilly.SetValue("COMMENTSTR", "P");
                f.DialogResult = DialogResult.OK;
            });
            TestHost.Find<Button>("buttonInputComment").PerformClick();

            var held = ResultRegistration.ExecuteSQL_SELb797(new SQL_SELb797Parameters { TAIKAINO = 10019 }).Items;
            // Both groups of EXTEND9 must survive unchanged and in order after the same P mark is
            // saved again.
            Assert.Equal("5,0,1/1,0,6", held.Single(u => u.KYOGISYANO == 1).EXTEND9);
        }
    }
}
