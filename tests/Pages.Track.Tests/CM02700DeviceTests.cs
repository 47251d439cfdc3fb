/*
 * Runs CM02700 with a distance meter and a wind gauge each behind a DeviceStandIn on its own link
 * path, and checks that their readings reach KIROKU and KAZE. A mission profile written to a temp
 * file names the two links. The shared data is the same as in CM02700Tests.Enter, except that
 * DEVICE and WINDDEVICE are true. A UI timer waits for the dialog to open, sends the distance and
 * then the wind, and lets the dialog close by itself.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM02700 with its devices: the distance meter ([JumpDistance]) and the wind gauge ([FieldWind])
    /// of a long jump are windgauge.py stand-ins on pseudo-terminals named in Mission.ini.
    /// </summary>
    [Collection("database")]
    public class CM02700DeviceTests
    {
        [Fact]
        public void TheMeterAndGaugeReadingsAreRegistered()
        {
            // The 9260 suffix keeps these link and profile paths apart from those of the other
            // device tests.
            string meterLink = Path.Combine(Path.GetTempPath(), "dradebex-meter-9260");
            string windLink = Path.Combine(Path.GetTempPath(), "dradebex-wind-9260");
            using (var meter = new DeviceStandIn("windgauge.py", meterLink))
            using (var gauge = new DeviceStandIn("windgauge.py", windLink))
            {
                TrackHost.Create();
                string path = Path.Combine(Path.GetTempPath(), "dradebex-track-mission-9260.ini");
                // Binds JumpDistance to the meter link and FieldWind to the gauge link.
                // ReadProfile must run before the dialog opens, since the dialog reads these
                // settings then.
                File.WriteAllText(path, "[Field]\r\nComment=NM\r\n[RecordJudgment]\r\nJumpOfLength=0\r\n[JumpDistance]\r\nType=DISTANCE\r\nComPort=" + meterLink +
                    "\r\n[FieldWind]\r\nType=WINDGAUGE\r\nComPort=" + windLink + "\r\n");
                PrimaryGears.MissionSettings.ReadProfile(path);
                // Installs a Windows Forms synchronization context on the test thread, so code
                // that captures SynchronizationContext.Current posts back to this thread's message
                // loop.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                SharedData data = PrimaryGears.GetSharedData("CM02700");
                data.Volatilly.SetValue("KIROKU", 0m);
                data.Volatilly.SetValue("KAZE", string.Empty);
                // Both device flags are true here, unlike in Enter, so the dialog takes its
                // distance and wind from the devices.
                data.Volatilly.SetValue("WINDDEVICE", true);
                data.Volatilly.SetValue("KAZEFLG", true);
                data.Volatilly.SetValue("AUTO", false);
                data.Volatilly.SetValue("DEVICE", true);
                data.Volatilly.SetValue("SIGISU", 1);
                data.Volatilly.SetValue("NUMBER", "101");
                data.Volatilly.SetValue("NUMBER_DISPINFO", "101");
                data.Volatilly.SetValue("KYOGISYAMEI_DISPINFO", "試験一郎");
                data.Volatilly.SetValue("LANE_DISPINFO", "1");
                data.Volatilly.SetValue("LANE", "   1");
                data.Volatilly.SetValue("SYUMOKUKUBUN", 6);   // long jump: distance and wind

                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<CM02700.CM02700>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    timer.Stop();
                    // the distance first (the page waits on the wind box), then the wind registers both
                    meter.Send("7.10");
                    // The wind is sent only once the metres box shows 7, so the two readings
                    // arrive in the order the page expects.
                    DeviceStandIn.WaitFor(() => form.Controls.Find("textBoxM", true).Single().Text == "7");
                    gauge.Send("+1.2");
                    // If the dialog has not closed itself in time, it is closed here so that
                    // ShowDialog returns and the assertions fail instead of hanging.
                    if (!DeviceStandIn.WaitFor(() => !form.Visible)) form.Close();
                };
                timer.Start();
                try
                {
                    PrimaryGears.ShowDialog("CM02700");
                }
                finally
                {
                    timer.Stop();
                    // In finally, so it also runs when the dialog throws.
                    TrackData.Settings();
                }

                // The reading 7.10 m comes back as 710 centimetres.
                Assert.Equal(710m, System.Convert.ToDecimal(data.Volatilly["KIROKU"]));
                Assert.Equal("+1.2", System.Convert.ToString(data.Volatilly["KAZE"]));
            }
        }
    }
}
