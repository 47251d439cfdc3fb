/*
 * Runs CM03000 on a freshly written competition through shared helpers. Open writes the data, Show
 * sets DATA and shows the page, and AddHeight and EnterAttempt drive CM01000 and CM03100 through
 * Field.WithDialog. Each test uses its own TAIKAINO and asserts on rows read back through the
 * program's SQL evaluators. Most tests end by returning to MN00100.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM03000 高さの跳躍 as the result list MN00900 opens it (heat with roll call done), with its
    /// record-entry dialog CM01000 and the attempt dialog CM03100.
    /// </summary>
    [Collection("database")]
    public class HighJumpTests
    {
        /// <summary>
        /// Writes the high-jump final with roll call 1 and opens CM03000 on it. TAIKAINO must be
        /// unused, since only the master rows are written through FieldData's Try.
        /// </summary>
        internal static CM03000.CM03000 Open(int taikaino)
        {
            FieldData.FieldCompetition(taikaino, 1);
            return Show(taikaino);
        }

        /// <summary>Shows CM03000 on the high-jump final of competition taikaino, as MN00900 hands it.</summary>
        internal static CM03000.CM03000 Show(int taikaino)
        {
            // Messages are cleared here and again by each WithDialog, so a later assert sees only
            // the messages raised since the last of those calls.
            Field.Host();
            Field.Current(taikaino);
            PrimaryGears.ShowPage("MN00100");
            // DATA must be set before ShowPage opens the page on it. HighJumpData carries no
            // TAIKAINO; that comes from the current competition set above.
            PrimaryGears.GetSharedData("CM03000").Volatilly.SetValue("DATA", Field.HighJumpData());
            PrimaryGears.ShowPage("CM03000");
            return TestHost.Find<CM03000.CM03000>("CM03000");
        }

        /// <summary>Adds the bar height meters / centimeters through 試技値 登録 and CM01000.</summary>
        internal static void AddHeight(CM03000.CM03000 page, string meters, string centimeters)
        {
            // The bar height is split across two boxes, meters in textBoxKiroku0 and centimeters
            // in textBoxKiroku1. So "1" and "80" become 1m80, stored as KIROKU 180.
            Field.WithDialog<CM03000.CM01000>(
                () => Field.Call(page, "OnClickButtonAddSigi", null, EventArgs.Empty),
                dialog =>
                {
                    ((TextBox)dialog.Controls.Find("textBoxKiroku0", true).Single()).Text = meters;
                    ((TextBox)dialog.Controls.Find("textBoxKiroku1", true).Single()).Text = centimeters;
                    Field.Click(Field.Get<Button>(dialog, "buttonOK"));
                });
        }

        /// <summary>Enters one attempt result for the athlete on grid row row at the first height, through CM03100.</summary>
        internal static void EnterAttempt(CM03000.CM03000 page, int row, string attemptNo, string radio)
        {
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            // The cursor goes onto the first colSigi column of the given row, the first height,
            // before the dialog opens on it.
            grid.CurrentCell = grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Name.StartsWith("colSigi")).Index];
            Field.WithDialog<CM03100.CM03100>(
                () => Field.Call(page, "OnClickButtonEditKiroku", null, EventArgs.Empty),
                dialog =>
                {
                    // attemptNo goes into the attempt-number box and radio picks the result. The
                    // button here is buttonOk, spelled differently from CM01000's buttonOK.
                    Field.Get<TextBox>(dialog, "textBoxSigino").Text = attemptNo;
                    Field.Get<RadioButton>(dialog, radio).PerformClick();
                    Field.Click(Field.Get<Button>(dialog, "buttonOk"));
                });
        }

        [Fact]
        public void OpeningTheHeatLocksItAndListsTheAthletes()
        {
            Open(11201);

            // One grid row for each of the three athletes that FieldCompetition puts on lanes 1-3.
            Assert.Equal(3, TestHost.Find<DataGridView>("dataGridMain").Rows.Count);
            // Opening the heat takes it over: HOST becomes this machine and KINOUFLG becomes 2.
            // Leaving for MN00100 sets KINOUFLG back to 0.
            Assert.Equal(PrimaryGears.HostName, Field.Heat(11201, 1).HOST);
            Assert.Equal(2, Field.Heat(11201, 1).KINOUFLG);

            PrimaryGears.ShowPage("MN00100");
            Assert.Equal(0, Field.Heat(11201, 1).KINOUFLG);
        }

        [Fact]
        public void AddingABarHeightWritesAnAttemptRowForEveryAthlete()
        {
            var page = Open(11202);

            AddHeight(page, "1", "80");

            foreach (int lane in new[] { 1, 2, 3 })
            {
                // After one height there is exactly one attempt row per lane. EXTEND1 "0,0,0"
                // holds three attempts, none entered yet.
                var attempt = Field.Attempts(11202, lane).Single();
                Assert.Equal(180m, attempt.KIROKU);
                Assert.Equal("0,0,0", attempt.EXTEND1);
            }
            // The grid gains a column titled with the height in meters and centimeters.
            Assert.Contains(TestHost.Find<DataGridView>("dataGridMain").Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == "1m80");
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void AZeroHeightIsRefused()
        {
            var page = Open(11203);

            // A height of 0m00 writes no attempt row and is refused with a message, which Field's
            // timer answers.
            AddHeight(page, "0", "00");

            Assert.Empty(Field.Attempts(11203, 1));
            Assert.Contains(Field.Messages, m => m.Contains("0は不正です"));
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void AClearanceEnteredInCM03100IsWrittenAndRanked()
        {
            var page = Open(11204);
            AddHeight(page, "1", "80");

            // Row 0 is lane 1. radioButton1 at attempt 1 turns "0,0,0" into "1,0,0", and as the
            // only athlete with a mark, lane 1 is placed 1 at 180.
            EnterAttempt(page, 0, "1", "radioButton1");

            Assert.Equal("1,0,0", Field.Attempts(11204, 1).Single().EXTEND1);
            var result = ResultRegistration.ExecuteSQL_SEL0636(new SQL_SEL0636Parameters { TAIKAINO = 11204, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1 }).Cast<SQL_SEL0636Unit>().Single(r => r.LANE == 1);
            Assert.Equal(180m, result.KIROKU);
            Assert.Equal(1, result.JYUNI);
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void CM03100MovesAResultEnteredAfterAGapToTheFirstAttempt()
        {
            var page = Open(11205);
            AddHeight(page, "1", "80");

            // Row 1 is lane 2. Attempt 2 is entered while attempt 1 is still empty, and the
            // Failure code ends up in the first of the three places.
            EnterAttempt(page, 1, "2", "radioButton2");

            int failure = GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code;
            Assert.Equal(failure + ",0,0", Field.Attempts(11205, 2).Single().EXTEND1);
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void ACommentChosenInCM02400IsWrittenToTheResult()
        {
            var page = Open(11211);
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            grid.CurrentCell = grid.Rows[0].Cells[0];

            Field.WithDialog<CM03000.CM02400>(
                () => Field.Call(page, "OnClickButtonInputComment", null, EventArgs.Empty),
                dialog =>
                {
                    var list = Field.Get<CheckedListBox>(dialog, "listComment");
                    // Items read as abbreviation, space, name, so "試 " finds comment 11003 written
                    // by FieldData.Masters.
                    list.SetItemChecked(list.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("試 ")), true);
                    Field.Click(Field.Get<Button>(dialog, "buttonOK"));
                });

            var result = ResultRegistration.ExecuteSQL_SEL0636(new SQL_SEL0636Parameters { TAIKAINO = 11211, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1 }).Cast<SQL_SEL0636Unit>().Single(r => r.LANE == 1);
            // The result keeps the comment's COMMENTNO as text, while the grid shows its
            // abbreviation.
            Assert.Equal("11003", result.RCOMMENT);
            Assert.Contains(grid.Rows[0].Cells.Cast<DataGridViewCell>(), c => Convert.ToString(c.Value) == "試");
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void RollCallOfAnAthleteWithoutAMarkTogglesAttendance()
        {
            var page = Open(11206);
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            // Row 2 is lane 3, written present (SYUKKETU 1) with no mark, and roll call turns it
            // into 2.
            grid.CurrentCell = grid.Rows[2].Cells[0];

            Field.Call(page, "OnClickButtonRollCall", null, EventArgs.Empty);

            Assert.Equal(2, Field.Lanes(11206, 1).Single(l => l.LANE == 3).SYUKKETU);
            PrimaryGears.ShowPage("MN00100");
        }

        /// <summary>Competition taikaino whose athletes on lanes 1 and 2 both cleared 1m80 and share place 1.</summary>
        internal static void TiedFirst(int taikaino)
        {
            FieldData.FieldCompetition(taikaino, 1);
            foreach (int lane in new[] { 1, 2 })
            {
                DataAccessClient.Evaluate(new SQL_INSf115(new SQL_INSf115Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = lane, KIROKU = 180, JYUNI = 1 }));
                DataAccessClient.Evaluate(new SQL_INS0602(new SQL_INS0602Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = lane, SIGINO = 1, KIROKU = 180, EXTEND1 = "1,0,0", EXTEND3 = "0001" }));
            }
        }

        [Fact]
        public void AJumpOffIsChosenForTheTiedAthletesAndRetitled()
        {
            TiedFirst(11209);
            var page = Show(11209);
            // The place whose tied athletes are the candidates for the jump-off.
            TestHost.Find<TextBox>("textBoxJumpOff").Text = "1";

            Field.WithDialog<CM03000.CM03200>(
                () => Field.Call(page, "OnClickButtonElectionJumpOff", null, EventArgs.Empty),
                dialog =>
                {
                    // Both athletes sharing place 1 are already checked when CM03200 opens.
                    Assert.Equal(2, Field.Get<CheckedListBox>(dialog, "listKyogisya").CheckedIndices.Count);
                    Field.Click(Field.Get<Button>(dialog, "buttonOK"));
                });
            Field.WithDialog<CM03000.CM03201>(
                () => Field.Call(page, "OnClickButtonSetTitleOfJumpOff", null, EventArgs.Empty),
                dialog =>
                {
                    // The default title is built from the place, so 1 gives 1位決定戦.
                    Assert.Equal("1位決定戦", Field.Get<TextBox>(dialog, "textBoxTitle").Text);
                    Field.Get<TextBox>(dialog, "textBoxTitle").Text = "第1位決定戦";
                    Field.Click(Field.Get<Button>(dialog, "buttonOK"));
                });

            var results = ResultRegistration.ExecuteSQL_SEL0636(new SQL_SEL0636Parameters { TAIKAINO = 11209, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1 }).Cast<SQL_SEL0636Unit>().Where(r => r.LANE <= 2).ToList();
            Assert.Equal(2, results.Count);
            // Each tied result gets the place in EXTEND1 and the edited title in EXTEND2.
            Assert.All(results, r => Assert.Equal("1", r.EXTEND1));
            Assert.All(results, r => Assert.Equal("第1位決定戦", r.EXTEND2));
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void AJumpOffNeedsMoreThanOneAthleteOnThatPlace()
        {
            // Open writes no results, so no athlete holds place 1 and the election stops with a
            // message.
            var page = Open(11210);
            TestHost.Find<TextBox>("textBoxJumpOff").Text = "1";

            Field.Call(page, "OnClickButtonElectionJumpOff", null, EventArgs.Empty);

            Assert.Contains(Field.Messages, m => m.Contains("ジャンプオフ対象者は存在しません"));
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void UnderReviewMarksTheEventUnderDiscussionAndGoesBack()
        {
            var page = Open(11208);

            Field.Call(page, "OnClickDiscussion");

            var heat = Field.Heat(11208, 1);
            // The event state is looked up by name in GenericCodeMap. An empty HOST shows that the
            // lock taken at opening is gone.
            Assert.Equal(GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code, heat.KYOGIFLG);
            Assert.True(string.IsNullOrEmpty(heat.HOST));
        }

        [Fact]
        public void ConfirmingMarksTheEventCompletedAndUnlocksTheHeat()
        {
            var page = Open(11207);

            Field.Call(page, "OnClickDetermine");

            var heat = Field.Heat(11207, 1);
            // The same checks as the under-review test, with the Completed state instead.
            Assert.Equal(GenericCodeMap.GroupOf("EventState")["Completed"].Code, heat.KYOGIFLG);
            Assert.True(string.IsNullOrEmpty(heat.HOST));
        }
    }
}
