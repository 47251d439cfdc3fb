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
    /// MN01900's data tabs on board 3 with the layouts that ship in the schema (TBL_LAYOUT), and
    /// Japanese text on the board (the RTF it gets). Keys: TAIKAINO 9330-9339.
    /// </summary>
    [Collection("database")]
    public class BoardLayoutTests
    {
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string file, int mode);

        static BoardLayoutTests()
        {
            // as in ScoreboardTests: the INI and user32 stand-ins, loaded by full path
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libum00100_privateprofile.so"), 0x102);
                dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libmn01900_user32.so"), 0x102);
            }
        }

        private const string Board3 = "[Denko]\r\nDenkoNo=3\r\nSockServer=127.0.0.1:18405\r\n";

        /// <summary>A competition with a condition row entered as コンディション一覧 enters it; MN01900 shown with that row chosen.</summary>
        private static MN01900.MN01900 Show(int taikaino)
        {
            string dir = Path.Combine(Path.GetTempPath(), "dradebex-mn01900-" + taikaino);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(Path.Combine(dir, "Settings"));
            File.WriteAllText(Path.Combine(dir, "Settings", "Denko.ini"), Board3);
            Directory.SetCurrentDirectory(dir);
            DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = taikaino, TAIKAIMEI = "試験競技会" + taikaino, KAISI = "20270501", SYURYO = "20270502", TAIKAIFLG = 0 }));
            Condition.ExecuteSQL_INS0801(new SQL_INS0801Parameters { ID = 1, TAIKAINO = taikaino, HIDUKE = "2027/05/01", JIKOKU = "10:00", TENKI = "曇", KION = "18.5", SITUDO = "62.0", FUSOKU = "2.3", FUKO = "南" });
            DeviceHost.Create();
            CompetitionBundler.Current.Update("試験競技会" + taikaino, taikaino, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN01900");
            var page = TestHost.Find<MN01900.MN01900>("MN01900");
            page.tabControl1.SelectedIndex = 1;  // コンディション情報
            var grid = TestHost.Find<DataGridView>("ConditionDGV");
            grid.CurrentCell = grid.Rows[0].Cells[0];
            return page;
        }

        /// <summary>送信 to the board stand-in: the board's rows as a reader of its RTF gets them.</summary>
        private static string[] Send(MN01900.MN01900 page)
        {
            string received = Path.GetTempFileName();
            using (new DeviceStandIn("board.py", "--out", received, "--tcp", "18405"))
            {
                page.HostFunctions.Call(page.HostFunctions["SEND"]);
                Assert.True(DeviceStandIn.WaitFor(() => File.ReadAllText(received).EndsWith("\\par\n}\n")));
                byte[] frame = File.ReadAllBytes(received);
                return new RichTextBox { Rtf = Encoding.GetEncoding(932).GetString(frame, 5, frame.Length - 5) }.Lines.Select(l => l.TrimEnd()).ToArray();
            }
        }

        [Fact]
        public void ConditionRowReachesTheBoardInTheShippedLayout()
        {
            string[] board = Send(Show(9331));

            Assert.Equal(new[] { "コンディション", "時刻　10:00", "天候　曇", "気温　18.5℃", "湿度　62.0％", "風向　南", "風速　2.3m/s", "" }, board.Take(8));
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void PreviewOfAConditionRowShowsItsTextInTheBoardColours()
        {
            var page = Show(9332);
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

            Assert.Equal("天候　曇", shown.Lines[2].TrimEnd());
            Assert.Equal(System.Drawing.Color.White, shown.ForeColor);   // board 3's text on its black background
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void FreeLayoutWithJapaneseTextIsStoredAndReachesTheBoardAsThatText()
        {
            const string text = "本日の競技は９時開始 4×100mR 鹿児島";
            var page = Show(9333);
            page.tabControl1.SelectedIndex = 0;  // フリーレイアウト
            // the editor reads the board the page was created with (tests share one page)
            var board = (UM00100.TDenko)typeof(MN01900.MN01900).GetField("m_DenkoObj", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            File.WriteAllText(Path.Combine("Settings", "Denko.ini"), "[Denko]\r\nDenkoNo=" + board.DenkoNo + "\r\n");
            page.HostFunctions.Call(page.HostFunctions["LAYOUTEDIT"]);
            var editor = TestHost.Find<MN02000.MN02000>("MN02000");
            TestHost.Find<TextBox>("txtName").Text = "開門案内";
            TestHost.Find<RichTextBox>("richBody").Text = text;
            editor.HostFunctions.Call(editor.HostFunctions["NEW"]);
            editor.HostFunctions.Call(editor.HostFunctions["BACK"]);
            Assert.Equal(text, TestHost.Find<RichTextBox>("richTextFreeLayout").Text.TrimEnd());

            File.WriteAllText(Path.Combine("Settings", "Denko.ini"), Board3);
            page.tabControl1.SelectedIndex = 0;  // back on the free layout tab
            Assert.Equal(text, Send(page)[0]);

            File.WriteAllText(Path.Combine("Settings", "Denko.ini"), "[Denko]\r\nDenkoNo=" + board.DenkoNo + "\r\n");
            page.HostFunctions.Call(page.HostFunctions["LAYOUTEDIT"]);
            editor.HostFunctions.Call(editor.HostFunctions["DELETE"]);
            editor.HostFunctions.Call(editor.HostFunctions["BACK"]);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void ComingBackFromLayoutEditReloadsAConditionListThatHasNoCurrentRow()
        {
            var page = Show(9334);
            var grid = TestHost.Find<DataGridView>("ConditionDGV");
            grid.CurrentCell = null;   // as the list loaded while its tab was hidden
            Condition.ExecuteSQL_INS0801(new SQL_INS0801Parameters { ID = 2, TAIKAINO = 9334, HIDUKE = "2027/05/01", JIKOKU = "11:00", TENKI = "晴", FUKO = "北" });

            page.HostFunctions.Call(page.HostFunctions["LAYOUTEDIT"]);
            var editor = TestHost.Find<MN02000.MN02000>("MN02000");
            editor.HostFunctions.Call(editor.HostFunctions["BACK"]);

            Assert.Equal(2, grid.RowCount);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
