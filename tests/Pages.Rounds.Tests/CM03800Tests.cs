/*
 * Shows the CM03800 time table over MN01500 or MN01600, as those pages do, and checks its rows,
 * the greying, the sex filter and what a double-clicked round sends back. Open clears the caller's
 * DATA and CM03800's CURRENT_DATA before showing the table, so each test starts without a picked
 * round. DoubleClick selects one row and calls the page's double-click handler directly. A picked
 * round goes back as a ViewRoundData in the caller's DATA, and the caller page becomes current
 * again. A refused or cancelled pick leaves DATA null and CM03800 still shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>タイムテーブル CM03800, shown by MN01500 / MN01600 (ShowPage), picking a round for them.</summary>
    [Collection("database")]
    public class CM03800Tests
    {
        private static DataGridView Open(string caller)
        {
            Rounds.Host();
            PrimaryGears.ShowPage(caller);
            PrimaryGears.GetSharedData("CM03800").Volatilly.SetValue("CURRENT_DATA", null);
            PrimaryGears.GetSharedData(caller).Volatilly.SetValue("DATA", null);
            PrimaryGears.ShowPage("CM03800");
            return TestHost.Find<DataGridView>("dataGridTimeTable");
        }

        private static int RowOf(DataGridView grid, string kyogimei)
        {
            // Single throws when no row, or more than one, starts with the name. StartsWith is
            // needed because the cell holds more text after the event name, separated by a space.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Kyogimei"].Value).StartsWith(kyogimei)).Index;
        }

        private static void DoubleClick(DataGridView grid, int row)
        {
            // Clearing first leaves exactly one selected row: the same row the handler is given in
            // its cell arguments.
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
            Rounds.Call(Rounds.Page(), "OnEventDataGridCellDoubleClick", grid, new DataGridViewCellEventArgs(0, row));
        }

        [Fact]
        public void ARoundDoubleClickedGoesBackToTheCallerAsItsData()
        {
            var grid = Open("MN01500");
            // the competition's first day (today is outside its period), in start-time order
            Assert.Equal(new DateTime(2027, 6, 1), TestHost.Find<DateTimePicker>("dateTimePicker").Value.Date);
            var names = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Kyogimei"].Value)).ToList();
            // Split(' ')[0] drops whatever follows the event name, so only the names and their
            // order are compared.
            Assert.Equal(new[] { "男子100m", "女子100m", "男子走幅跳" }, names.Select(n => n.Split(' ')[0]));

            DoubleClick(grid, RowOf(grid, "男子100m"));

            var data = PrimaryGears.GetSharedData("MN01500").Volatilly["DATA"] as ViewRoundData;
            Assert.NotNull(data);
            Assert.Equal(Rounds.Taikai, data.TAIKAINO);
            Assert.Equal(Rounds.Kyogi100m, data.KYOGINO);
            Assert.Equal(1, data.ROUNDNO);
            Assert.Equal(1, data.KUMINO);
            Assert.Equal("予選", data.ROUNDMEI);
            Assert.Equal("20270601", data.HIDUKE);
            // an unset STARTTIME is taken from the heat's start "0930"
            Assert.Equal(9 * 3600 + 30 * 60, data.STARTTIME);
            Assert.Equal("MN01500", CurrentPageId());
        }

        private static string CurrentPageId()
        {
            return Rounds.Page().PageId;
        }

        [Fact]
        public void AnUngroupedRoundIsRefusedForMN01600AndAskedForMN01500()
        {
            var grid = Open("MN01600");
            Rounds.Messages.Clear();
            // For MN01600 the ungrouped long jump is refused outright with CM03800_MSG02, and the
            // table stays shown.
            DoubleClick(grid, RowOf(grid, "男子走幅跳"));
            Assert.Null(PrimaryGears.GetSharedData("MN01600").Volatilly["DATA"]);
            Assert.Equal("CM03800", CurrentPageId());
            Rounds.Shown("CM03800_MSG02");

            // For MN01500 the same round is only asked about (CM03800_MSG01). Cancel keeps DATA
            // null, and a second double-click with the default OK answer sends the long jump back.
            grid = Open("MN01500");
            Rounds.Messages.Clear();
            Rounds.Answer = DialogResult.Cancel;
            try
            {
                DoubleClick(grid, RowOf(grid, "男子走幅跳"));
            }
            finally
            {
                Rounds.Answer = DialogResult.OK;
            }
            Rounds.Shown("CM03800_MSG01");
            Assert.Null(PrimaryGears.GetSharedData("MN01500").Volatilly["DATA"]);

            Rounds.Messages.Clear();
            DoubleClick(grid, RowOf(grid, "男子走幅跳"));
            Assert.Equal(Rounds.KyogiLongJump, ((ViewRoundData)PrimaryGears.GetSharedData("MN01500").Volatilly["DATA"]).KYOGINO);
        }

        [Fact]
        public void AnUngroupedRoundIsGreyedAndTheOthersAreNot()
        {
            var grid = Open("MN01500");
            // each row keeps its own style (Mono shares RowTemplate.DefaultCellStyle among rows)
            Assert.Equal(System.Drawing.SystemColors.GrayText, grid.Rows[RowOf(grid, "男子走幅跳")].DefaultCellStyle.ForeColor);
            Assert.Equal(System.Drawing.SystemColors.ControlText, grid.Rows[RowOf(grid, "男子100m")].DefaultCellStyle.ForeColor);
        }

        [Fact]
        public void TheSexFilterHidesTheOtherSexesRows()
        {
            var grid = Open("MN01500");
            // Index 2 leaves only 女子100m visible. The other rows stay in the grid, hidden, which
            // is why Visible is filtered on.
            TestHost.Find<ComboBox>("comboBoxSexes").SelectedIndex = 2;
            var visible = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => Convert.ToString(r.Cells["Kyogimei"].Value)).ToList();
            Assert.Equal(new[] { "女子100m" }, visible.Select(n => n.Split(' ')[0]));
            // Put back to the first entry so the filter is not left set.
            TestHost.Find<ComboBox>("comboBoxSexes").SelectedIndex = 0;
        }
    }
}
