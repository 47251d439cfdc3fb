/*
 * Drives the MN08000 page through its own handlers, called by name through reflection, against
 * device scripts run by DeviceStandIn. Each test first writes a fresh settings file pointing every
 * device at a path in one shared temporary folder, then shows the page and makes it read that file
 * again. A test then toggles a connect handler, feeds data from the device side and reads the
 * page's text boxes, labels or the files the board scripts write. Each test ends with Leave, so
 * the page gives up its ports before the scripts are disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// MN08000 (メンテナンスー出力機器チェック) against the device stand-ins of stubs/Devices: distance
    /// meters and the wind gauge are windgauge.py pseudo-terminals, the field scoreboard is board.py
    /// (serial, and TCP for the VGA server), the false-start device is a loopback TCP client.
    /// Ports 14456-14457; the false-start data carries TAIKAINO 8450.
    /// </summary>
    [Collection("database")]
    public class MN08000Tests
    {
        /// <summary>
        /// Created once for the whole class and named by a GUID, so every test uses the same device
        /// paths ("wind", "jump", "throw", "board") inside a folder no other run shares.
        /// </summary>
        private static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mn08000-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// throwPort lets a test give the throwing meter the path of another device.
        /// APortAlreadyInUseIsNotOpenedAgain uses it to make two devices name one port.
        /// </summary>
        private static MN08000.MN08000 Open(string scoreBoardType = "VGA", string throwPort = null)
        {
            // The host with this project's pages has to exist before ShowPage and TestHost.Find
            // can reach MN08000.
            Masters.Host();
            // Replaces the whole settings file, so sections appended by an earlier test (such as
            // SubScoreBoard) do not carry over.
            File.WriteAllText(PrimaryGears.MissionSettingsPath, string.Join("\r\n",
                "[FalseStart]", "Use=0", "Port=14456",
                "[TrackWind]", "Type=WS", "ComPort=" + Path.Combine(Dir, "wind"),
                "[JumpDistance]", "Type=LD", "ComPort=" + Path.Combine(Dir, "jump"),
                "[ThrowingDistance]", "Type=TD", "ComPort=" + (throwPort ?? Path.Combine(Dir, "throw")),
                "[ScoreBoard]", "Type=" + scoreBoardType, "ComPort=" + Path.Combine(Dir, "board"),
                "FDenkoSvr=127.0.0.1:14457", "NumberDisp=0", "WaitTime=0"), Encoding.UTF8);
            PrimaryGears.ShowPage("MN08000");
            var page = TestHost.Find<MN08000.MN08000>("MN08000");
            // INI読込: the settings just written are read again (the page may already be shown)
            page.HostFunctions.Call(page.HostFunctions["READINI"]);
            return page;
        }

        /// <summary>
        /// Reaches private handlers as well as public ones. An exception thrown inside the handler
        /// comes out wrapped in a TargetInvocationException, and a misspelt name fails with a
        /// NullReferenceException.
        /// </summary>
        private static void Call(object page, string method, params object[] args)
        {
            page.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(page, args);
        }

        /// <summary>What the host tells the page when another page is shown: every device is closed.</summary>
        private static void Leave(MN08000.MN08000 page)
        {
            // MN00200 is given as the page shown next, as the host would give it.
            page.OnPageChanged(new PageChangedEventArgs(PageHostEvent.Left, "MN00200", null));
        }

        [Fact]
        public void ThrowDeviceDistanceIsShownAndCleared()
        {
            // The meter is disposed only after Leave, so the page has closed the port before the
            // script's end of it goes away.
            using (var meter = new DeviceStandIn("windgauge.py", Path.Combine(Dir, "throw")))
            {
                var page = Open();
                Call(page, "tglTotekiConnect_MouseClick", null, null);
                Assert.Equal("接続中", TestHost.Find<Label>("lblTotekiDeviceStatus").Text);
                // "+54.32" is split at the point: 54 goes to the metres box and 32 to the
                // centimetres box.
                meter.Send("+54.32");
                // The reading arrives asynchronously, so the test waits for the centimetres box
                // and only then checks the metres box.
                Assert.True(DeviceStandIn.WaitFor(() => TestHost.Find<TextBox>("txtTotekiKirokuCM").Text == "32"));
                Assert.Equal("54", TestHost.Find<TextBox>("txtTotekiKirokuM").Text);
                // Clearing empties the metres box that was just filled.
                Call(page, "btnTotekiKirokuClear_Click", null, EventArgs.Empty);
                Assert.Equal("", TestHost.Find<TextBox>("txtTotekiKirokuM").Text);
                Leave(page);
            }
        }

        [Fact]
        public void JumpDistanceAndTrackWindAreShownWindRoundedUp()
        {
            using (var jump = new DeviceStandIn("windgauge.py", Path.Combine(Dir, "jump")))
            using (var wind = new DeviceStandIn("windgauge.py", Path.Combine(Dir, "wind")))
            {
                var page = Open();
                Call(page, "tgltyoyakuConnect_MouseClick", null, null);
                Call(page, "tglTrackKazeConnect_MouseClick", null, null);
                jump.Send("+7.05");
                wind.Send("-1.23");
                // The two devices report independently, so the test waits until both boxes hold
                // text.
                Assert.True(DeviceStandIn.WaitFor(() => TestHost.Find<TextBox>("txtTrackKazeData").Text != "" && TestHost.Find<TextBox>("txtTyoyakuKirokuCM").Text != ""));
                Assert.Equal("7", TestHost.Find<TextBox>("txtTyoyakuKirokuM").Text);
                // "+7.05" keeps its leading zero in the centimetres box: "05", not "5".
                Assert.Equal("05", TestHost.Find<TextBox>("txtTyoyakuKirokuCM").Text);
                // "-1.23" is shown with one decimal as "-1.2", the higher of the two neighbouring
                // values.
                Assert.Equal("-1.2", TestHost.Find<TextBox>("txtTrackKazeData").Text);
                Leave(page);
            }
        }

        [Fact]
        public void FieldScoreboardTestTextReachesTheBoardAndTheVgaServer()
        {
            // board.py writes whatever reaches it to these files: one for the serial line and one
            // for the VGA server on TCP port 14457.
            string serial = Path.Combine(Dir, "board.bin"), server = Path.Combine(Dir, "vga.bin");
            using (new DeviceStandIn("board.py", "--out", serial, "--pty", Path.Combine(Dir, "board")))
            using (new DeviceStandIn("board.py", "--out", server, "--tcp", "14457"))
            {
                var page = Open();
                Call(page, "tglFieldDenkoConnect_MouseClick", null, null);
                TestHost.Find<TextBox>("txtKyogiMei").Text = "走高跳";
                var grid = TestHost.Find<DataGridView>("DgvFieldDenkoData");
                // A current cell has to be set in the data grid before the function buttons are
                // pressed.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // One handler serves every function button. It is given each button as the sender,
                // here F1 and then F6.
                Call(page, "btnFieldDenko_Click", TestHost.Find<Button>("btnFieldDenkoF1"), EventArgs.Empty);
                Call(page, "btnFieldDenko_Click", TestHost.Find<Button>("btnFieldDenkoF6"), EventArgs.Empty);
                // Code page 932 (Shift-JIS) is used to decode the bytes the VGA server received.
                var sjis = Encoding.GetEncoding(932);
                // If the wait times out, the message shows both files' contents.
                Assert.True(DeviceStandIn.WaitFor(() => File.ReadAllText(serial).Contains("B\r\n") && File.ReadAllText(server).Contains("910000")), File.ReadAllText(serial) + "|" + File.ReadAllText(server));
                Assert.Equal("D88888888m88 \r\nB\r\n", File.ReadAllText(serial));
                // The server's text is framed by STX (\x02) and ETX (\x03) control characters.
                Assert.StartsWith("\x02" + "100047走高跳,,予選,1組,,,,8888,,,,,,8,,888m88,,,,\r\n\x03", sjis.GetString(File.ReadAllBytes(server)));
                Leave(page);
            }
        }

        [Fact]
        public void LeavingThePageClosesTheNms803SubBoardPort()
        {
            using (new DeviceStandIn("board.py", "--out", Path.Combine(Dir, "board.bin"), "--pty", Path.Combine(Dir, "board")))
            using (new DeviceStandIn("board.py", "--out", Path.Combine(Dir, "sub.bin"), "--pty", Path.Combine(Dir, "sub"), "--ack"))
            {
                var page = Open();
                // Appended after Open, so only the second READINI sees the SubScoreBoard section.
                File.AppendAllText(PrimaryGears.MissionSettingsPath, "\r\n[SubScoreBoard]\r\nType=NMS803\r\nComPort=" + Path.Combine(Dir, "sub") + "\r\n");
                page.HostFunctions.Call(page.HostFunctions["READINI"]);
                Call(page, "tglFieldDenkoConnect_MouseClick", null, null);
                const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
                // Follows private fields mNMS803, dm, ss and Aport, as they stand, down to the
                // SerialPort that the sub board uses.
                object sub = page.GetType().GetField("mNMS803", own).GetValue(page);
                object maker = sub.GetType().GetField("dm", own).GetValue(sub);
                object line = maker.GetType().GetField("ss", own).GetValue(maker);
                var port = (System.IO.Ports.SerialPort)line.GetType().GetField("Aport", own).GetValue(line);
                Assert.True(port.IsOpen);

                Leave(page);

                // Leaving the page alone must close the sub board's port.
                Assert.False(port.IsOpen);
            }
        }

        [Fact]
        public void FalseStartReactionTimesAreParsedAndShown()
        {
            var page = Open();
            Call(page, "tglFalseStartConnect_MouseClick", null, null);
            string header = null;
            string[] rows = null;
            // A Forms timer ticks on the UI thread every 100 ms, looking for the confirmation form
            // and reading it while it is shown.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The form is matched by its type name exactly as spelt.
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DeviecFalseStartConfirm" && f.Visible);
                if (shown == null) return;
                header = shown.Controls["lblHeader"].Text;
                rows = ((DataGridView)shown.Controls["dgvReaction"]).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray();
                shown.Close();
            };
            timer.Start();
            TcpClient client = null;
            // Retries until the page's listener on port 14456 accepts. The ?? keeps the first
            // connection that succeeds.
            Assert.True(DeviceStandIn.WaitFor(() => { try { client = client ?? new TcpClient("127.0.0.1", 14456); return true; } catch (SocketException) { return false; } }));
            using (client)
            {
                // Traced through the asserts: 8450, 12 and 0, 2 and 3 fill the header as
                // competition, event 12-0, round and heat. The pairs (4, 0.152) and (5, 0.098)
                // become the two reaction rows.
                byte[] data = Encoding.UTF8.GetBytes("8450,12,0,2,3,4,0.152,5,0.098");
                client.GetStream().Write(data, 0, data.Length);
                Assert.True(DeviceStandIn.WaitFor(() => rows != null));
            }
            timer.Stop();
            // The listening thread is closed by name before the page is left.
            Call(page, "ThreadClose");
            Assert.Equal("大会 8450  競技 12-0  ラウンド 2  組 3", header);
            Assert.Equal(new[] { "4=0.152", "5=0.098" }, rows);
            Leave(page);
        }

        [Fact]
        public void FalseStartDataWithTooFewItemsIsRejected()
        {
            var page = Open();
            // Only three items are sent, which is too few to parse, so exactly one error message
            // is expected.
            ScreenUser.Run(() => page.dataAnalysis("8450,12,0"));
            Assert.Equal(new[] { ": データが不正です" }, ScreenUser.Messages);
            Leave(page);
        }

        [Fact]
        public void APortAlreadyInUseIsNotOpenedAgain()
        {
            using (var meter = new DeviceStandIn("windgauge.py", Path.Combine(Dir, "jump")))
            {
                var page = Open(throwPort: Path.Combine(Dir, "jump"));
                Call(page, "tgltyoyakuConnect_MouseClick", null, null);
                // The second device names the port the first already holds, so connecting it only
                // shows a message and leaves it unconnected.
                ScreenUser.Run(() => Call(page, "tglTotekiConnect_MouseClick", null, null));
                Assert.StartsWith("INFORMATION: 他の接続機器で既に使用中のポート", ScreenUser.Messages.Single());
                Assert.Equal("未接続", TestHost.Find<Label>("lblTotekiDeviceStatus").Text);
                Leave(page);
            }
        }

        [Fact]
        public void IniReadShowsUnsetDevicesAsUnused()
        {
            var page = Open();
            // The rewritten file gives no device ports, so the devices show as unused and their
            // toggles and function buttons are disabled.
            File.WriteAllText(PrimaryGears.MissionSettingsPath, "[FalseStart]\r\nUse=1\r\n[ScoreBoard]\r\nNumberDisp=0\r\n");
            page.HostFunctions.Call(page.HostFunctions["READINI"]);

            Assert.Equal("使用しない", TestHost.Find<Label>("lblFalseStartSettingUse").Text);
            Assert.False(TestHost.Find<CheckBox>("tglFalseStartConnect").Enabled);
            Assert.Equal("未使用", TestHost.Find<Label>("lblTotekiSettingPort").Text);
            Assert.False(TestHost.Find<CheckBox>("tglTotekiConnect").Enabled);
            Assert.False(TestHost.Find<Button>("btnFieldDenkoF1").Enabled);
            Leave(page);
        }
    }
}
