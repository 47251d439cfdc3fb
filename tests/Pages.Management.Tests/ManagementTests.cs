/*
 * Drives the management pages in the shown host and checks what they do to the database and the
 * grids. Each test writes its data through ManagementHost under its own competition number, shows
 * the page with PrimaryGears.ShowPage, and pumps messages so the page can load its list. It then
 * selects a row or heat and runs a host function by caption, while an Answer timer replies to the
 * message boxes. The tests share the "database" xUnit collection, so they do not run in parallel
 * with other tests in that collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// MN00300 (競技会基本情報), MN00700 (競技会開始・終了) and MN00900 (結果登録) as the host shows them.
    /// </summary>
    [Collection("database")]
    public class ManagementTests
    {
        /// <summary>
        /// Finds the one row that has a cell whose text equals text. SingleOrDefault throws if two
        /// rows match, and when no row matches, the assert message lists every row's cells for
        /// diagnosis.
        /// </summary>
        private static DataGridViewRow RowOf(DataGridView grid, string text)
        {
            var row = grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => r.Cells.Cast<DataGridViewCell>().Any(c => System.Convert.ToString(c.Value) == text));
            Assert.True(row != null, "no row " + text + " in: " + string.Join(" / ", grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => System.Convert.ToString(c.Value))))));
            return row;
        }

        [Fact]
        public void MN00700OpensTheSelectedCompetition()
        {
            ManagementHost.Create();
            ManagementHost.Competition(16001, 0);
            // DoEvents lets the newly shown page finish loading its list before the grid is
            // searched.
            PrimaryGears.ShowPage("MN00700");
            Application.DoEvents();
            var grid = TestHost.Find<DataGridView>("dataGridView1");
            // Setting CurrentCell selects the competition's row, which is the row the page
            // function acts on.
            grid.CurrentCell = RowOf(grid, "試験競技会16001").Cells[0];
            Application.DoEvents();

            var seen = new List<string>();
            var timer = ManagementHost.Answer(DialogResult.Yes, seen);
            // The function asks before changing state, and the timer answers Yes so the call goes
            // through.
            ManagementHost.Call(grid, "開催");
            timer.Stop();

            Assert.Equal(1, ManagementHost.Read(16001).TAIKAIFLG);   // CompetitionState Opened
            // The status is read from the last cell of the row, which the page refreshes after
            // opening.
            Assert.Contains("開催中", System.Convert.ToString(RowOf(grid, "試験競技会16001").Cells.Cast<DataGridViewCell>().Last().Value));

            // 終了 closes it again (only one competition can be open at a time)
            timer = ManagementHost.Answer(DialogResult.Yes, seen);
            ManagementHost.Call(grid, "終了");
            timer.Stop();
            // After 終了 the flag moves from 1 to 2.
            Assert.Equal(2, ManagementHost.Read(16001).TAIKAIFLG);
        }

        [Fact]
        public void MN00700LeavesTheStateWhenTheUserSaysNo()
        {
            ManagementHost.Create();
            ManagementHost.Competition(16002, 0);
            PrimaryGears.ShowPage("MN00700");
            Application.DoEvents();
            var grid = TestHost.Find<DataGridView>("dataGridView1");
            grid.CurrentCell = RowOf(grid, "試験競技会16002").Cells[0];
            Application.DoEvents();

            var seen = new List<string>();
            var timer = ManagementHost.Answer(DialogResult.No, seen);
            ManagementHost.Call(grid, "開催");
            timer.Stop();

            // A question was shown and answered No, so TAIKAIFLG keeps the 0 it was written with.
            Assert.NotEmpty(seen);
            Assert.Equal(0, ManagementHost.Read(16002).TAIKAIFLG);
        }

        [Fact]
        public void MN00300DeletesTheSelectedCompetitionAfterTwoYes()
        {
            ManagementHost.Create();
            ManagementHost.Competition(16011, 0);
            ManagementHost.Competition(16012, 0);
            PrimaryGears.ShowPage("MN00300");
            Application.DoEvents();
            var grid = TestHost.Find<DataGridView>("dataGridView1");
            grid.CurrentCell = RowOf(grid, "試験競技会16011").Cells[0];
            Application.DoEvents();

            var seen = new List<string>();
            var timer = ManagementHost.Answer(DialogResult.Yes, seen);
            ManagementHost.Call(grid, "削除");
            timer.Stop();
            Application.DoEvents();

            // The delete needs two Yes answers. The count is at least two because the timer
            // answers any further box too.
            Assert.True(seen.Count >= 2, "questions: " + seen.Count);
            // The competition row is gone from the table as well as from the grid, while the
            // neighbouring competition 16012 stays in both.
            Assert.Null(ManagementHost.Read(16011));
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => System.Convert.ToString(c.Value) == "試験競技会16011"));
            Assert.NotNull(RowOf(grid, "試験競技会16012"));
            Assert.NotNull(ManagementHost.Read(16012));
        }

        [Fact]
        public void MN00900ListsTheHeatsOfTheCurrentCompetition()
        {
            ManagementHost.Create();
            ManagementHost.OneHeat(16021);
            // Makes the new competition the current one before MN00900 is shown.
            CompetitionBundler.Current.Update("試験競技会16021", 16021, 0, "20270501", "20270502");
            // The host switches to MN00100 and then to MN00900 only after the current competition
            // has been set.
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.ShowPage("MN00900");
            Application.DoEvents();

            var grid = TestHost.Find<DataGridView>("eventDataGrid");
            // OneHeat writes one round with one heat, so exactly one row is expected.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Contains(grid.Rows[0].Cells.Cast<DataGridViewCell>(), c => System.Convert.ToString(c.Value).Contains("男子100m"));
        }
    
        /// <summary>
        /// Calls the page's private double-click handler through reflection, passing grid cell
        /// event args for row 0. If the handler is renamed, GetMethod returns null and the Invoke
        /// line throws.
        /// </summary>
        private static void DoubleClickFirstHeat()
        {
            var grid = TestHost.Find<DataGridView>("eventDataGrid");
            grid.Rows[0].Selected = true;
            var page = ManagementHost.Page(grid);
            page.GetType().GetMethod("OnEventDataGridCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(page, new object[] { grid, new DataGridViewCellEventArgs(4, 0) });
            Application.DoEvents();
        }

        [Fact]
        public void MN00900OpensTheTrackResultPageWithTheHeat()
        {
            Form host = ManagementHost.Create();
            ManagementHost.OneHeat(16031);
            CompetitionBundler.Current.Update("試験競技会16031", 16031, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.ShowPage("MN00900");
            Application.DoEvents();

            var seen = new List<string>();
            var timer = ManagementHost.Answer(DialogResult.OK, seen);
            DoubleClickFirstHeat();
            timer.Stop();

            // Opening a complete heat switches the host to CM02900. The answered messages go into
            // the failure text to show why it did not.
            Assert.True(((MiteVio.DRADEBEX.CoreGadgets.PageBuilder.IPage)ManagementHost.Shown(host)).PageId == "CM02900", "messages: " + string.Join(" / ", seen));
            // CM02900 receives the heat key through its shared data, and 1, 6 and 1 are the
            // KYOGINO, Final and KUMINO that OneHeat writes.
            var data = (MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.MN00900AndSomeData)PrimaryGears.GetSharedData("CM02900").Volatilly.GetValue("DATA");
            Assert.Equal(1, data.KYOGINO);
            Assert.Equal(6, data.ROUNDNO);
            Assert.Equal(1, data.KUMINO);
        }

        [Fact]
        public void MN00900KeepsAHeatWhoseGroupingIsNotComplete()
        {
            Form host = ManagementHost.Create();
            // KUMIWAKEFLG 1 instead of the default 2. The double click then shows a message,
            // answered OK, and the host stays on MN00900.
            ManagementHost.OneHeat(16032, 1);
            CompetitionBundler.Current.Update("試験競技会16032", 16032, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.ShowPage("MN00900");
            Application.DoEvents();

            var seen = new List<string>();
            var timer = ManagementHost.Answer(DialogResult.OK, seen);
            DoubleClickFirstHeat();
            timer.Stop();

            Assert.Equal("MN00900", ((MiteVio.DRADEBEX.CoreGadgets.PageBuilder.IPage)ManagementHost.Shown(host)).PageId);
            Assert.NotEmpty(seen);
        }

        [Fact]
        public void MN00900ReleasesTheDecisionOfTheSelectedHeat()
        {
            ManagementHost.Create();
            // The heat is written with KYOGIFLG 1 on both the round and the heat.
            ManagementHost.OneHeat(16041, 2, 1);   // EventState Completed (確定)
            CompetitionBundler.Current.Update("試験競技会16041", 16041, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.ShowPage("MN00900");
            Application.DoEvents();
            var grid = TestHost.Find<DataGridView>("eventDataGrid");
            grid.Rows[0].Selected = true;

            var seen = new List<string>();
            var timer = ManagementHost.Answer(DialogResult.OK, seen);
            ManagementHost.Call(grid, "確定解除");
            timer.Stop();

            Assert.True(seen.Count >= 1, "no question");
            // Reads the heat row back to check the flag the release left on it.
            var heat = ResultRegistration.ExecuteSQL_SEL0605(new SQL_SEL0605Parameters { TAIKAINO = 16041, KYOGINO = 1, SUBNO = 0, ROUNDNO = ManagementHost.Final, KUMINO = 1 }).Items[0];
            Assert.True(heat.KYOGIFLG == 7, "KYOGIFLG " + heat.KYOGIFLG + "; messages: " + string.Join(" / ", seen));   // EventState UnderDiscussion
        }

        /// <summary>
        /// Builds a heat with the given KYOGIFLG and its three times, makes it current, shows
        /// MN00900 with the heat selected, runs 記録削除 answering OK to every box, and returns the
        /// answered messages.
        /// </summary>
        private static List<string> DeleteRecords(int taikai, int kyogiflg)
        {
            ManagementHost.Create();
            ManagementHost.OneHeat(taikai, 2, kyogiflg);
            ManagementHost.Results(taikai);
            CompetitionBundler.Current.Update("試験競技会" + taikai, taikai, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.ShowPage("MN00900");
            Application.DoEvents();
            var grid = TestHost.Find<DataGridView>("eventDataGrid");
            grid.Rows[0].Selected = true;

            var seen = new List<string>();
            var timer = ManagementHost.Answer(DialogResult.OK, seen);
            ManagementHost.Call(grid, "記録削除");
            timer.Stop();
            return seen;
        }

        [Fact]
        public void MN00900DeletesTheRecordsOfTheSelectedHeat()
        {
            var seen = DeleteRecords(16051, 0);

            // Lane 2 held 10.31 before the delete, so a value of zero or less shows its record was
            // removed.
            Assert.True(ManagementHost.Kiroku(16051, 2) <= 0, "KIROKU " + ManagementHost.Kiroku(16051, 2) + "; messages: " + string.Join(" / ", seen));
        }

        [Fact]
        public void MN00900KeepsTheRecordsOfADecidedHeat()
        {
            // KYOGIFLG 1 marks the heat as decided.
            var seen = DeleteRecords(16052, 1);   // EventState Completed: 確定解除 comes first

            Assert.Equal(10.31m, ManagementHost.Kiroku(16052, 2));
            // A decided heat keeps lane 2's 10.31, and one of the messages says the request was
            // not processed.
            Assert.Contains(seen, m => m.Contains("処理されませんでした"));
        }

        [Fact]
        public void MN00300CreatesTheCompetitionEnteredInCM00800()
        {
            ManagementHost.Create();
            ManagementHost.Competition(16990, 0);   // the new one takes the next number, 16991
            PrimaryGears.ShowPage("MN00300");
            Application.DoEvents();
            var grid = TestHost.Find<DataGridView>("dataGridView1");

            // Waits for the CM00800 dialog that 新規 opens, types the name and dates into it, and
            // presses OK.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<MN00300.CM00800>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopped inside the tick so the dialog is filled only once, even though the timer
                // would tick again while it closes.
                timer.Stop();
                form.Controls.Find("textBoxTAIKAIMEI", true).Single().Text = "試験競技会16061";
                form.Controls.Find("textBoxKAISI", true).Single().Text = "2027/06/01";
                form.Controls.Find("textBoxSYURYO", true).Single().Text = "2027/06/02";
                ((Button)form.Controls.Find("buttonOK", true).Single()).PerformClick();
            };
            timer.Start();
            ManagementHost.Call(grid, "新規");
            // Stopped again in case the dialog never appeared and the tick never stopped the
            // timer.
            timer.Stop();
            Application.DoEvents();

            Assert.NotNull(RowOf(grid, "試験競技会16061"));
            var created = CompetitionRegistration.ExecuteSQL_SEL0701().Single(u => u.TAIKAIMEI == "試験競技会16061");
            // The date typed with slashes is stored without separators.
            Assert.Equal("20270601", created.KAISI);
        }

        [Fact]
        public void MN00700DoesNothingOnOpenWhenNoCompetitionIsListed()
        {
            ManagementHost.Create();
            // no competition at all: the rows are removed in a transaction that is rolled back
            DataAccessClient.BeginTransaction();
            try
            {
                DataAccessClient.ExecuteRawQueryForModification(new System.Data.SqlClient.SqlCommand("DELETE FROM TBL_TAIKAI"));
                // Built directly rather than through ShowPage, so this page reads its list inside
                // the transaction and finds it empty. Page(grid) still finds it because the grid
                // lies inside it.
                var page = new MN00700.MN00700();   // a page opened now, its list read empty
                var grid = (DataGridView)page.Controls.Find("dataGridView1", true).Single();
                Assert.Empty(grid.Rows);
                var seen = new List<string>();
                var timer = ManagementHost.Answer(DialogResult.Yes, seen);
                var thrown = Record.Exception(() => ManagementHost.Call(grid, "開催"));
                timer.Stop();
                // With no row to act on, 開催 must neither throw nor ask anything.
                Assert.Null(thrown);
                Assert.Empty(seen);
            }
            finally
            {
                // Rolling back restores every TBL_TAIKAI row the DELETE removed, including those
                // of other tests.
                DataAccessClient.Rollback();
            }
        }
    }
}
