using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// MN01900 送信/消去 for the boards other than 3: the VGA server board 100 (TCP), the serial
    /// boards 1 and 13 (a pseudo-terminal) and the RTF board 48 (files); and the preview of board 2's
    /// free text. Each test reads its own Settings\Denko.ini from a working folder of its own.
    /// Keys: TAIKAINO 9740-9749, 9760.
    /// </summary>
    [Collection("database")]
    public class MN01900BoardTests
    {
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string file, int mode);

        static MN01900BoardTests()
        {
            // as in ScoreboardTests: the INI and user32 stand-ins, loaded by full path
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libum00100_privateprofile.so"), 0x102);
                dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libmn01900_user32.so"), 0x102);
            }
        }

        /// <summary>A working folder whose Settings\Denko.ini names the board; MN01900 shown with free text on its first tab.</summary>
        internal static MN01900.MN01900 Show(int taikaino, string denko)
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
            var page = TestHost.Find<MN01900.MN01900>("MN01900");
            page.tabControl1.SelectedIndex = 0;  // フリーレイアウト
            TestHost.Find<RichTextBox>("richTextFreeLayout").Text = "100m  1 YAMADA 10.52";
            return page;
        }

        /// <summary>プレビュー (MN01902) as the page opens it: the box that shows the board, then closed.</summary>
        internal static RichTextBox Preview(MN01900.MN01900 page)
        {
            RichTextBox shown = null;
            Form host = TestHost.Create();
            IntPtr handle = host.Handle;
            host.BeginInvoke(new MethodInvoker(() =>
            {
                Form preview = Application.OpenForms.OfType<MN01900.MN01902Preview>().Last();
                shown = preview.Controls.Find("richPreview", true).OfType<RichTextBox>().Single();
                preview.Close();
            }));
            page.HostFunctions.Call(page.HostFunctions["PREVIEW"]);
            return shown;
        }

        /// <summary>
        /// The board the page was created with (tests share one page), named in Settings\Denko.ini so that
        /// ﾚｲｱｳﾄ編集 (MN02000) reads the same board.
        /// </summary>
        internal static int PageBoard(MN01900.MN01900 page)
        {
            var board = (UM00100.TDenko)typeof(MN01900.MN01900).GetField("m_DenkoObj", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            File.WriteAllText(Path.Combine("Settings", "Denko.ini"), "[Denko]\r\nDenkoNo=" + board.DenkoNo + "\r\n");
            return board.DenkoNo;
        }

        [Fact]
        public void Board100GetsTheVgaFrameThenTheClearFrame()
        {
            string received = Path.GetTempFileName();
            using (new DeviceStandIn("board.py", "--out", received, "--tcp", "18404"))
            {
                var page = Show(9741, "[Denko]\r\nDenkoNo=100\r\nSockServer=127.0.0.1:18404\r\n");
                page.HostFunctions.Call(page.HostFunctions["SEND"]);
                Assert.True(DeviceStandIn.WaitFor(() => File.ReadAllText(received, Encoding.GetEncoding(932)).Contains("}")));
                byte[] sent = File.ReadAllBytes(received);
                Assert.Equal(new byte[] { 2, 1 }, sent.Take(2));   // STX, display command; then colour, underline and top line
                Assert.Contains("1 YAMADA 10.52", Encoding.GetEncoding(932).GetString(sent));

                page.HostFunctions.Call(page.HostFunctions["DELETE"]);
                Assert.True(DeviceStandIn.WaitFor(() => new FileInfo(received).Length == sent.Length + 7));
                Assert.Equal(new byte[] { 2, 0xFF, 1, 1, 1, 1, 1 }, File.ReadAllBytes(received).Skip(sent.Length));
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        [Fact]
        public void SerialBoard1GetsItsFrameThenTheClearFrameOnThePseudoTerminal()
        {
            // Mono lists only /dev/ttyS* (and ttyUSB*, ttyACM*) as port names, and CSousin sends only to
            // a listed port: the stand-in's link goes there. Needs libpty_modemlines.so preloaded (README).
            string link = "/dev/ttyS-dradebex-" + System.Diagnostics.Process.GetCurrentProcess().Id;
            string received = Path.GetTempFileName();
            using (new DeviceStandIn("board.py", "--out", received, "--pty", link))
            {
                var page = Show(9760, "[Denko]\r\nDenkoNo=1\r\nComPort=" + link + "\r\n");
                page.HostFunctions.Call(page.HostFunctions["SEND"]);
                // board 1 (日立): STX "C1F " charset 2, a colour per row (6), 6 rows of 28 characters, ETX, BCC
                Assert.True(DeviceStandIn.WaitFor(() => new FileInfo(received).Length >= 182));
                byte[] sent = File.ReadAllBytes(received);
                Assert.Equal(182, sent.Length);
                Assert.Equal(Encoding.ASCII.GetBytes("\u0002C1F 2444444100m  1 YAMADA 10.52"), sent.Take(32));
                Assert.Equal(3, sent[180]);
                Assert.Equal(sent.Skip(1).Take(180).Aggregate((a, b) => (byte)(a ^ b)), sent[181]);

                page.HostFunctions.Call(page.HostFunctions["DELETE"]);
                Assert.True(DeviceStandIn.WaitFor(() => new FileInfo(received).Length == 190));
                Assert.Equal(new byte[] { 2, 0x43, 0x31, 0x46, 0x20, 0x33, 3, 0x24 }, File.ReadAllBytes(received).Skip(182));   // STX "C1F 3" ETX BCC
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        [Fact]
        public void SerialBoard13GetsAFrameForFreeTextWithFewerLinesThanItsRows()
        {
            // board 13 (小瀬, 東芝 protocol) has 12 rows; the free text has one line
            string link = "/dev/ttyS-dradebex13-" + System.Diagnostics.Process.GetCurrentProcess().Id;
            string received = Path.GetTempFileName();
            using (new DeviceStandIn("board.py", "--out", received, "--pty", link))
            {
                var page = Show(9746, "[Denko]\r\nDenkoNo=13\r\nComPort=" + link + "\r\n");
                page.HostFunctions.Call(page.HostFunctions["SEND"]);
                Assert.True(DeviceStandIn.WaitFor(() => File.ReadAllText(received, Encoding.GetEncoding(932)).Contains("1 YAMADA 10.52")));
                byte[] sent = File.ReadAllBytes(received);
                Assert.Equal(new byte[] { 16, 2 }, sent.Take(2));                       // DLE STX
                Assert.Equal(new byte[] { 16, 3 }, sent.Skip(sent.Length - 3).Take(2));  // DLE ETX, then the check byte
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        [Fact]
        public void PreviewingFreeTextForBoard2AgainKeepsItAtTheBoardsSixLines()
        {
            var page = Show(9745, "[Denko]\r\nDenkoNo=2\r\n");
            Preview(page);
            Preview(page);
            Assert.Equal(6, TestHost.Find<RichTextBox>("richTextFreeLayout").Lines.Length);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void Board48WritesTheBoardAsAnRtfFileInTheCompetitionFolder()
        {
            var page = Show(9742, "[Denko]\r\nDenkoNo=48\r\n");
            page.HostFunctions.Call(page.HostFunctions["SEND"]);

            // no [DenkoDispSetup]RTFOutputDir: the file goes to Denko/<competition>/ under the working folder
            string folder = Path.Combine(Directory.GetCurrentDirectory(), "Denko", "試験競技会9742");
            Assert.True(Directory.Exists(folder), string.Join(", ", Directory.GetFileSystemEntries(Directory.GetCurrentDirectory())));
            string file = Directory.GetFiles(folder, "*.rtf").Single();
            Assert.StartsWith("{\\rtf1", File.ReadAllText(file));
            Assert.Contains("1 YAMADA 10.52", File.ReadAllText(file));
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void PreviewShowsWhatTheBoardWouldGetWithoutSending()
        {
            var page = Show(9743, "[Denko]\r\nDenkoNo=48\r\n");
            Assert.Contains("1 YAMADA 10.52", Preview(page).Text);
            Assert.False(Directory.Exists(Path.Combine(Directory.GetCurrentDirectory(), "Denko")));
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void LayoutEditAddsAFreeLayoutThatTheBoardPageListsOnReturn()
        {
            var page = Show(9744, "[Denko]\r\nDenkoNo=48\r\n");
            int board = PageBoard(page);
            page.HostFunctions.Call(page.HostFunctions["LAYOUTEDIT"]);
            var editor = TestHost.Find<MN02000.MN02000>("MN02000");
            TestHost.Find<TextBox>("txtName").Text = "開門案内";
            TestHost.Find<ComboBox>("cmbBgColor").SelectedIndex = 4;
            TestHost.Find<RichTextBox>("richBody").Text = "9:00 GATES OPEN";
            editor.HostFunctions.Call(editor.HostFunctions["NEW"]);

            var layout = Layout.ExecuteSQL_SEL1306(new SQL_SEL1306Parameters { DENKONO = board }).Single(l => l.LAYOUTMEI == "開門案内");
            Assert.Equal(4, layout.BGCOLOR);
            editor.HostFunctions.Call(editor.HostFunctions["BACK"]);
            Assert.Contains("9:00 GATES OPEN", TestHost.Find<RichTextBox>("richTextFreeLayout").Text);
            Assert.Contains("9:00 GATES OPEN", Preview(page).Text);

            page.HostFunctions.Call(page.HostFunctions["LAYOUTEDIT"]);
            editor.HostFunctions.Call(editor.HostFunctions["DELETE"]);
            Assert.Empty(Layout.ExecuteSQL_SEL1306(new SQL_SEL1306Parameters { DENKONO = board }));
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
