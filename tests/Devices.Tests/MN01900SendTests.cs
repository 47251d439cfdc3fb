/*
 * Drives MN01900's SEND host function in two cases and checks what reaches the outside: a heat
 * whose result list is empty, sent to a board listening on TCP port 18406, and board 48, which
 * writes an RTF file into a folder under the current directory. Both build the page through
 * MN01900BoardTests.Show with an INI text. Both set the process's current directory back to the
 * base directory at the end, so later tests resolve paths from there.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// MN01900 送信 of a heat with nobody in its list (競技情報, board 3), and board 48's RTF file with
    /// Japanese text. The page is shown by MN01900BoardTests.Show, whose class loads the INI and user32
    /// stand-ins. Keys: TAIKAINO 9761-9762.
    /// </summary>
    [Collection("database")]
    public class MN01900SendTests
    {
        [Fact]
        public void AHeatWithNobodyInItsListIsSentWithoutError()
        {
            // Temporary file that the device process is told to write what it receives into
            // (--out). The assertion below polls its content.
            string received = Path.GetTempFileName();
            using (new DeviceStandIn("board.py", "--out", received, "--tcp", "18406"))
            {
                // The INI selects board 3 and points its socket at the same local port the device
                // listens on. If the two ports differ, the send has no peer.
                var page = MN01900BoardTests.Show(9761, "[Denko]\r\nDenkoNo=3\r\nSockServer=127.0.0.1:18406\r\n");
                page.tabControl1.SelectedIndex = 2;  // 競技情報
                page.MN01903.InitializeData(new ViewRoundData { TAIKAINO = 9761, KYOGINO = 1, ROUNDNO = 6, KUMINO = 1, KUMISUU = 1, ROUNDMEI = "決勝", KYOGIMEI = "女子走高跳", HIDUKE = "20270501", SYUMOKUKUBUN = 5, KIROKUKUBUN = 3 }, 0);
                // Precondition for this case: the heat has no rows at all.
                Assert.Equal(0, page.MN01903.ResultDGV.Rows.Count);
                string log = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
                // Log size before the send, or 0 when no log file exists yet, so that only what
                // this send appends is inspected below.
                long before = File.Exists(log) ? new FileInfo(log).Length : 0;

                page.HostFunctions.Call(page.HostFunctions["SEND"]);

                // Waits until the received text ends with the RTF paragraph mark and group close,
                // which shows the whole document arrived.
                Assert.True(DeviceStandIn.WaitFor(() => File.ReadAllText(received).EndsWith("\\par\n}\n")));
                byte[] written = File.Exists(log) ? File.ReadAllBytes(log) : new byte[0];
                // Decodes only the bytes appended after 'before'. The send must leave no
                // ReplaceCurrentRow entry in them.
                Assert.DoesNotContain("ReplaceCurrentRow", Encoding.UTF8.GetString(written, (int)before, written.Length - (int)before));
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        [Fact]
        public void Board48WritesJapaneseTextIntoItsRtfFileAsThatText()
        {
            // This INI has no socket. Board 48's output is the file that is read back below.
            var page = MN01900BoardTests.Show(9762, "[Denko]\r\nDenkoNo=48\r\n");   // on フリーレイアウト
            TestHost.Find<RichTextBox>("richTextFreeLayout").Text = "天候　曇　風向　南";

            page.HostFunctions.Call(page.HostFunctions["SEND"]);

            // Single() throws on zero or several RTF files, so a file left in this folder by an
            // earlier run also fails the test.
            string file = Directory.GetFiles(Path.Combine(Directory.GetCurrentDirectory(), "Denko", "試験競技会9762"), "*.rtf").Single();
            // Loading the file into a fresh RichTextBox decodes the RTF escapes. Comparing its
            // text shows the Japanese characters came through unchanged.
            Assert.Equal("天候　曇　風向　南", new RichTextBox { Rtf = File.ReadAllText(file) }.Text.Trim());
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
