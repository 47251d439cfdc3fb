/*
 * Tests the roll-call screen CM02200 and its team-order dialog CM02201 on seeded competitions
 * 11101 to 11110. Enter opens a heat the way the list hands one over, and returns the page. Each
 * test then acts through page handlers called by name, with Field.Answer supplying the reply to
 * any question. Results are checked in the database through Field.Heat and Field.Lanes (HOST,
 * KINOUFLG, ROLLCALLFLG, SYUKKETU) or in the dialog's grids. Most tests end by showing MN00100,
 * which releases the heat's HOST.
 */
using System;
using System.Drawing;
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
    /// CM02200 ロールコール詳細 and CM02201 競技者追加, opened as the roll-call list hands them a heat.
    /// </summary>
    [Collection("database")]
    public class RollCallTests
    {
        /// <summary>
        /// Prepares the host and the current competition, shows the menu first so any earlier page
        /// is left, and then opens CM02200 for event kyogino.
        /// </summary>
        internal static CM02200.CM02200 Enter(int taikaino, int kyogino)
        {
            Field.Host();
            Field.Current(taikaino);
            PrimaryGears.ShowPage("MN00100");
            // The heat data goes into CM02200's shared volatile store under DATA before the page
            // is shown. This is the only way Enter passes the heat to the page.
            PrimaryGears.GetSharedData("CM02200").Volatilly.SetValue("DATA", Field.RollCallData(taikaino, kyogino));
            PrimaryGears.ShowPage("CM02200");
            return TestHost.Find<CM02200.CM02200>("CM02200");
        }

        [Fact]
        public void EnteringLocksTheHeatForThisTerminalAndListsTheStartList()
        {
            FieldData.FieldCompetition(11101, 0);
            Enter(11101, 1);

            var grid = TestHost.Find<DataGridView>("startDataGridView");
            Assert.Equal(new[] { "跳躍一郎", "跳躍二郎", "跳躍三郎" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value).Split('\n').Last()));
            Assert.Equal(PrimaryGears.HostName, Field.Heat(11101, 1).HOST);
            // Opening the roll call writes KINOUFLG 1 next to this terminal's HOST. The long-jump
            // page in LeavingAndReopeningTests writes 2 instead.
            Assert.Equal(1, Field.Heat(11101, 1).KINOUFLG);

            PrimaryGears.ShowPage("MN00100");
            // Leaving for the menu must clear HOST, releasing the heat that opening the page took.
            Assert.True(string.IsNullOrEmpty(Field.Heat(11101, 1).HOST));
        }

        [Fact]
        public void DoubleClickingAnAthleteTogglesPresenceAndAbsence()
        {
            FieldData.FieldCompetition(11102, 0);
            var page = Enter(11102, 1);
            var grid = TestHost.Find<DataGridView>("startDataGridView");
            grid.CurrentCell = grid.Rows[1].Cells[0];

            Field.Call(page, "OnDoubleClickMainGridCell", grid, new DataGridViewCellEventArgs(0, 1));
            // The first double-click on row 1 (lane 2) sets SYUKKETU to 2, absent. The second
            // double-click, below, sets it back to 1.
            Assert.Equal(2, Field.Lanes(11102, 1).Single(l => l.LANE == 2).SYUKKETU);

            Field.Call(page, "OnDoubleClickMainGridCell", grid, new DataGridViewCellEventArgs(0, 1));
            Assert.Equal(1, Field.Lanes(11102, 1).Single(l => l.LANE == 2).SYUKKETU);
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void AttendanceOfALaneWithAResultStaysAsItIs()
        {
            FieldData.FieldCompetition(11103, 0);
            // A result row for lane 1, with KIROKU 180 and JYUNI 1, makes the page refuse to mark
            // that lane absent. It shows 欠場にできません and leaves SYUKKETU at 1.
            DataAccessClient.Evaluate(new SQL_INSf115(new SQL_INSf115Parameters { TAIKAINO = 11103, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = 1, KIROKU = 180, JYUNI = 1 }));
            var page = Enter(11103, 1);
            var grid = TestHost.Find<DataGridView>("startDataGridView");
            grid.CurrentCell = grid.Rows[0].Cells[0];

            Field.Call(page, "OnDoubleClickMainGridCell", grid, new DataGridViewCellEventArgs(0, 0));

            Assert.Equal(1, Field.Lanes(11103, 1).Single(l => l.LANE == 1).SYUKKETU);
            Assert.Contains(Field.Messages, m => m.Contains("欠場にできません"));
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void ConfirmingMarksTheRollCallCompletedAndGoesBack()
        {
            FieldData.FieldCompetition(11104, 0);
            var page = Enter(11104, 1);

            Field.Call(page, "OnClickButtonDetermine");

            var heat = Field.Heat(11104, 1);
            Assert.Equal(1, heat.ROLLCALLFLG);
            Assert.True(string.IsNullOrEmpty(heat.HOST));
            // No visible CM02200 control may remain in any open form, which shows the page was
            // left after confirming.
            Assert.Empty(Application.OpenForms.OfType<Form>().SelectMany(f => f.Controls.Find("CM02200", true)).Where(c => c.Visible));
        }

        [Fact]
        public void CancellingTheConfirmationLeavesTheRollCallOpen()
        {
            FieldData.FieldCompetition(11105, 0);
            var page = Enter(11105, 1);
            // Cancel is the reply to the confirmation question, so OnClickButtonDetermine writes
            // nothing. ROLLCALLFLG stays 0 and this terminal keeps HOST.
            Field.Answer = DialogResult.Cancel;

            Field.Call(page, "OnClickButtonDetermine");

            Assert.Equal(0, Field.Heat(11105, 1).ROLLCALLFLG);
            Assert.Equal(PrimaryGears.HostName, Field.Heat(11105, 1).HOST);
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void NextHeatWithoutConfirmingUnlocksThisHeatAndLocksTheNext()
        {
            FieldData.FieldCompetition(11108, 0);
            // SecondHeat adds heat 2 to event 1, giving the next-heat button a heat to move to.
            FieldData.SecondHeat(11108, 1);
            var page = Enter(11108, 1);
            // Answering No leaves heat 1 unconfirmed as the page moves on.
            Field.Answer = DialogResult.No;

            Field.Call(page, "btnKumi_Next_Click", null, EventArgs.Empty);

            Assert.True(string.IsNullOrEmpty(Field.Heat(11108, 1).HOST));
            // left without confirming: the roll call of heat 1 is marked not done (RC未)
            Assert.Equal(GenericCodeMap.GroupOf("RollCallState")["Incomplete"].Code, Field.Heat(11108, 1).ROLLCALLFLG);
            // Heat 2 is read with KUMINO 2: its HOST must now be this terminal, and the grid must
            // list only its one athlete.
            var second = ResultRegistration.ExecuteSQL_SEL063a(new SQL_SEL063aParameters { TAIKAINO = 11108, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 2 }).Cast<SQL_SEL063aUnit>().Single();
            Assert.Equal(PrimaryGears.HostName, second.HOST);
            var grid = TestHost.Find<DataGridView>("startDataGridView");
            Assert.Equal(new[] { "跳躍四郎" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value).Split('\n').Last()));
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void TheRunningOrderChosenInCM02201IsWrittenForTheTeam()
        {
            FieldData.FieldCompetition(11106, 0);
            // Event 2 is the team event. The order is edited for the team on row 0 and read back
            // below for lane 3.
            var page = Enter(11106, 2);
            var grid = TestHost.Find<DataGridView>("startDataGridView");
            grid.CurrentCell = grid.Rows[0].Cells[0];

            Field.WithDialog<CM02201.CM02201>(
                () => Field.Call(page, "OnClickButtonEditOrderEntry", null, EventArgs.Empty),
                dialog =>
                {
                    var candidates = Field.Get<DataGridView>(dialog, "leftDataGridView");
                    // The dialog starts with five candidates, all showing 試験クラブ in cell 4.
                    Assert.Equal(5, candidates.Rows.Count);
                    Assert.All(candidates.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("試験クラブ", r.Cells[4].Value));
                    // Rows 0, 1, 2 and 4 are added in that order, leaving out row 3. SOUJUN then
                    // runs 1 to 4, and KYOGISYANO reads 11, 12, 13, 15 in the same order.
                    foreach (int row in new[] { 0, 1, 2, 4 })
                    {
                        candidates.CurrentCell = candidates.Rows[row].Cells[0];
                        Field.Click(Field.Get<Button>(dialog, "buttonAdd"));
                    }
                    Field.Click(Field.Get<Button>(dialog, "buttonOK"));
                });

            var orders = RollCall.ExecuteSQL_SEL0402(new SQL_SEL0402Parameters { TAIKAINO = 11106, KYOGINO = 2, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = 3 }).Cast<SQL_SEL0402Unit>().ToList();
            Assert.Equal(new[] { 1, 2, 3, 4 }, orders.Select(o => o.SOUJUN));
            Assert.Equal(new[] { 11, 12, 13, 15 }, orders.Select(o => o.KYOGISYANO));
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void SearchingABibNumberAddsThatAthleteToTheCandidates()
        {
            FieldData.FieldCompetition(11107, 0);
            var page = Enter(11107, 2);
            var grid = TestHost.Find<DataGridView>("startDataGridView");
            grid.CurrentCell = grid.Rows[0].Cells[0];

            Field.WithDialog<CM02201.CM02201>(
                () => Field.Call(page, "OnClickButtonEditOrderEntry", null, EventArgs.Empty),
                dialog =>
                {
                    var candidates = Field.Get<DataGridView>(dialog, "leftDataGridView");
                    Field.Get<TextBox>(dialog, "searchText").Text = "215";
                    Field.Click(Field.Get<Button>(dialog, "buttonSearch"));
                    // Searching 215 appends 走者15 to the five candidates, making six rows.
                    Assert.Equal(6, candidates.Rows.Count);
                    Assert.Contains(candidates.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[1].Value).Contains("走者15"));

                    Field.Get<TextBox>(dialog, "searchText").Text = "999";
                    Field.Click(Field.Get<Button>(dialog, "buttonSearch"));
                    // A search for 999 finds nobody: the count stays six and 見つかりませんでした is shown.
                    Assert.Equal(6, candidates.Rows.Count);
                    Assert.Contains(Field.Messages, m => m.Contains("見つかりませんでした"));
                    // Setting DialogResult to Cancel closes the dialog without writing an order.
                    dialog.DialogResult = DialogResult.Cancel;
                });
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void OnlyTheRunnerFromOutsideTheTeamIsBlue()
        {
            FieldData.FieldCompetition(11110, 0);
            var page = Enter(11110, 2);
            var grid = TestHost.Find<DataGridView>("startDataGridView");
            grid.CurrentCell = grid.Rows[0].Cells[0];
            // The same opener is used twice, so the second dialog shows the order the first one
            // saved.
            Action open = () => Field.Call(page, "OnClickButtonEditOrderEntry", null, EventArgs.Empty);
            Field.WithDialog<CM02201.CM02201>(open, dialog =>
            {
                var candidates = Field.Get<DataGridView>(dialog, "leftDataGridView");
                Field.Get<TextBox>(dialog, "searchText").Text = "215";
                Field.Click(Field.Get<Button>(dialog, "buttonSearch"));
                // Row 5 is the athlete the search appended, which places that athlete fourth in
                // the order.
                foreach (int row in new[] { 0, 1, 2, 5 })
                {
                    candidates.CurrentCell = candidates.Rows[row].Cells[0];
                    Field.Click(Field.Get<Button>(dialog, "buttonAdd"));
                }
                Field.Click(Field.Get<Button>(dialog, "buttonOK"));
            });

            Field.WithDialog<CM02201.CM02201>(open, dialog =>
            {
                var orders = Field.Get<DataGridView>(dialog, "rightDataGridView");
                // In the reopened dialog only the fourth row, the runner from outside the team, is
                // blue. The three club members are not.
                Assert.Equal(Color.Blue, orders.Rows[3].DefaultCellStyle.ForeColor);
                Assert.Equal(new[] { false, false, false }, orders.Rows.Cast<DataGridViewRow>().Take(3).Select(r => r.DefaultCellStyle.ForeColor == Color.Blue));
                dialog.DialogResult = DialogResult.Cancel;
            });
            PrimaryGears.ShowPage("MN00100");
        }
    }
}
