using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// Leaving CM03000 (高さの跳躍) for the page it came from: its exit re-checks 試技終了者は下に表示
    /// with the list already cleared, so the box's handler must be off by then (no redraw, no error from DispMain).
    /// </summary>
    [Collection("database")]
    public class HighJumpLeavingTests
    {
        [Fact]
        public void LeavingTheHeatRedrawsNothingAndLogsNoError()
        {
            const int taikaino = 11230;
            HighJumpTests.Open(taikaino);
            string path = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            long before = File.Exists(path) ? new FileInfo(path).Length : 0;

            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();

            byte[] log = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
            Assert.DoesNotContain("CM03000.DispMain", Encoding.UTF8.GetString(log, (int)before, log.Length - (int)before));
            Assert.Equal(0, Field.Heat(taikaino, 1).KINOUFLG);
        }
    }
}
