/*
 * Checks CM02200 as it is drawn. Enter opens event 1 through RollCallTests.Enter and then lets
 * pending window messages run before the caller inspects the grid. One test marks the second
 * athlete absent and expects only that row in GrayText. The other shows the host form, opens and
 * leaves the roll call twice, and searches the part of the current log written during the test for
 * a NullReferenceException.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>CM02200 ロールコール詳細 as the roll-call list opens it: the rows as shown, and leaving and opening it again.</summary>
    [Collection("database")]
    public class RollCallScreenTests
    {
        private static CM02200.CM02200 Enter(int taikaino)
        {
            var page = RollCallTests.Enter(taikaino, 1);
            Application.DoEvents();
            return page;
        }

        [Fact]
        public void MarkingOneAthleteAbsentGreysOnlyThatRow()
        {
            FieldData.FieldCompetition(11121, 0);
            var page = Enter(11121);
            var grid = TestHost.Find<DataGridView>("startDataGridView");
            grid.CurrentCell = grid.Rows[1].Cells[0];

            // Row 1 holds the second lane; one double-click sets it absent, the same toggle
            // RollCallTests checks through SYUKKETU.
            Field.Call(page, "OnDoubleClickMainGridCell", grid, new DataGridViewCellEventArgs(0, 1));

            Assert.Equal(SystemColors.GrayText, grid.Rows[1].DefaultCellStyle.ForeColor);
            Assert.Equal(SystemColors.ControlText, grid.Rows[0].DefaultCellStyle.ForeColor);
            Assert.Equal(SystemColors.ControlText, grid.Rows[2].DefaultCellStyle.ForeColor);
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void LeavingAndOpeningTheRollCallAgainLogsNoError()
        {
            FieldData.FieldCompetition(11122, 0);
            // The log file is named with the current yyyyMMdd. Its length before the test is kept
            // so that only bytes appended by this test are searched. A missing file counts as
            // length 0.
            string path = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            long before = File.Exists(path) ? new FileInfo(path).Length : 0;

            // on the screen, as the program shows it: the grid's handle goes and comes with the page
            Form host = Field.Host();
            host.Show();
            try
            {
                Enter(11122);
                PrimaryGears.ShowPage("MN00100");
                Application.DoEvents();
                Enter(11122);
                PrimaryGears.ShowPage("MN00100");
                Application.DoEvents();
            }
            finally
            {
                // Hiding the host in finally keeps a failing run from leaving the form on screen
                // for later tests.
                host.Hide();
            }

            byte[] log = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
            // Only the bytes appended since the start are decoded as UTF-8 and searched.
            Assert.DoesNotContain("NullReferenceException", Encoding.UTF8.GetString(log, (int)before, log.Length - (int)before));
        }
    }
}
