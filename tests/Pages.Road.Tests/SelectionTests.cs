/*
 * Checks that CM05201's number search writes the passing time to the runner whose number is typed,
 * even when a cell of another runner is selected. Open seeds competition 9990 once, with three
 * runners numbered 9990 × 10 + lane (99901-99903), and makes it the competition being held. It
 * then shows MN00100 and opens CM05201 on the first checkpoint. The test types 99903, enters 16:30
 * in CM05600 and reads TBL_RESULT_SIGI for lanes 3 and 1.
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
    /// CM05201's number search with another competitor's cell selected before, on competition 9990: a
    /// road race (event 9990, Road's two checkpoints) of three runners (numbers 99901-99903).
    /// </summary>
    [Collection("database")]
    public class SelectionTests
    {
        /// <summary>
        /// Uses its own competition and event number, so these rows never mix with those of 9101 or
        /// of Road's event.
        /// </summary>
        private const int Taikai = 9990, KyogiRoad = 9990;

        private static IPage Open()
        {
            Road.Host();
            // Seeding runs only when TBL_TAIKAI has no row for 9990; otherwise the page opens on
            // the rows already there.
            if (Convert.ToInt32(Road.Scalar("SELECT COUNT(*) FROM TBL_TAIKAI WHERE TAIKAINO = @p0", Taikai)) == 0)
            {
                Road.Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験ロード9990", KAISI = "20270701", SYURYO = "20270701", TAIKAIFLG = 0 }));
                Road.Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = Taikai, SYOZOKUTINO = 13001, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ" }));
                Road.Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = KyogiRoad, SYUMOKUNO = 13001, SYUBETUNO = 13001, SEIBETUNO = 1, KYOGIMEI = "男子10kmロード", KYOGIKANA = "男子10kmロード", KYOGISEISIKI = "男子10kmロード", GATTAIFLG = 0 }));
                Road.Insert(new SQL_INSf111(new SQL_INSf111Parameters
                {
                    TAIKAINO = Taikai, KYOGINO = KyogiRoad, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270701", KAISI = "0900",
                    SYOSYU = "0830", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
                }));
                Road.Insert(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = Taikai, KYOGINO = KyogiRoad, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "0900", SYOSYU = "0830", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", STARTTIME = 32400, LAPFLG = 0, KINOUFLG = 0 }));
                for (int lane = 1; lane <= 3; lane++)
                {
                    int no = KyogiRoad * 10 + lane;
                    Road.Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = no, SYOZOKUNO1 = Taikai, NUMBER1 = "", NUMBER2 = no, KYOGISYAMEI = "試験" + lane, KYOGISYAKANA = "シケン", SEIBETU = 1, KYOGISYAFLG = 0 }));
                    Road.Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = KyogiRoad, KYOGISYANO = no, OPENFLG = 0 }));
                    // Unlike RoadJobsTests, the heat lanes here are inserted with SYUKKETU 1.
                    Road.Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = KyogiRoad, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = lane, SYUKKETU = 1, KYOGISYANO = no }));
                }
            }
            CompetitionBundler.Current.Update("試験ロード9990", Taikai, 0, "20270701", "20270701");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            // DATA is set before ShowPage, so CM05201 opens on checkpoint LapA, named "5km".
            PrimaryGears.GetSharedData("CM05201").Volatilly.SetValue("DATA", Road.Data(KyogiRoad, 9, 1, Road.LapA, "5km"));
            PrimaryGears.ShowPage("CM05201");
            Application.DoEvents();
            return Road.Page();
        }

        [Fact]
        public void CM05201_NumberSearchWritesTheTypedRunnersRowWithAnotherRowSelected()
        {
            IPage page = Open();
            DataGridView grid = TestHost.Find<DataGridView>("dataGridMain");
            // Selecting a cell of row 0 leaves runner 99901 current, as a user's click would.
            grid.Rows[0].Cells[5].Selected = true;   // runner 99901, as a click leaves it
            TestHost.Find<TextBox>("inputNumber").Text = "99903";
            Road.WithDialog<CM05600.CM05600>(() => Road.Call(page, "OnClickButtonInputKiroku", null, EventArgs.Empty), dialog =>
            {
                // The dialog shows the typed number, not the selected runner's number.
                Assert.Equal("99903", Road.Find<Label>(dialog, "viewNumber").Text);
                Road.Find<TextBox>(dialog, "textBoxMin").Text = "16";
                Road.Find<TextBox>(dialog, "textBoxSec").Text = "30";
                Road.Find<Button>(dialog, "buttonOK").PerformClick();
            });

            Func<int, object> kiroku = lane => Road.Scalar("SELECT KIROKU FROM TBL_RESULT_SIGI WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LANE = @p2 AND SIGINO = @p3", Taikai, KyogiRoad, lane, Road.LapA);
            // 16:30 is 990 seconds, stored under lane 3 (runner 99903). Lane 1, the selected
            // runner, gets no row.
            Assert.Equal(990m, Convert.ToDecimal(kiroku(3)));
            Assert.Null(kiroku(1));
        }
    }
}
