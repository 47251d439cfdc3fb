/*
 * Opens CM03000 with an MS800 board configured on the pseudo-terminal that DeviceStandIn serves by
 * running board.py. It then presses F2 in the CM03100 attempt dialog and waits for the frame to
 * reach the file board.py writes. Mission.ini is saved first and written back in finally, so the
 * [ScoreBoard] section added here reaches no other test.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM03100 (the attempt dialog of CM03000) sending its F-key frames to an MS800 board ([ScoreBoard]) on the
    /// board stand-in's pseudo-terminal. TAIKAINO 9920-.
    /// </summary>
    [Collection("database")]
    public class HighJumpBoardTests
    {
        [Fact]
        public void F2InTheAttemptDialogSendsTheValidAttemptFrame()
        {
            const int taikaino = 9920;
            string link = Path.Combine(Path.GetTempPath(), "hj-board-" + Guid.NewGuid().ToString("N"));
            string received = Path.GetTempFileName();
            FieldData.FieldCompetition(taikaino, 1);
            // Writes an attempt row at 180 for lane 1 with all three attempts empty. This gives
            // the grid a height column for the first athlete without going through CM01000.
            DataAccessClient.Evaluate(new SQL_INSf117(new SQL_INSf117Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = 1, SIGINO = 1, KIROKU = 180m, EXTEND1 = "0,0,0", EXTEND2 = "", EXTEND3 = "", EXTEND4 = "", EXTEND5 = "" }));
            Field.Host();
            string settings = File.ReadAllText(PrimaryGears.MissionSettingsPath);
            using (new DeviceStandIn("board.py", "--out", received, "--pty", link))
            {
                try
                {
                    // ComPort names the pseudo-terminal link. Reload makes the page see the
                    // appended section.
                    File.AppendAllText(PrimaryGears.MissionSettingsPath, "[ScoreBoard]\r\nType=MS800\r\nComPort=" + link + "\r\nNumberDisp=0\r\nWaitTime=0\r\n");
                    PrimaryGears.MissionSettings.Reload();
                    Field.Current(taikaino);
                    PrimaryGears.ShowPage("MN00100");
                    PrimaryGears.GetSharedData("CM03000").Volatilly.SetValue("DATA", Field.HighJumpData());
                    PrimaryGears.ShowPage("CM03000");
                    var page = TestHost.Find<CM03000.CM03000>("CM03000");
                    var grid = TestHost.Find<DataGridView>("dataGridMain");
                    grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Name.StartsWith("colSigi")).Index];

                    Field.WithDialog<CM03100.CM03100>(
                        () => Field.Call(page, "OnClickButtonEditKiroku", null, EventArgs.Empty),
                        dialog =>
                        {
                            // OnKeyDown is invoked by reflection with F2 instead of sending a key.
                            // Setting Cancel then closes the modal, which WithDialog requires of
                            // drive.
                            Field.Call(dialog, "OnKeyDown", dialog, new KeyEventArgs(Keys.F2));
                            dialog.DialogResult = DialogResult.Cancel;
                        });

                    // 101 is the bib of the lane 1 athlete and 180 is the height written above.
                    // WaitFor polls because the frame arrives from another process.
                    Assert.True(DeviceStandIn.WaitFor(() => Encoding.ASCII.GetString(File.ReadAllBytes(received)).Contains("D1 101 180O\r\n")));
                }
                finally
                {
                    PrimaryGears.ShowPage("MN00100");
                    File.WriteAllText(PrimaryGears.MissionSettingsPath, settings, new UTF8Encoding(true));
                    PrimaryGears.MissionSettings.Reload();
                }
            }
        }
    }
}
