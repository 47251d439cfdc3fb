/*
 * Walks the roll-call list MN00800 for competition 11109. After seeding and making the competition
 * current, the test shows the menu and then the list. It checks that the list has two rows and
 * that the 男子走高跳 heat reads 未. It then double-clicks that heat into CM02200 and confirms there.
 * Opening takes the heat's HOST for this terminal, confirming sets ROLLCALLFLG to 1, and the list
 * shown afterwards reads RC済.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// MN00800 ロールコール: the day's heats with their roll-call state; a heat opens CM02200.
    /// </summary>
    [Collection("database")]
    public class RollCallListTests
    {
        [Fact]
        public void AHeatChosenInTheListOpensItsRollCallAndComesBackConfirmed()
        {
            FieldData.FieldCompetition(11109, 0);
            Field.Host();
            Field.Current(11109);
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.ShowPage("MN00800");

            var list = TestHost.Find<DataGridView>("eventDataGrid");
            var row = list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["kyogimei"].Value) == "男子走高跳");
            Assert.Equal(2, list.Rows.Count);
            Assert.Equal("未", row.Cells["rollcall"].Value);

            list.CurrentCell = row.Cells[0];
            // CurrentCell is set as well as the event's row index, so the handler sees the same
            // row whichever one it reads.
            Field.Call(TestHost.Find<MN00800.MN00800>("MN00800"), "OnEventDataGridCellDoubleClick", list, new DataGridViewCellEventArgs(0, row.Index));

            var page = TestHost.Find<CM02200.CM02200>("CM02200");
            var lanes = TestHost.Find<DataGridView>("startDataGridView");
            // Cell 2 can hold several lines, so only its last line is compared. The three names
            // are expected in grid order.
            Assert.Equal(new[] { "跳躍一郎", "跳躍二郎", "跳躍三郎" }, lanes.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value).Split('\n').Last()));
            Assert.Equal(PrimaryGears.HostName, Field.Heat(11109, 1).HOST);

            Field.Call(page, "OnClickButtonDetermine");

            Assert.Equal(1, Field.Heat(11109, 1).ROLLCALLFLG);
            // The list is looked up again after CM02200 hands back, so the check reads the grid
            // now shown rather than the earlier reference.
            list = TestHost.Find<DataGridView>("eventDataGrid");
            row = list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["kyogimei"].Value) == "男子走高跳");
            Assert.Equal("RC済", row.Cells["rollcall"].Value);
            PrimaryGears.ShowPage("MN00100");
        }
    }
}
