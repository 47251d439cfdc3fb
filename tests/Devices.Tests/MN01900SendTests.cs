using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// MN01900 送信 of a heat with nobody in its list (競技情報, board 3), and board 48's RTF file with
    /// Japanese text. Keys: TAIKAINO 9761-9762.
    /// </summary>
    [Collection("database")]
    public class MN01900SendTests
    {
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string file, int mode);

        static MN01900SendTests()
        {
            // as in ScoreboardTests: the INI and user32 stand-ins, loaded by full path
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libum00100_privateprofile.so"), 0x102);
                dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libmn01900_user32.so"), 0x102);
            }
        }

        /// <summary>A working folder whose Settings\Denko.ini names the board; MN01900 shown for the competition.</summary>
        private static MN01900.MN01900 Show(int taikaino, string denko)
        {
            string dir = Path.Combine(Path.GetTempPath(), "dradebex-mn01900-" + taikaino);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(Path.Combine(dir, "Settings"));
            File.WriteAllText(Path.Combine(dir, "Settings", "Denko.ini"), denko);
            Directory.SetCurrentDirectory(dir);
            DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = taikaino, TAIKAIMEI = "試験競技会" + taikaino, KAISI = "20270501", SYURYO = "20270502", TAIKAIFLG = 0 }));
            DeviceHost.Create();
            CompetitionBundler.Current.Update("試験競技会" + taikaino, taikaino, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN01900");
            return TestHost.Find<MN01900.MN01900>("MN01900");
        }

        [Fact]
        public void AHeatWithNobodyInItsListIsSentWithoutError()
        {
            string received = Path.GetTempFileName();
            using (new DeviceStandIn("board.py", "--out", received, "--tcp", "18406"))
            {
                var page = Show(9761, "[Denko]\r\nDenkoNo=3\r\nSockServer=127.0.0.1:18406\r\n");
                page.tabControl1.SelectedIndex = 2;  // 競技情報
                page.MN01903.InitializeData(new ViewRoundData { TAIKAINO = 9761, KYOGINO = 1, ROUNDNO = 6, KUMINO = 1, KUMISUU = 1, ROUNDMEI = "決勝", KYOGIMEI = "女子走高跳", HIDUKE = "20270501", SYUMOKUKUBUN = 5, KIROKUKUBUN = 3 }, 0);
                Assert.Equal(0, page.MN01903.ResultDGV.Rows.Count);
                string log = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
                long before = File.Exists(log) ? new FileInfo(log).Length : 0;

                page.HostFunctions.Call(page.HostFunctions["SEND"]);

                Assert.True(DeviceStandIn.WaitFor(() => File.ReadAllText(received).EndsWith("\\par\n}\n")));
                byte[] written = File.Exists(log) ? File.ReadAllBytes(log) : new byte[0];
                Assert.DoesNotContain("ReplaceCurrentRow", Encoding.UTF8.GetString(written, (int)before, written.Length - (int)before));
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        [Fact]
        public void Board48WritesJapaneseTextIntoItsRtfFileAsThatText()
        {
            var page = Show(9762, "[Denko]\r\nDenkoNo=48\r\n");
            page.tabControl1.SelectedIndex = 0;  // フリーレイアウト
            TestHost.Find<RichTextBox>("richTextFreeLayout").Text = "天候　曇　風向　南";

            page.HostFunctions.Call(page.HostFunctions["SEND"]);

            string file = Directory.GetFiles(Path.Combine(Directory.GetCurrentDirectory(), "Denko", "試験競技会9762"), "*.rtf").Single();
            Assert.Equal("天候　曇　風向　南", new RichTextBox { Rtf = File.ReadAllText(file) }.Text.Trim());
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
