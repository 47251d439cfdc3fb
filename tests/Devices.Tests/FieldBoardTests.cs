using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM03000 高さの跳躍 driving the MS138 field board over the serial line (board stand-in on a pseudo-terminal);
    /// F1-F3 build their frames from the shipped layout Configurations\MS138_H.dat.
    /// </summary>
    [Collection("database")]
    public class FieldBoardTests
    {
        /// <summary>
        /// CM03000 on the 男子走高跳 final with the bar at 1m80 for its first athletes (as 試技値 登録 writes it),
        /// the first athlete's 試技 cell chosen; then the buttons of the board panel pressed in turn.
        /// </summary>
        private static void PressBoardButtons(int taikaino, int athletes, params string[] buttons)
        {
            // Passes syumokukubun 5 by default; the combined-events test passes 8 instead.
            PressBoardButtons(taikaino, athletes, 5, buttons);
        }

        /// <summary>syumokukubun 8: the high jump opened as a combined event's sub-event (SUBSYUMOKUKUBUN 5).</summary>
        private static void PressBoardButtons(int taikaino, int athletes, int syumokukubun, params string[] buttons)
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("ja-JP");
            FieldData.FieldCompetition(taikaino, 1);
            for (int lane = 1; lane <= athletes; lane++)
            {
                // One row per lane, lanes 1 to athletes: attempt 1 with KIROKU 180 (1m80 in
                // centimetres) and EXTEND1 "0,0,0". With athletes 3, lanes 1, 2 and 3 get a row.
                DataAccessClient.Evaluate(new SQL_INSf117(new SQL_INSf117Parameters
                {
                    TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = lane, SIGINO = 1, KIROKU = 180m,
                    EXTEND1 = "0,0,0", EXTEND2 = "", EXTEND3 = "", EXTEND4 = "", EXTEND5 = ""
                }));
            }
            DeviceHost.Create();
            CompetitionBundler.Current.Update("試験競技会" + taikaino, taikaino, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            // CM03000 opens on this record: event 1, group 1 of the final. SUBSYUMOKUKUBUN 5 keeps
            // the high jump as the sub-event when SYUMOKUKUBUN is 8.
            PrimaryGears.GetSharedData("CM03000").Volatilly.SetValue("DATA", new MN00900AndSomeData
            {
                KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, PREROUNDNO = -1, KUMINO = 1, KUMISU = 1, ROUNDMEI = "決勝",
                KYOGIMEI = "男子走高跳", SYUMOKUKUBUN = syumokukubun, KIROKUKUBUN = 3, SUBSYUMOKUKUBUN = 5, SUBKIROKUKUBUN = 3, SEIBETUNO = 1, GATTAIFLG = 0
            });
            PrimaryGears.ShowPage("CM03000");
            var page = TestHost.Find<CM03000.CM03000>("CM03000");
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            // Row 0's first column named colSigi… is the first athlete's attempt cell, which the
            // board buttons act on.
            grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Name.StartsWith("colSigi")).Index];

            const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            MethodInfo press = typeof(CM03000.CM03000).GetMethod("OnClickButtonFunction", own);
            foreach (string button in buttons)
            {
                // Each button name is a private field of the page. Its control is passed as the
                // sender, as a real click would pass it.
                press.Invoke(page, new object[] { typeof(CM03000.CM03000).GetField(button, own).GetValue(page), EventArgs.Empty });
            }
        }

        /// <summary>CM03000 open with an NMS803 sub board ([SubScoreBoard], read by INI読込) on the pseudo-terminal at link: its serial port.</summary>
        private static System.IO.Ports.SerialPort OpenWithSubBoard(int taikaino, string link)
        {
            PressBoardButtons(taikaino, 1);
            // This section is appended after the page has opened, so the page only sees it when
            // READINI runs next.
            File.AppendAllText(PrimaryGears.MissionSettingsPath, "[SubScoreBoard]\r\nType=NMS803\r\nComPort=" + link + "\r\n");
            var page = TestHost.Find<CM03000.CM03000>("CM03000");
            page.HostFunctions.Call(page.HostFunctions["READINI"]);
            const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            // Follows the private fields nms803, dm, ss and Aport down to the sub board's
            // SerialPort. If any of these fields is renamed, GetField returns null and the next
            // GetValue throws.
            object sub = typeof(CM03000.CM03000).GetField("nms803", own).GetValue(page);
            object maker = sub.GetType().GetField("dm", own).GetValue(sub);
            object line = maker.GetType().GetField("ss", own).GetValue(maker);
            return (System.IO.Ports.SerialPort)line.GetType().GetField("Aport", own).GetValue(line);
        }

        [Fact]
        public void ClosingThePageClosesTheNms803SubBoardPort()
        {
            string link = DeviceHost.BoardLink + "-sub";
            using (new DeviceStandIn("board.py", "--out", Path.GetTempFileName(), "--pty", DeviceHost.BoardLink))
            using (new DeviceStandIn("board.py", "--out", Path.GetTempFileName(), "--pty", link, "--ack"))
            {
                var port = OpenWithSubBoard(8306, link);
                Assert.True(port.IsOpen);

                // Showing MN00100 leaves CM03000, and leaving it must close the sub board's port.
                PrimaryGears.ShowPage("MN00100");

                Assert.False(port.IsOpen);
            }
        }

        [Fact]
        public void IniReadClosesTheNms803SubBoardPortItLetsGo()
        {
            string link = DeviceHost.BoardLink + "-sub";
            using (new DeviceStandIn("board.py", "--out", Path.GetTempFileName(), "--pty", DeviceHost.BoardLink))
            using (new DeviceStandIn("board.py", "--out", Path.GetTempFileName(), "--pty", link, "--ack"))
            {
                var port = OpenWithSubBoard(8307, link);
                Assert.True(port.IsOpen);

                var page = TestHost.Find<CM03000.CM03000>("CM03000");
                // A second READINI rereads the settings, and the port the sub board held before
                // must then be closed.
                page.HostFunctions.Call(page.HostFunctions["READINI"]);

                Assert.False(port.IsOpen);
                PrimaryGears.ShowPage("MN00100");
            }
        }

        [Fact]
        public void TurnAndClearKeysReachTheMs138BoardAsItsFrames()
        {
            string received = Path.GetTempFileName();
            using (new DeviceStandIn("board.py", "--out", received, "--pty", DeviceHost.BoardLink))
            {
                // 回転 (button F4) and 消去 (button F5) of the board panel, the bar at 1m80 for the three athletes
                PressBoardButtons(8303, 3, "buttonF4", "buttonF5");

                var board = new MS138.MS138();
                // The expected bytes come from MS138 itself: the turn frame, then the clear frame,
                // in the order the buttons were pressed.
                byte[] frames = board.MakeTurnData().Concat(board.MakeDeleteData()).ToArray();
                // Waits until at least as many bytes have arrived as the two frames hold, then
                // compares the file byte for byte.
                Assert.True(DeviceStandIn.WaitFor(() => new FileInfo(received).Length >= frames.Length));
                Assert.Equal(frames, File.ReadAllBytes(received));
                PrimaryGears.ShowPage("MN00100");
            }
        }

        [Fact]
        public void F1ToF3SendTheAthleteLinesOfTheHighJumpLayout()
        {
            string received = Path.GetTempFileName();
            using (new DeviceStandIn("board.py", "--out", received, "--pty", DeviceHost.BoardLink))
            {
                PressBoardButtons(8304, 1, "buttonF1", "buttonF2", "buttonF3");

                Func<string> text = () => Encoding.GetEncoding("shift_jis").GetString(File.ReadAllBytes(received));
                // Four pieces around STX "F3" means three F3 frames have arrived, one for each key
                // pressed.
                Assert.True(DeviceStandIn.WaitFor(() => text().Split(new[] { "\u0002F3" }, StringSplitOptions.None).Length == 4));
                // Splitting on the clear frame STX B ETX must leave exactly three sends, one per
                // key. Each holds the event name and athlete 101's line.
                string[] sends = text().Split(new[] { "\u0002B\u0003" }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(3, sends.Length);
                Assert.All(sends, s => Assert.Contains("男子走高跳", s));
                Assert.All(sends, s => Assert.Contains("   101  跳躍一郎", s));
                // The first send carries the bar height in full-width characters, the second the
                // cleared mark and the third the failed mark.
                Assert.Contains("１ｍ８０", sends[0]);
                Assert.Contains("○", sends[1]);
                Assert.Contains("×", sends[2]);
                PrimaryGears.ShowPage("MN00100");
            }
        }

        [Fact]
        public void ACombinedEventsHighJumpSendsItsAthleteLine()
        {
            // the first field page of the process: no layout loaded before it
            typeof(MS138.MS138).Assembly.GetType("MiteVio.DRADEBEX.MS138.MS138DataUnit").GetField("DataSet_SigiInfo").SetValue(null, null);
            string received = Path.GetTempFileName();
            using (new DeviceStandIn("board.py", "--out", received, "--pty", DeviceHost.BoardLink))
            {
                // DataSet_SigiInfo is cleared just above, so no layout is loaded before this test.
                // The page, opened as a combined event (8), has to load the layout itself before
                // F1 can send.
                PressBoardButtons(8305, 1, 8, "buttonF1");

                Func<string> text = () => Encoding.GetEncoding("shift_jis").GetString(File.ReadAllBytes(received));
                // Only athlete 101's line is checked; the test passes once that line reaches the
                // board.
                Assert.True(DeviceStandIn.WaitFor(() => text().Contains("   101  跳躍一郎")));
                PrimaryGears.ShowPage("MN00100");
            }
        }
    }
}
