/*
 * Tests for the CM02300 field-event page, opened as MN00900 opens it. Open seeds a three-athlete
 * long-jump final, puts the heat into the page's shared "DATA", and shows the page while
 * Dialogs.AnswerAll answers and records its messages. Helpers then act on the page. They pick grid
 * cells and drive the CM02700, CM02810 and CM02811 dialogs with timers that poll the open forms
 * while the opening click's modal loop runs. They also call host functions through the page's
 * HostFunctions. Afterwards the tests read the stored rows back through ResultRegistration
 * queries, or change the schema directly with Sql.
 */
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
    /// CM02300 (投てき・長さの跳躍), shown as MN00900 shows it: ShowPage with the heat in shared "DATA".
    /// Each test has its own competition (TAIKAINO 10101-): a long-jump final of three athletes.
    /// </summary>
    [Collection("database")]
    public class CM02300Tests
    {
        /// <summary>
        /// Messages answered while the last Open showed the page; EnterShowsTheHeatsEntrants prints
        /// them when its row count is wrong.
        /// </summary>
        private static System.Collections.Generic.List<string> Seen;

        /// <summary>
        /// The heat must be in the shared "DATA" before ShowPage, so that the page finds it while
        /// loading.
        /// </summary>
        internal static void Open(int taikai)
        {
            // Host and settings come before the heat rows and the competition switch, then MN00100
            // is shown so that CM02300 is opened from the menu page.
            TrackHost.Create();
            TrackData.Settings();
            TrackData.OneHeat(taikai, TrackData.LongJump, "男子走幅跳");
            CompetitionBundler.Current.Update("試験記録会" + taikai, taikai, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.GetSharedData("CM02300").Volatilly.SetValue("DATA", TrackData.Heat(6, 3));
            // Answering runs only while the page opens and is stopped afterwards, so later message
            // boxes are answered by each test's own Dialogs call.
            Timer answering;
            Seen = Dialogs.AnswerAll(out answering);
            PrimaryGears.ShowPage("CM02300");
            Application.DoEvents();
            answering.Stop();
        }

        /// <summary>
        /// The stored result row of one lane in heat 1 of the final; Single throws if the lane has
        /// no row.
        /// </summary>
        private static SQL_SEL0601Unit Lane(int taikai, int lane)
        {
            return ResultRegistration.ExecuteSQL_SEL0601(new SQL_SEL0601Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = TrackData.Final, KUMINO = 1, KYOGISYAFLG = 0 }).Items.Single(u => u.LANE == lane);
        }

        /// <summary>
        /// The heat's state flag, read back after host functions and selections.
        /// </summary>
        private static int KyogiFlg(int taikai)
        {
            return ResultRegistration.ExecuteSQL_SEL0605(new SQL_SEL0605Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = TrackData.Final, KUMINO = 1 }).Items[0].KYOGIFLG;
        }

        /// <summary>Selects the cell of the given athlete (KYOGISYANO) in the given grid column.</summary>
        private static void Select(int kyogisyano, int column)
        {
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            // Column 0 holds the athlete number; Single throws if no row, or more than one,
            // carries it.
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => System.Convert.ToInt32(r.Cells[0].Value) == kyogisyano);
            grid.CurrentCell = row.Cells[column];
        }

        /// <summary>
        /// Clicks 記録編集 on attempt 1 of the athlete and enters the attempt in CM02700 as the user
        /// does: either metres/centimetres and wind, or one of the result radios (foul etc.).
        /// </summary>
        private static void EnterAttempt(int kyogisyano, string m, string cm, string wind, string radio = null)
        {
            // Column 5 is attempt 1.
            Select(kyogisyano, 5);
            // The dialog is modal, so it is found by this timer, which keeps ticking inside the
            // modal loop started by the click below.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<CM02700.CM02700>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopped before the dialog is driven, so a later tick cannot drive it a second
                // time.
                timer.Stop();
                if (radio != null)
                {
                    ((RadioButton)form.Controls.Find(radio, true).Single()).Checked = true;
                }
                else
                {
                    form.Controls.Find("textBoxM", true).Single().Text = m;
                    form.Controls.Find("textBoxCM", true).Single().Text = cm;
                    form.Controls.Find("textBoxWind", true).Single().Text = wind;
                }
                ((Button)form.Controls.Find("buttonRegist", true).Single()).PerformClick();
            };
            timer.Start();
            TestHost.Find<Button>("buttonEditKiroku").PerformClick();
            // Also stops the timer when the dialog never appeared.
            timer.Stop();
        }

        private static void CallHostFunction(string id)
        {
            // The page is found by climbing up from the grid's parent until a control is an IPage.
            var page = (IHostFunctionClient)TestHost.Find<DataGridView>("dataGridMain").FindForm().Controls.Find("dataGridMain", true).Single().Parent;
            while (!(page is IPage))
            {
                page = (IHostFunctionClient)((Control)page).Parent;
            }
            // Runs the page's host function registered under id, e.g. DETERMINE or READINI.
            page.HostFunctions.Call(page.HostFunctions[id]);
        }

        /// <summary>
        /// Clicks the opener and, once the dialog shows, lets act drive it; a dialog still open after
        /// that is closed so that the test fails instead of hanging.
        /// </summary>
        private static void Drive(string dialog, string opener, System.Action<Form> act)
        {
            // driven records that act has already run; on the next tick that still finds the
            // dialog open, the dialog is closed.
            bool driven = false;
            int ticks = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == dialog);
                if (form == null)
                {
                    // Gives up after 100 ticks without the dialog, about ten seconds at 100 ms
                    // each.
                    if (++ticks > 100) timer.Stop();
                    return;
                }
                if (driven)
                {
                    timer.Stop();
                    form.Close();
                    return;
                }
                driven = true;
                // act runs once; if it leaves the dialog open, the next tick closes it.
                act(form);
            };
            timer.Start();
            TestHost.Find<Button>(opener).PerformClick();
            timer.Stop();
        }

        /// <summary>CM02810: 上位 2, 選出, OK (its OK refuses until 選出 has picked someone).</summary>
        private static void ChooseTopTwo(Form form)
        {
            ((NumericUpDown)form.Controls.Find("numUpDwnSensyutuNinzu", true).Single()).Value = 2;
            ((Button)form.Controls.Find("btnSensyutu", true).Single()).PerformClick();
            ((Button)form.Controls.Find("btnOk", true).Single()).PerformClick();
        }

        [Fact]
        public void EditRecordEntersTheAttemptThroughCM02700()
        {
            Open(10102);
            // 7 m 05 cm with a wind of +1.2.
            EnterAttempt(1, "7", "05", "+1.2");

            // 7 m 05 is stored as 705.
            Assert.Equal(705m, Lane(10102, 1).KIROKU);   // metres are kept as centimetres
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            Assert.Contains("7", System.Convert.ToString(grid.CurrentRow.Cells[5].Value));
        }

        [Fact]
        public void AnAttemptTheDatabaseRefusesIsReportedAndLeavesNoMarkOnTheScreen()
        {
            Open(10109);
            // the last write before the commit (the heat's state 協議中) fails
            Sql("ALTER TABLE TBL_KUMI ADD CONSTRAINT CK_KUMI_10109 CHECK (TAIKAINO <> 10109 OR KYOGIFLG <> 7)");
            Dialogs refused;
            try
            {
                // Answers the failure message with OK and keeps its text for the assertion below.
                refused = Dialogs.Answer(DialogResult.OK);
                EnterAttempt(1, "7", "05", "+1.2");
            }
            finally
            {
                // Dropped in finally, so the constraint is removed even when entering the attempt
                // throws; the second attempt and other tests depend on that.
                Sql("ALTER TABLE TBL_KUMI DROP CONSTRAINT CK_KUMI_10109");
            }
            // Entered after the constraint is gone, so this attempt is saved.
            EnterAttempt(2, "6", "80", "+0.5");

            Assert.Contains("記録の登録に失敗しました", refused.Seen);
            // Athlete 2, with 6 m 80, is placed first because athlete 1's 7 m 05 was never saved.
            Assert.Equal(1, Lane(10109, 2).JYUNI);   // athlete 1 has no mark saved to be placed before him
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            var first = grid.Rows.Cast<DataGridViewRow>().Single(r => System.Convert.ToInt32(r.Cells[0].Value) == 1);
            Assert.DoesNotContain("7", System.Convert.ToString(first.Cells[5].Value));
        }

        private static void Sql(string sql)
        {
            // Opens its own connection to the SYVORIA database, outside the program's data access,
            // to change the schema.
            using (var connection = new System.Data.SqlClient.SqlConnection("Server=" + StandInDatabase.Server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            using (var command = new System.Data.SqlClient.SqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void AFoulLeavesTheAthleteWithoutAMark()
        {
            Open(10103);
            // radioButton1 is the radio entered here as a foul; no distance is typed.
            EnterAttempt(2, null, null, null, "radioButton1");

            var kiroku = Lane(10103, 2).KIROKU;
            // A foul is stored as a record of zero or below, not as a distance.
            Assert.True(kiroku <= 0, "KIROKU " + kiroku);
            Assert.Contains("×", System.Convert.ToString(TestHost.Find<DataGridView>("dataGridMain").CurrentRow.Cells[5].Value));
        }

        [Fact]
        public void RollCallTurnsTheSelectedAthleteAbsent()
        {
            Open(10104);
            Select(3, 5);
            // Roll call on athlete 3, selected in attempt column 5.
            TestHost.Find<Button>("buttonRollCall").PerformClick();

            // The athlete's attendance value becomes 2.
            Assert.Equal(2, Lane(10104, 3).SYUKKETU);
        }

        [Fact]
        public void DetermineMarksTheHeatCompleted()
        {
            Open(10105);
            EnterAttempt(1, "6", "80", "+0.5");
            // The first answer, OK, confirms the 確定 question; the CM01900 that follows is
            // cancelled.
            var question = Dialogs.Answer(DialogResult.OK);
            Dialogs.Answer(DialogResult.Cancel, f => f.GetType().Name == "CM01900");
            CallHostFunction("DETERMINE");

            Assert.Contains("競技結果を確定します", question.Seen);
            // After 確定 the heat's state is 1.
            Assert.Equal(1, KyogiFlg(10105));
        }

        [Fact]
        public void DiscussionMarksTheHeatUnderDiscussion()
        {
            Open(10106);
            CallHostFunction("DISCUSSION");

            // 協議 sets the heat's state to 7.
            Assert.Equal(7, KyogiFlg(10106));
        }

        [Fact]
        public void Top8SelectionWritesTheAttemptOrderOfTheBestEight()
        {
            Open(9910);
            EnterAttempt(1, "7", "05", "+1.2");
            EnterAttempt(2, "6", "80", "+0.5");
            // The CM02800 that the selection raises is answered with OK.
            Dialogs.Answer(DialogResult.OK, f => f.GetType().Name == "CM02800");
            var page = TestHost.Find<Button>("buttonTop8_3Selection").Parent;
            while (!(page is IPage)) page = page.Parent;
            // The handler is invoked by reflection on the page rather than through its button.
            page.GetType().GetMethod("OnClickButtonTop8_3Selection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(page, new object[] { null, System.EventArgs.Empty });

            // Athlete 1 (7 m 05) is ranked above athlete 2 (6 m 80), and the order runs from lower
            // to higher rank, so athlete 2 jumps first and athlete 1 second.
            Assert.Equal(new[] { "2", "1" }, new[] { Lane(9910, 1).EXTEND2, Lane(9910, 2).EXTEND2 });
        }

        [Fact]
        public void TopNSelectionWritesTheNextAttemptOrderOfTheChosenNumber()
        {
            Open(9960);
            EnterAttempt(1, "7", "05", "+1.2");
            EnterAttempt(2, "6", "80", "+0.5");
            // Three marks: athlete 3 with 7 m 20 ranks first, athlete 1 with 7 m 05 second, and
            // athlete 2 with 6 m 80 third.
            EnterAttempt(3, "7", "20", "+0.3");
            Drive("CM02810", "buttonNextSelection", ChooseTopTwo);

            // ranks: athlete 3 (7m20) 1, athlete 1 (7m05) 2; 下位から上位へ: the 2nd goes first
            var orders = new[] { 1, 2, 3 }.Select(lane => ResultRegistration.ExecuteSQL_SEL0647(new SQL_SEL0647Parameters { TAIKAINO = 9960, KYOGINO = 1, SUBNO = 0, ROUNDNO = TrackData.Final, KUMINO = 1, LANE = lane }).Items.Single().SHIGI2);
            // Lane 1 gets order 1, lane 2 is not chosen and gets 0, and lane 3 gets order 2; the
            // selection also leaves the heat in state 7.
            Assert.Equal(new[] { 1, 0, 2 }, orders.ToArray());
            Assert.Equal(7, KyogiFlg(9960));
            Assert.Equal(2, TestHost.Find<DataGridView>("dataGridMain").Rows.Count);   // the 上位選出 view shows the two chosen
        }

        [Fact]
        public void ReleaseResetsTheAttemptOrderOfTheLastSelection()
        {
            Open(9970);
            EnterAttempt(1, "7", "05", "+1.2");
            EnterAttempt(2, "6", "80", "+0.5");
            EnterAttempt(3, "7", "20", "+0.3");
            // Chooses the top two first, so that there is a selection to release.
            Drive("CM02810", "buttonNextSelection", ChooseTopTwo);
            // CM02811: 解除 is open while the chosen have no mark in the next attempt
            Drive("CM02811", "buttonReleaseOrNextSelection", form => ((Button)form.Controls.Find("btnSensyutuKaijo", true).Single()).PerformClick());

            var orders = new[] { 1, 2, 3 }.Select(lane => ResultRegistration.ExecuteSQL_SEL0647(new SQL_SEL0647Parameters { TAIKAINO = 9970, KYOGINO = 1, SUBNO = 0, ROUNDNO = TrackData.Final, KUMINO = 1, LANE = lane }).Items.Single().SHIGI2);
            // After release every lane's next-attempt order is back to 0.
            Assert.Equal(new[] { 0, 0, 0 }, orders.ToArray());
            Assert.True(TestHost.Find<Button>("buttonNextSelection").Visible);   // back to the state before 上位選出
        }

        [Fact]
        public void ReadIniOpensTheDistanceMeterNamedInTheSettings()
        {
            // A path in the temp folder that serves as the meter's port name.
            string link = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dradebex-meter-9911");
            // A device script runs behind the link path for as long as the using block lasts.
            using (new DeviceStandIn("windgauge.py", link))
            {
                Open(9911);
                try
                {
                    // The [JumpDistance] section names the link path as the meter's port; READINI
                    // rereads the settings.
                    TrackData.Settings("[JumpDistance]\r\nType=DISTANCE\r\nComPort=" + link + "\r\n");
                    CallHostFunction("READINI");

                    // The page shows the port it opened.
                    Assert.Equal(link, TestHost.Find<Label>("viewPortName").Text);
                }
                finally
                {
                    // Default settings are restored and reread in finally, so later tests never
                    // see this port.
                    TrackData.Settings();
                    CallHostFunction("READINI");
                }
            }
        }

        [Fact]
        public void AnEmptyPreliminaryJumpReportKeepsTheEventTypeInItsColumn()
        {
            Open(10108);
            Control page = TestHost.Find<DataGridView>("dataGridMain");
            while (!(page is IPage)) page = page.Parent;
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // The page's athlete list is swapped for a new, empty instance of the same type, so
            // the report is built with no athletes.
            var list = page.GetType().GetField("m_List", flags);
            object athletes = list.GetValue(page);
            list.SetValue(page, System.Activator.CreateInstance(list.FieldType));
            try
            {
                // The private report builder is invoked by reflection.
                var set = (System.Data.DataSet)page.GetType().GetMethod("CreateDataSetTyoyakuPreliminary", flags).Invoke(page, null);

                // the placeholder row of the report: no wind, then the event type 6 and record type 3 of the heat
                System.Data.DataRow row = set.Tables[0].Rows[0];
                // With no athletes, the single row holds an empty wind value, event type "6" and
                // record type "3".
                Assert.Equal(new object[] { "", "6", "3" }, new[] { row["KAZE"], row["SYUMOKUKUBUN"], row["KIROKUKUBUN"] });
            }
            finally
            {
                // The original list is put back even when the assertion fails, so the page keeps
                // its athletes.
                list.SetValue(page, athletes);
            }
        }

        [Fact]
        public void EnterShowsTheHeatsEntrants()
        {
            Open(10101);
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            // All three entrants are listed; on failure, the messages seen while opening are
            // shown.
            Assert.True(3 == grid.Rows.Count, string.Join("\n", Seen));
            // Sorted, because the grid's row order is not checked.
            Assert.Equal(new[] { "1", "2", "3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).OrderBy(x => x).ToArray());
        }
    }
}
