/*
 * Exercises the road race's overall page CM05200, the checkpoint page CM05201 and the passing-time
 * dialog CM05600 on the event Road seeds. The tests check the locks the pages write into TBL_KUMI
 * and TBL_RESULT_LAP, and the seconds CM05600 stores in TBL_RESULT_SIGI. Each page test opens
 * through Road.Open with DATA built by Road.Data, selects a runner by typed number and fills the
 * dialog's hour, minute and second boxes; the last test calls the dialog's OK handler directly.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>CM05200 (ロード・道路競歩_総合関門), CM05201 (現地) and the passing-time dialog CM05600.</summary>
    [Collection("database")]
    public class RoadRaceTests
    {
        private static object SigiKiroku(int kyogino, int lane, int lapno)
        {
            // Here the checkpoint's lap number is used as SIGINO, so each checkpoint has its own
            // row per lane.
            return Road.Scalar("SELECT KIROKU FROM TBL_RESULT_SIGI WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LANE = @p2 AND SIGINO = @p3", Road.Taikai, kyogino, lane, lapno);
        }

        [Fact]
        public void CM05200_OpenLocksTheHeatAndListsTheCheckpoints()
        {
            IPage page = Road.Open("CM05200", Road.Data(Road.KyogiRoad, 9, 0, 0, ""));

            Assert.Equal("CM05200", page.PageId);
            // Opening the page writes KINOUFLG 2 and this machine's host name into heat 1.
            Assert.Equal(2, Convert.ToInt32(Road.Scalar("SELECT KINOUFLG FROM TBL_KUMI WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND KUMINO = 1", Road.Taikai, Road.KyogiRoad)));
            Assert.Equal(PrimaryGears.HostName, Convert.ToString(Road.Scalar("SELECT HOST FROM TBL_KUMI WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND KUMINO = 1", Road.Taikai, Road.KyogiRoad)));
            DataGridView main = TestHost.Find<DataGridView>("dataGridMain");
            Assert.Equal(3, main.Rows.Count);
            // Column 6's header names the 5km checkpoint.
            Assert.Contains("5km", main.Columns[6].HeaderText);
        }

        [Fact]
        public void CM05200_CheckpointPassingTimeThroughCM05600IsWritten()
        {
            IPage page = Road.Open("CM05200", Road.Data(Road.KyogiRoad, 9, 0, 0, ""));
            // View mode 1 shows the checkpoint panel, whose left grid lists Road's two
            // checkpoints.
            TestHost.Find<ComboBox>("comboBoxViewMode").SelectedIndex = 1;
            Application.DoEvents();
            Assert.True(TestHost.Find<Panel>("panelSub").Visible);
            DataGridView left = TestHost.Find<DataGridView>("dataGridSubLeft");
            Assert.Equal(2, left.Rows.Count);
            // Selecting a row of the left grid picks that checkpoint. DoEvents lets the selection
            // handler run before the lock is read.
            left.Rows[0].Selected = true;
            Application.DoEvents();
            // the first checkpoint (5km) is chosen and locked for this host in TBL_RESULT_LAP
            Assert.Equal(PrimaryGears.HostName, Convert.ToString(Road.Scalar("SELECT HOST FROM TBL_RESULT_LAP WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LAPNO = @p2", Road.Taikai, Road.KyogiRoad, Road.LapA)));

            // 1302 is the runner whose time lands in lane 2, as the last assertion shows.
            TestHost.Find<TextBox>("inputNumber").Text = "1302";
            Road.WithDialog<CM05600.CM05600>(() => Road.Call(page, "OnClickButtonInputKiroku", null, EventArgs.Empty), dialog =>
            {
                Assert.Equal("1302", Road.Find<Label>(dialog, "viewNumber").Text);
                // 0:16:30 is 16 × 60 + 30 = 990 seconds.
                Road.Find<TextBox>(dialog, "textBoxHour").Text = "0";
                Road.Find<TextBox>(dialog, "textBoxMin").Text = "16";
                Road.Find<TextBox>(dialog, "textBoxSec").Text = "30";
                Road.Find<Button>(dialog, "buttonOK").PerformClick();
            });

            Assert.Equal(990m, Convert.ToDecimal(SigiKiroku(Road.KyogiRoad, 2, Road.LapA)));
        }

        [Fact]
        public void CM05201_OpenLocksTheLapAndEntersAPassingTime()
        {
            IPage page = Road.Open("CM05201", Road.Data(Road.KyogiRoad, 9, 2, Road.LapB, "10km"));

            Assert.Equal("CM05201", page.PageId);
            Assert.Equal(PrimaryGears.HostName, Convert.ToString(Road.Scalar("SELECT HOST FROM TBL_RESULT_LAP WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LAPNO = @p2", Road.Taikai, Road.KyogiRoad, Road.LapB)));
            Assert.Equal(3, TestHost.Find<DataGridView>("dataGridMain").Rows.Count);

            // With no row selected, the typed number 1303 alone chooses the runner, who is in lane
            // 3.
            TestHost.Find<DataGridView>("dataGridMain").ClearSelection();
            TestHost.Find<TextBox>("inputNumber").Text = "1303";
            Road.WithDialog<CM05600.CM05600>(() => Road.Call(page, "OnClickButtonInputKiroku", null, EventArgs.Empty), dialog =>
            {
                // The hour box is left as the dialog has it. 33:05 is stored as 33 × 60 + 5 = 1985
                // seconds.
                Road.Find<TextBox>(dialog, "textBoxMin").Text = "33";
                Road.Find<TextBox>(dialog, "textBoxSec").Text = "5";
                Road.Find<Button>(dialog, "buttonOK").PerformClick();
            });

            Assert.Equal(1985m, Convert.ToDecimal(SigiKiroku(Road.KyogiRoad, 3, Road.LapB)));
        }

        [Fact]
        public void CM05600_RefusesMinutesOutOfRangeAndKeepsTheDialogOpen()
        {
            Road.Host();
            var dialog = new CM05600.CM05600();
            // 60 in the minutes box is out of range.
            Road.Find<TextBox>(dialog, "textBoxMin").Text = "60";
            Road.Messages.Clear();
            // KIROKU is seeded with 0 so that a refused entry can be told apart from a written
            // one.
            PrimaryGears.GetSharedData("CM05600").Volatilly.SetValue("KIROKU", 0m);

            // The handler is called directly on a dialog that is never shown.
            Road.Call(dialog, "OnClickButtonOK", null, EventArgs.Empty);
            Assert.Equal(DialogResult.None, dialog.DialogResult);
            Assert.Contains(Road.Messages, m => m.Contains("CM05600_MSG00"));
            Assert.Equal(0m, Convert.ToDecimal(PrimaryGears.GetSharedData("CM05600").Volatilly["KIROKU"]));

            // blank boxes count as 0
            Road.Find<TextBox>(dialog, "textBoxMin").Text = "";
            Road.Find<TextBox>(dialog, "textBoxHour").Text = "1";
            // Hour 1 with blank minutes and seconds gives 1 × 3600 = 3600 seconds.
            Road.Call(dialog, "OnClickButtonOK", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(3600m, Convert.ToDecimal(PrimaryGears.GetSharedData("CM05600").Volatilly["KIROKU"]));
        }
    }
}
