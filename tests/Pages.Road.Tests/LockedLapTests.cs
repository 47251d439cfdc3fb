/*
 * Sets up a three-runner road race in the database, opens CM05200 from MN00100 with its shared
 * data, and selects checkpoint B and then checkpoint A in the checkpoint view. The order matters:
 * B must be selected once so that its lap row exists before a direct UPDATE marks it held by
 * another host. Selecting B again must then warn and leave A selected, and a time entered for
 * runner 99802 must be saved on A only.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM05200's checkpoint list when another host holds the checkpoint chosen, on competition 9980: a
    /// road race (event 9980, Road's two checkpoints) of three runners (numbers 99801-99803).
    /// </summary>
    [Collection("database")]
    public class LockedLapTests
    {
        /// <summary>
        /// The competition and the event both use 9980; runner numbers are built from the event
        /// number, for example 9980 × 10 + 2 = 99802.
        /// </summary>
        private const int Taikai = 9980, KyogiRoad = 9980;

        [Fact]
        public void CM05200_TimeGoesToTheCheckpointKeptWhenAnotherHostHoldsTheOneChosen()
        {
            Road.Host();
            Road.Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験ロード9980", KAISI = "20270701", SYURYO = "20270701", TAIKAIFLG = 0 }));
            Road.Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = Taikai, SYOZOKUTINO = 13001, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ" }));
            Road.Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = KyogiRoad, SYUMOKUNO = 13001, SYUBETUNO = 13001, SEIBETUNO = 1, KYOGIMEI = "男子10kmロード", KYOGIKANA = "男子10kmロード", KYOGISEISIKI = "男子10kmロード", GATTAIFLG = 0 }));
            Road.Insert(new SQL_INSf111(new SQL_INSf111Parameters
            {
                TAIKAINO = Taikai, KYOGINO = KyogiRoad, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270701", KAISI = "0900",
                SYOSYU = "0830", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
            }));
            // STARTTIME 32400 is 9 × 3600 seconds, which matches the heat's KAISI of 0900.
            Road.Insert(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = Taikai, KYOGINO = KyogiRoad, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "0900", SYOSYU = "0830", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", STARTTIME = 32400, LAPFLG = 0, KINOUFLG = 0 }));
            for (int lane = 1; lane <= 3; lane++)
            {
                // Lanes 1 to 3 give runners 99801, 99802 and 99803.
                int no = KyogiRoad * 10 + lane;
                // NUMBER2 carries the runner number, so typing 99802 later finds the runner in
                // lane 2.
                Road.Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = no, SYOZOKUNO1 = Taikai, NUMBER1 = "", NUMBER2 = no, KYOGISYAMEI = "試験" + lane, KYOGISYAKANA = "シケン", SEIBETU = 1, KYOGISYAFLG = 0 }));
                Road.Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = KyogiRoad, KYOGISYANO = no, OPENFLG = 0 }));
                Road.Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = KyogiRoad, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = lane, SYUKKETU = 1, KYOGISYANO = no }));
            }
            // Makes 9980 the current competition before any page reads it.
            CompetitionBundler.Current.Update("試験ロード9980", Taikai, 0, "20270701", "20270701");
            // MN00100 is shown first and messages are pumped so the page switch finishes before
            // CM05200 opens.
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            // The shared data must be set before ShowPage, because CM05200 reads DATA when it
            // opens.
            PrimaryGears.GetSharedData("CM05200").Volatilly.SetValue("DATA", Road.Data(KyogiRoad, 9, 0, 0, ""));
            PrimaryGears.ShowPage("CM05200");
            Application.DoEvents();
            IPage page = Road.Page();

            // 関門 view; checkpoint B chosen once (its lap row made), then A
            TestHost.Find<ComboBox>("comboBoxViewMode").SelectedIndex = 1;
            Application.DoEvents();
            DataGridView left = TestHost.Find<DataGridView>("dataGridSubLeft");
            left.ClearSelection();
            // Row 1 is checkpoint B and row 0 is checkpoint A; each change is followed by DoEvents
            // so the selection handler runs.
            left.Rows[1].Selected = true;
            Application.DoEvents();
            left.ClearSelection();
            left.Rows[0].Selected = true;
            Application.DoEvents();
            // another host takes B; choosing it warns and A stays chosen
            Road.Scalar("UPDATE TBL_RESULT_LAP SET HOST = @p2 WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LAPNO = @p3", Taikai, KyogiRoad, "OTHERHOST", Road.LapB);
            // Cleared so that the assertion sees only the warning raised by this selection.
            Road.Messages.Clear();
            left.ClearSelection();
            left.Rows[1].Selected = true;
            Application.DoEvents();
            Assert.Contains(Road.Messages, m => m.Contains("CM05200_MSG00"));
            Assert.True(left.Rows[0].Selected);

            TestHost.Find<TextBox>("inputNumber").Text = "99802";
            // 16 min 30 s for runner 99802, entered through the CM05600 dialog that the input
            // button opens.
            Road.WithDialog<CM05600.CM05600>(() => Road.Call(page, "OnClickButtonInputKiroku", null, EventArgs.Empty), dialog =>
            {
                Road.Find<TextBox>(dialog, "textBoxMin").Text = "16";
                Road.Find<TextBox>(dialog, "textBoxSec").Text = "30";
                Road.Find<Button>(dialog, "buttonOK").PerformClick();
            });

            // Reads lane 2's record at the given checkpoint; runner 99802 is in lane 2.
            Func<int, object> kiroku = lap => Road.Scalar("SELECT KIROKU FROM TBL_RESULT_SIGI WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LANE = 2 AND SIGINO = @p2", Taikai, KyogiRoad, lap);
            // 16 × 60 + 30 = 990 seconds, saved on A, the checkpoint that stayed selected.
            Assert.Equal(990m, Convert.ToDecimal(kiroku(Road.LapA)));
            // B, held by the other host, gets no record.
            Assert.Null(kiroku(Road.LapB));
        }
    }
}
