/*
 * Runs CM02900 with its photo-finish device behind a DeviceStandIn on a temp link. Each test uses
 * its own competition number and link. For each test, a mission profile is written and loaded, one
 * heat is created, and the competition is made current. DATA is set before CM02900 is shown, and
 * the device then sends a telegram. The wind test checks the wind box and every lane's stored
 * wind, including an overwrite confirmed with Yes. The time test checks that a lane time lands in
 * that lane's grid row. In finally, both tests return to MN00100.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM02900 with its timing device: the photo-finish device ([Track] NMF1000) is a windgauge.py stand-in on
    /// a pseudo-terminal; its wind telegram fills the wind box (+1.23 rounded up to +1.3), and a later different
    /// reading accepted with はい is stored as every lane's wind. TAIKAINO 9905.
    /// The same device sends a lane time, which lands in that lane's row. TAIKAINO 9941.
    /// </summary>
    [Collection("database")]
    public class CM02900DeviceTests
    {
        [Fact]
        public void ThePhotoFinishWindReadingFillsTheWind()
        {
            string link = Path.Combine(Path.GetTempPath(), "dradebex-track-9905");
            using (var device = new DeviceStandIn("windgauge.py", link))
            {
                TrackHost.Create();
                string path = Path.Combine(Path.GetTempPath(), "dradebex-track-mission-9905.ini");
                // NMF1000 as the Track device type binds the page's timing device to this link.
                File.WriteAllText(path, "[Track]\r\nType=NMF1000\r\nComPort=" + link + "\r\n");
                PrimaryGears.MissionSettings.ReadProfile(path);
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try
                {
                    TrackData.OneHeat(9905, TrackData.Sprint, "男子100m");
                    // Makes competition 9905 the current one, so the page works on the heat just
                    // created.
                    CompetitionBundler.Current.Update("試験記録会9905", 9905, 0, "20270501", "20270502");
                    PrimaryGears.ShowPage("MN00100");
                    // DATA is set between the two ShowPage calls, so CM02900 finds heat 1, 1 when
                    // it opens.
                    PrimaryGears.GetSharedData("CM02900").Volatilly.SetValue("DATA", TrackData.Heat(1, 1));
                    PrimaryGears.ShowPage("CM02900");
                    // Lets the page finish loading before the first telegram arrives.
                    Application.DoEvents();

                    device.Send("+1.23");

                    Assert.True(DeviceStandIn.WaitFor(() => TestHost.Find<TextBox>("inputWind").Text == "+1.3"));
                    // One telegram sets the wind on all three lanes.
                    Assert.Equal(new[] { "+1.3", "+1.3", "+1.3" }, CM02900Tests.Lanes(9905).Select(u => u.EXTEND1));

                    // Set up before the second telegram, since +0.83 rounds to +0.9. That differs
                    // from the stored +1.3, so the page asks before overwriting.
                    var overwrite = Dialogs.Answer(DialogResult.Yes);
                    device.Send("+0.83");
                    Assert.True(DeviceStandIn.WaitFor(() => TestHost.Find<TextBox>("inputWind").Text == "+0.9"));
                    Assert.Contains("上書きしますか", overwrite.Seen);
                    Assert.Equal(new[] { "+0.9", "+0.9", "+0.9" }, CM02900Tests.Lanes(9905).Select(u => u.EXTEND1));
                }
                finally
                {
                    // Leaving for MN00100 closes CM02900 even when an assertion fails, so the next
                    // test starts from the menu.
                    PrimaryGears.ShowPage("MN00100");
                    TrackData.Settings();
                }
            }
        }

        [Fact]
        public void ATimeTelegramFillsTheLanesRecord()
        {
            string link = Path.Combine(Path.GetTempPath(), "dradebex-track-9941");
            using (var device = new DeviceStandIn("windgauge.py", link))
            {
                TrackHost.Create();
                string path = Path.Combine(Path.GetTempPath(), "dradebex-track-mission-9941.ini");
                File.WriteAllText(path, "[Track]\r\nType=NMF1000\r\nComPort=" + link + "\r\n");
                PrimaryGears.MissionSettings.ReadProfile(path);
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try
                {
                    TrackData.OneHeat(9941, TrackData.Sprint, "男子100m");
                    CompetitionBundler.Current.Update("試験記録会9941", 9941, 0, "20270501", "20270502");
                    PrimaryGears.ShowPage("MN00100");
                    PrimaryGears.GetSharedData("CM02900").Volatilly.SetValue("DATA", TrackData.Heat(1, 1));
                    PrimaryGears.ShowPage("CM02900");
                    Application.DoEvents();

                    // The telegram names lane 2 and a time of 0 minutes, 10 seconds and 312
                    // milliseconds.
                    device.Send("Lane=2,Number=102,Minutes=0,Seconds=10,Milliseconds=312");

                    var grid = TestHost.Find<DataGridView>("dataGridMain");
                    // 10.312 s is shown as 10.32, rounded up to hundredths. WaitFor is needed
                    // because the row fills only after the telegram is processed.
                    Assert.True(DeviceStandIn.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => "2".Equals(r.Cells["colLane"].Value?.ToString()) && "10.32".Equals(r.Cells["colKiroku"].Value?.ToString()))));
                }
                finally
                {
                    PrimaryGears.ShowPage("MN00100");
                    TrackData.Settings();
                }
            }
        }
    }
}
