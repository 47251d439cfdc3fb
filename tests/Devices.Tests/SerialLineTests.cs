/*
 * Checks that once a SerialConnection on the gauge's link is closed and a new one is opened on the
 * same link, a reading reaches only the new connection's handler, parsed into Sign, Meters and
 * Centis.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>The framework's serial line (OuterDeviceControl) against the wind-gauge stand-in's pseudo-terminal.</summary>
    public class SerialLineTests
    {
        [Fact]
        public void AReadingAfterReopeningReachesOnlyTheNewConnection()
        {
            // as MN01000's INI読込 does: the port is closed and opened again by a new connection
            string link = Path.Combine(Path.GetTempPath(), "dradebex-gauge-" + Guid.NewGuid().ToString("N"));
            using (var gauge = new DeviceStandIn("windgauge.py", link))
            {
                var got = new List<string>();
                var first = new SerialConnection();
                first.DataReceived += r => got.Add("first");
                // The first connection is opened and closed before the second opens. If its
                // handler were still attached, it would add "first" to the list.
                first.Open("WIND", link);
                first.Close();
                var second = new SerialConnection();
                // Rebuilds the reading from its body fields, so an entry of "-0.45" shows the
                // reading was split into sign, meters and centis.
                second.DataReceived += r => got.Add(r.GetBodyData("Sign") + r.GetBodyData("Meters") + "." + r.GetBodyData("Centis"));
                second.Open("WIND", link);

                gauge.Send("-0.45");

                Assert.True(DeviceStandIn.WaitFor(() => got.Count > 0));
                second.Close();
                // Exactly one entry: none from the closed connection and no duplicate.
                Assert.Equal(new[] { "-0.45" }, got);
            }
        }
    }
}
