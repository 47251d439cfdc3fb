using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// <summary>CM03000 高さの跳躍 driving the MS138 field board over the serial line (board stand-in on a pseudo-terminal).</summary>
    [Collection("database")]
    public class FieldBoardTests
    {
        [Fact]
        public void TurnAndClearKeysReachTheMs138BoardAsItsFrames()
        {
            const int taikaino = 8303;
            string received = Path.GetTempFileName();
            using (new DeviceStandIn("board.py", "--out", received, "--pty", DeviceHost.BoardLink))
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("ja-JP");
                FieldData.FieldCompetition(taikaino, 1);
                // the bar at 1m80 for the three athletes (as 試技値 登録 writes it)
                foreach (int lane in new[] { 1, 2, 3 })
                {
                    DataAccessClient.Evaluate(new SQL_INSf117(new SQL_INSf117Parameters
                    {
                        TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = lane, SIGINO = 1, KIROKU = 180m,
                        EXTEND1 = "0,0,0", EXTEND2 = "", EXTEND3 = "", EXTEND4 = "", EXTEND5 = ""
                    }));
                }
                DeviceHost.Create();
                CompetitionBundler.Current.Update("試験競技会" + taikaino, taikaino, 0, "20270501", "20270502");
                PrimaryGears.ShowPage("MN00100");
                PrimaryGears.GetSharedData("CM03000").Volatilly.SetValue("DATA", new MN00900AndSomeData
                {
                    KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, PREROUNDNO = -1, KUMINO = 1, KUMISU = 1, ROUNDMEI = "決勝",
                    KYOGIMEI = "男子走高跳", SYUMOKUKUBUN = 5, KIROKUKUBUN = 3, SEIBETUNO = 1, GATTAIFLG = 0
                });
                PrimaryGears.ShowPage("CM03000");
                var page = TestHost.Find<CM03000.CM03000>("CM03000");
                var grid = TestHost.Find<DataGridView>("dataGridMain");
                grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Name.StartsWith("colSigi")).Index];

                // 回転 (button F4) and 消去 (button F5) of the board panel
                const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
                MethodInfo press = typeof(CM03000.CM03000).GetMethod("OnClickButtonFunction", own);
                press.Invoke(page, new object[] { typeof(CM03000.CM03000).GetField("buttonF4", own).GetValue(page), EventArgs.Empty });
                press.Invoke(page, new object[] { typeof(CM03000.CM03000).GetField("buttonF5", own).GetValue(page), EventArgs.Empty });

                var board = new MS138.MS138();
                byte[] frames = board.MakeTurnData().Concat(board.MakeDeleteData()).ToArray();
                Assert.True(DeviceStandIn.WaitFor(() => new FileInfo(received).Length >= frames.Length));
                Assert.Equal(frames, File.ReadAllBytes(received));
                PrimaryGears.ShowPage("MN00100");
            }
        }
    }
}
