using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 繰上 (a leg started before the runner of the leg before arrived) in CM05101, on competition 9301: a
    /// long relay of one team (event 9301, Road's two sections, start 9:00:00), loaded through the
    /// program's own insert evaluators; the 繰上 and the leg times are entered through the page.
    /// </summary>
    [Collection("database")]
    public class CarryOverTests
    {
        private const int Taikai = 9301, Kyogino = 9301, Team = 93011;

        private static IPage Open()
        {
            Road.Host();
            if (Convert.ToInt32(Road.Scalar("SELECT COUNT(*) FROM TBL_TAIKAI WHERE TAIKAINO = @p0", Taikai)) == 0)
            {
                Road.Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験駅伝93", KAISI = "20270701", SYURYO = "20270701", TAIKAIFLG = 0 }));
                Road.Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = Taikai, SYOZOKUTINO = 13001, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ" }));
                Road.Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = Kyogino, SYUMOKUNO = 13002, SYUBETUNO = 13001, SEIBETUNO = 1, KYOGIMEI = "男子駅伝", KYOGIKANA = "男子駅伝", KYOGISEISIKI = "男子駅伝", GATTAIFLG = 0 }));
                Road.Insert(new SQL_INSf111(new SQL_INSf111Parameters
                {
                    TAIKAINO = Taikai, KYOGINO = Kyogino, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270701", KAISI = "0900",
                    SYOSYU = "0830", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 1, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
                }));
                Road.Insert(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = Taikai, KYOGINO = Kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "0900", SYOSYU = "0830", BASYO = "1", ROLLCALLFLG = 1, KYOGIFLG = 6, HOST = "", STARTTIME = 32400, LAPFLG = 0, KINOUFLG = 0 }));
                Road.Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = Team, SYOZOKUNO1 = Taikai, NUMBER1 = "", NUMBER2 = Team, KYOGISYAMEI = "試験チーム", KYOGISYAKANA = "シケン", SEIBETU = 1, KYOGISYAFLG = 1 }));
                Road.Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = Kyogino, KYOGISYANO = Team, OPENFLG = 0 }));
                Road.Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = Kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = 1, SYUKKETU = 1, KYOGISYANO = Team }));
            }
            string mission = Path.Combine(Path.GetTempPath(), "carry-over-mission.ini");
            File.WriteAllText(mission, "[LongDistanceRelay]\r\nDefSectionHoseiFlag=0\r\nDefSectionRecordInputType=0\r\n");
            PrimaryGears.MissionSettings.ReadProfile(mission);
            CompetitionBundler.Current.Update("試験駅伝93", Taikai, 0, "20270701", "20270701");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.GetSharedData("CM05101").Volatilly.SetValue("DATA", Road.Data(Kyogino, 11, 1, Road.LapR1, "1区"));
            PrimaryGears.ShowPage("CM05101");
            Application.DoEvents();
            return Road.Page();
        }

        private static void Select()
        {
            DataGridView grid = TestHost.Find<DataGridView>("dataGridMain");
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == Team.ToString()).Cells[0].Selected = true;
        }

        /// <summary>Enters the team's leg-1 time (minutes and seconds) through 記録編集 and CM05500.</summary>
        private static void LegTime(IPage page, string min, string sec)
        {
            Select();
            Road.WithDialog<CM05500.CM05500>(() => Road.Call(page, "OnClickButtonEditRecord", null, EventArgs.Empty), dialog =>
            {
                Road.Find<TextBox>(dialog, "textBoxHour").Text = "0";
                Road.Find<TextBox>(dialog, "textBoxMin").Text = min;
                Road.Find<TextBox>(dialog, "textBoxSec").Text = sec;
                Road.Find<Button>(dialog, "buttonRegist").PerformClick();
            });
        }

        private static decimal LegTwoStart()
        {
            return Convert.ToDecimal(Road.Scalar("SELECT KIROKU FROM TBL_RESULT_SIGI WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LANE = 1 AND SIGINO = 3", Taikai, Kyogino));
        }

        [Fact]
        public void CorrectingLegOneKeepsTheCarriedOverStartOfLegTwo()
        {
            IPage page = Open();
            // leg 2 starts at 9:35:00 before the first runner arrives
            Select();
            Road.WithDialog<CM05700.CM05700>(() => Road.Call(page, "OnClickButtonAdvancing", null, EventArgs.Empty), dialog =>
            {
                Road.Find<NumeralTextBox>(dialog, "textBoxHour").Text = "9";
                Road.Find<NumeralTextBox>(dialog, "textBoxMin").Text = "35";
                Road.Find<NumeralTextBox>(dialog, "textBoxSec").Text = "0";
                Road.Find<Button>(dialog, "buttonOk").PerformClick();
            });
            LegTime(page, "40", "0");
            Assert.Equal(34500m, LegTwoStart());

            LegTime(page, "41", "0");

            Assert.Equal(2460m, Convert.ToDecimal(Road.Scalar("SELECT KIROKU FROM TBL_RESULT_SIGI WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LANE = 1 AND SIGINO = 2", Taikai, Kyogino)));
            Assert.Equal(34500m, LegTwoStart());
        }

        [Fact]
        public void TheSectionAfterTheLastCheckpointIsACarryOverWhenItsStartIsNotThePassingTime()
        {
            var record = new RoadraceRecord(32400m);
            record.RegisterCheckPoint(1, 2460m, 34500m);
            Assert.True(record.GetSection(2).IsAdvancing);
            record.RegisterCheckPoint(1, 2460m, 34860m);
            Assert.False(record.GetSection(2).IsAdvancing);
        }
    }
}
