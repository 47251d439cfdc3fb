using System;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>CM02200 ロールコール詳細 as the roll-call list opens it: the rows as shown.</summary>
    [Collection("database")]
    public class RollCallScreenTests
    {
        private static CM02200.CM02200 Enter(int taikaino)
        {
            Field.Host();
            Field.Current(taikaino);
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.GetSharedData("CM02200").Volatilly.SetValue("DATA", Field.RollCallData(taikaino, 1));
            PrimaryGears.ShowPage("CM02200");
            Application.DoEvents();
            return TestHost.Find<CM02200.CM02200>("CM02200");
        }

        [Fact]
        public void MarkingOneAthleteAbsentGreysOnlyThatRow()
        {
            FieldData.FieldCompetition(11121, 0);
            var page = Enter(11121);
            var grid = TestHost.Find<DataGridView>("startDataGridView");
            grid.CurrentCell = grid.Rows[1].Cells[0];

            Field.Call(page, "OnDoubleClickMainGridCell", grid, new DataGridViewCellEventArgs(0, 1));

            Assert.Equal(SystemColors.GrayText, grid.Rows[1].DefaultCellStyle.ForeColor);
            Assert.Equal(SystemColors.ControlText, grid.Rows[0].DefaultCellStyle.ForeColor);
            Assert.Equal(SystemColors.ControlText, grid.Rows[2].DefaultCellStyle.ForeColor);
            PrimaryGears.ShowPage("MN00100");
        }
    }
}
