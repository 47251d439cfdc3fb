/*
 * Exercises the scoreboard layout tables, the selected-layout setting in Settings\Denko.ini, and
 * the SEND path of the MN01900 page against a TCP receiver script. A static constructor preloads
 * two native libraries on Unix before any test reaches the INI or user32 calls. Layout rows go in
 * through AddLayoutItem and come back through TtblLayout and TtblLayoutName, whose Get hands out a
 * copy that Put writes back. The send test rebuilds the expected frame from CSousin's private
 * members by reflection and compares it byte for byte with what the receiver wrote to a temporary
 * file. Several tests change the process working directory, and the Denko.ini reads depend on it.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.UM00100;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The scoreboard settings (079) and page (067) against the stand-in. TBL_LAYOUT has no
    /// TAIKAINO; these tests use board numbers (DENKONO) 19000-19999.
    /// </summary>
    [Collection("database")]
    public class ScoreboardTests
    {
        /// <summary>
        /// libdl's dlopen loads a shared library by path and returns a handle; here it only pulls
        /// the libraries into the process.
        /// </summary>
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string file, int mode);

        /// <summary>
        /// Runs once, before any member of this class is used, so the libraries are already loaded
        /// when the first test calls into UM00100 or MN01900.
        /// </summary>
        static ScoreboardTests()
        {
            // Under vstest, Mono does not look beside the assembly for UM00100's INI stand-in
            // (dllmap in MiteVio.DRADEBEX.UM00100.dll.config); load it by its full path first so
            // that the mapped name finds it (RTLD_NOW | RTLD_GLOBAL); MN01900's user32 stand-in likewise.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The returned handle is not kept, and nothing calls dlclose, so the library stays
                // loaded for the rest of the process.
                dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libum00100_privateprofile.so"), 0x102);
                dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libmn01900_user32.so"), 0x102);
            }
        }

        /// <summary>
        /// Inserts one layout item. The layout name is "L" plus the layout number, so layout 1 is
        /// named "L1", which the layout-name test expects. The column, width and format are fixed.
        /// </summary>
        private static void AddLayoutItem(int denkono, int syubetuno, int layoutno, int komokuno, string komokumei, int row)
        {
            Layout.ExecuteSQL_INS1301(new SQL_INS1301Parameters
            {
                DENKONO = denkono, SYUBETU = syubetuno.ToString(), LAYOUTNO = layoutno, LAYOUTMEI = "L" + layoutno,
                MULTI = "0", KOMOKUNO = komokuno, KOMOKUMEI = komokumei, KOMOKU_ROW = row, KOMOKU_COL = 1,
                KOMOKU_WIDTH = 10, KOMOKU_FMT = "%%"
            });
        }

        [Fact]
        public void GetLayoutReadsTheItemsOfOneLayoutInItemOrder()
        {
            const int denko = 19001;
            // Layouts 0 and 2 surround layout 1, so the read must filter by LAYOUTNO. Layout 1's
            // items go in as 102 before 101, so the expected order 101, 102 cannot come from
            // insertion order.
            AddLayoutItem(denko, 4, 0, 0, "見出し", 0);
            AddLayoutItem(denko, 4, 1, 102, "ラウンド", 2);
            AddLayoutItem(denko, 4, 1, 101, "競技名", 1);
            AddLayoutItem(denko, 4, 2, 103, "組", 3);

            // Only the keys are set; GetLayout fills Items from the table.
            var table = new TtblLayout { DENKONO = denko, SYUBETUNO = 4, LAYOUTNO = 1 };
            table.GetLayout();

            Assert.Equal(new[] { 101, 102 }, table.Items.Select(i => i.KOMOKUNO));
            // Get(1) is the second item, KOMOKUNO 102, which was inserted with row 2.
            Assert.Equal(2, table.Get(1).KOMOKU_ROW);
        }

        [Fact]
        public void GetHandsOutACopyThatPutWritesBack()
        {
            // Works on an in-memory table only; no database row is read or written.
            var table = new TtblLayout();
            table.Items.Add(new TLayout { KOMOKUNO = 101 });

            // Get returns a copy, so editing work leaves the stored item's KOMOKUMEI at its
            // default empty string.
            TLayout work = table.Get(0);
            work.KOMOKUMEI = "100m";
            Assert.Equal("", table.Items[0].KOMOKUMEI);

            // Put replaces element 0 instead of adding one, so Count stays 1.
            table.Put(0, work);
            Assert.Equal("100m", table.Items[0].KOMOKUMEI);
            Assert.Equal(1, table.Count);
        }

        [Fact]
        public void LayoutNamesComeFromTheHeaderRowsOfTheBoard()
        {
            const int denko = 19002;
            // The KOMOKUNO 0 row acts as the header of layout 1; only that row gives a name entry,
            // and item 101 gives none.
            AddLayoutItem(denko, 4, 1, 0, "", 0);
            AddLayoutItem(denko, 4, 1, 101, "競技名", 1);

            var names = new TtblLayoutName { DENKONO = denko };
            names.GetLayoutName();

            Assert.Single(names.Items);
            Assert.Equal("L1", names.Get(0).LAYOUTMEI);
        }

        [Fact]
        public void TheSelectedLayoutIsReadBackAsWritten()
        {
            // A GUID-named temp folder keeps this test's Denko.ini apart from every other run.
            string dir = Path.Combine(Path.GetTempPath(), "dradebex-sellayout-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Settings"));
            File.WriteAllText(Path.Combine(dir, "Settings", "Denko.ini"), "[Denko]\r\nDenkoNo=3\r\n");
            // TDenko reads Settings\Denko.ini relative to the working directory, so this points it
            // at the file just written.
            Directory.SetCurrentDirectory(dir);

            new TDenko().WriteSelLayout(8, 4);  // フィールドリザルト表示: layout 4

            // A separate instance reads the value back, so the check does not rest on the writing
            // instance's fields.
            Assert.Equal(4, new TDenko().ReadSelLayout(8));
        }

        [Fact]
        public void ScoreboardSendReachesTheBoardAsTheFrameTheCodeBuilds()
        {
            // Settings\Denko.ini (board 3 at 127.0.0.1:18403) is read from the working folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The receiver appends every byte it gets to this file.
            string received = Path.GetTempFileName();
            // Starts board.py listening on the board's TCP port; the using block disposes it when
            // the test ends.
            using (new DeviceStandIn("board.py", "--out", received, "--tcp", "18403"))
            {
                const int taikaino = 8301;
                // Competition 8301 must exist before CompetitionBundler is pointed at it.
                DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = taikaino, TAIKAIMEI = "試験競技会" + taikaino, KAISI = "20270501", SYURYO = "20270502", TAIKAIFLG = 0 }));
                // The device host is created and the current competition set before the page is
                // shown.
                DeviceHost.Create();
                CompetitionBundler.Current.Update("試験競技会" + taikaino, taikaino, 0, "20270501", "20270502");
                PrimaryGears.ShowPage("MN01900");
                var page = TestHost.Find<MN01900.MN01900>("MN01900");
                // The SEND function reads the free-layout RichTextBox on tab 0, so the text is
                // placed there before the call.
                page.tabControl1.SelectedIndex = 0;  // フリーレイアウト
                var freeLayout = TestHost.Find<RichTextBox>("richTextFreeLayout");
                freeLayout.Text = "100m  1 YAMADA 10.52";

                // SEND is looked up by name in the page's host functions and then invoked.
                page.HostFunctions.Call(page.HostFunctions["SEND"]);

                // board 3: background colour number, no underline (free layout), top line, then the
                // RTF (Shift_JIS) of the board text that CSousin builds from the free layout
                var sousin = new MN01900.CSousin { SyubetuNo = 0, RichDenko = freeLayout };
                // A separate CSousin, given SyubetuNo 0 and the same RichTextBox, builds the
                // expected board text: the private MakePreview fills its private richDenko, which
                // is then read back.
                const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
                typeof(MN01900.CSousin).GetMethod("MakePreview", own).Invoke(sousin, null);
                var board = (RichTextBox)typeof(MN01900.CSousin).GetField("richDenko", own).GetValue(sousin);
                // ToColorNo is chosen by its one Color parameter and maps the board's background
                // colour to the number sent.
                int colour = (int)typeof(MN01900.CSousin).GetMethod("ToColorNo", own, null, new[] { typeof(Color) }, null).Invoke(sousin, new object[] { board.BackColor });
                // The top line is sent one higher than GetTopLine returns: a top line of 0 goes
                // out as 1.
                byte top = (byte)(MN01900.CSousin.GetTopLine(board) + 1);
                // Frame layout: colour byte, three zero bytes, top-line byte, then the RTF encoded
                // in code page 932.
                byte[] frame = new byte[] { (byte)colour, 0, 0, 0, top }.Concat(Encoding.GetEncoding(932).GetBytes(board.Rtf)).ToArray();
                // WaitFor polls until the file holds at least a whole frame; a false result fails
                // the test.
                Assert.True(DeviceStandIn.WaitFor(() => new FileInfo(received).Length >= frame.Length));
                // Exact equality, so extra or missing bytes in the received data both fail.
                Assert.Equal(frame, File.ReadAllBytes(received));
                Assert.Contains("1 YAMADA 10.52", board.Rtf);
            }
        }
    }
}
