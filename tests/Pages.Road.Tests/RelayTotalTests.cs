/*
 * Checks that leg passing times entered through the CM05500 dialog in CM05100's section view end
 * up in the total view and in TBL_RESULT. Open seeds competition 9720 once, loads the relay
 * mission settings, makes the competition current, and then shows CM05100 the way MN00900 does.
 * The test enters six times, reopens the page so it reloads from the database, and compares the
 * rows of the total grid. Because the seeded rows are never deleted, repeated runs reuse the same
 * teams and overwrite the same results.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM05100's 総合 view after leg times are entered through CM05500 in its 区間 view, on competition
    /// 9720: a long relay (event 9722, Road's two sections) of three teams.
    /// </summary>
    [Collection("database")]
    public class RelayTotalTests
    {
        /// <summary>
        /// The key values sit outside Road's 13000-13999 range, so this class's rows never collide
        /// with Road's seed data. The shared "database" collection keeps it from running in
        /// parallel with the other classes that use the same tables.
        /// </summary>
        private const int Taikai = 9720, KyogiRelay = 9722;

        /// <summary>
        /// Shows CM05100 for event 9722 and returns the page. The test calls it a second time to
        /// force a reload after entry.
        /// </summary>
        private static IPage Open()
        {
            // Road.Host is called first so Road's competition 13001 and the message-box answering
            // exist; the competition is switched to 9720 further down.
            Road.Host();
            // The seed runs only when competition 9720 is absent, so a database that already holds
            // it keeps its earlier results.
            if (Convert.ToInt32(Road.Scalar("SELECT COUNT(*) FROM TBL_TAIKAI WHERE TAIKAINO = @p0", Taikai)) == 0)
            {
                Road.Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験駅伝9720", KAISI = "20270701", SYURYO = "20270701", TAIKAIFLG = 0 }));
                Road.Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = Taikai, SYOZOKUTINO = 13001, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ" }));
                Road.Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = KyogiRelay, SYUMOKUNO = 13002, SYUBETUNO = 13001, SEIBETUNO = 1, KYOGIMEI = "男子駅伝", KYOGIKANA = "男子駅伝", KYOGISEISIKI = "男子駅伝", GATTAIFLG = 0 }));
                Road.Insert(new SQL_INSf111(new SQL_INSf111Parameters
                {
                    TAIKAINO = Taikai, KYOGINO = KyogiRelay, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270701", KAISI = "0900",
                    SYOSYU = "0830", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
                }));
                Road.Insert(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = Taikai, KYOGINO = KyogiRelay, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "0900", SYOSYU = "0830", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", STARTTIME = 32400, LAPFLG = 0, KINOUFLG = 0 }));
                // Creates three teams, one per lane 1-3. Each team is both a competitor record and
                // an entry in group 1 of round 6.
                for (int lane = 1; lane <= 3; lane++)
                {
                    // Team numbers are the event number times ten plus the lane, for example 9722
                    // * 10 + 2 = 97222; the test later types these into inputNumber.
                    int no = KyogiRelay * 10 + lane;
                    Road.Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = no, SYOZOKUNO1 = Taikai, NUMBER1 = "", NUMBER2 = no, KYOGISYAMEI = "試験" + lane, KYOGISYAKANA = "シケン", SEIBETU = 1, KYOGISYAFLG = 1 }));
                    Road.Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = KyogiRelay, KYOGISYANO = no, OPENFLG = 0 }));
                    Road.Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = KyogiRelay, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = lane, SYUKKETU = 1, KYOGISYANO = no }));
                }
            }
            // With DefSectionHoseiFlag and DefSectionRecordInputType both 0, the page reads its
            // long-relay defaults from this file; the file is rewritten on every call.
            string mission = Path.Combine(Path.GetTempPath(), "relay-total-mission.ini");
            File.WriteAllText(mission, "[LongDistanceRelay]\r\nDefSectionHoseiFlag=0\r\nDefSectionRecordInputType=0\r\n");
            PrimaryGears.MissionSettings.ReadProfile(mission);
            // Makes 9720 the current competition again, replacing the 13001 that Road.Host set.
            CompetitionBundler.Current.Update("試験駅伝9720", Taikai, 0, "20270701", "20270701");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            // Syumoku class 11 matches Road's relay syumoku 13002; lap id and lap number 0 with an
            // empty lap name pick no section.
            PrimaryGears.GetSharedData("CM05100").Volatilly.SetValue("DATA", Road.Data(KyogiRelay, 11, 0, 0, ""));
            PrimaryGears.ShowPage("CM05100");
            Application.DoEvents();
            return Road.Page();
        }

        [Fact]
        public void CM05100_LegTimesThroughCM05500ShowInTheTotalViewAndAreStored()
        {
            IPage page = Open();
            // Index 1 of comboBoxViewMode is the section view; DoEvents lets the page rebuild its
            // grids before the lap grid is read.
            TestHost.Find<ComboBox>("comboBoxViewMode").SelectedIndex = 1;
            Application.DoEvents();
            // passing times (from the start) of legs 1 and 2 for teams 97221-97223
            string[,] times = { { "0:31:10", "1:02:00" }, { "0:32:00", "1:01:30" }, { "0:30:50", "1:03:00" } };
            // The outer loop selects one leg row in dataGridLap. The inner loop enters that leg
            // for every team, so all leg 1 times exist before any leg 2 time.
            for (int leg = 0; leg < 2; leg++)
            {
                DataGridView laps = TestHost.Find<DataGridView>("dataGridLap");
                laps.ClearSelection();
                laps.Rows[leg].Selected = true;
                Application.DoEvents();
                for (int lane = 1; lane <= 3; lane++)
                {
                    // Splits "h:mm:ss" into hour, minute and second, for example "1:02:00" gives
                    // 1, 02 and 00.
                    string[] time = times[lane - 1, leg].Split(':');
                    // The section grid's selection is cleared, so the typed team number is the
                    // only thing that names the team for the dialog.
                    TestHost.Find<DataGridView>("dataGridSection").ClearSelection();
                    TestHost.Find<TextBox>("inputNumber").Text = (KyogiRelay * 10 + lane).ToString();
                    // OnClickButtonInputRecord opens CM05500 modally; the delegate fills in the
                    // three fields and registers, which closes the dialog.
                    Road.WithDialog<CM05500.CM05500>(() => Road.Call(page, "OnClickButtonInputRecord", null, EventArgs.Empty), dialog =>
                    {
                        Road.Find<TextBox>(dialog, "textBoxHour").Text = time[0];
                        Road.Find<TextBox>(dialog, "textBoxMin").Text = time[1];
                        Road.Find<TextBox>(dialog, "textBoxSec").Text = time[2];
                        Road.Find<Button>(dialog, "buttonRegist").PerformClick();
                    });
                }
            }

            // Reopening goes through MN00100 and back, so the total view is built from what was
            // stored rather than from the grid left over from entry.
            Open();
            DataGridView total = TestHost.Find<DataGridView>("dataGridIntegrate");
            // in rank order: team, rank, 記録, leg 1 and leg 2 (通過記録 [順位] / 区間記録)
            string[] rows = total.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells[0].Value, r.Cells[2].Value, r.Cells[3].Value, r.Cells["sectionData1"].Value, r.Cells["sectionData2"].Value).Replace("\r\n", "/")).ToArray();
            // Rows are ranked by the leg 2 passing time: 1:01:30, then 1:02:00, then 1:03:00. The
            // leg 1 ranks follow 30:50 < 31:10 < 32:00. A leg 2 section record is the leg 2
            // passing time minus the leg 1 passing time, for example 1:01:30 - 32:00 = 29:30 and
            // 1:03:00 - 30:50 = 32:10. The page's two-line cells are joined with "/".
            Assert.Equal(new[]
            {
                "97222|1|1:01:30|   32:00 [  3]/   32:00| 1:01:30 [  1]/   29:30",
                "97221|2|1:02:00|   31:10 [  2]/   31:10| 1:02:00 [  2]/   30:50",
                "97223|3|1:03:00|   30:50 [  1]/   30:50| 1:03:00 [  3]/   32:10",
            }, rows);
            // Lane 2 is team 97222, whose final time of 1:01:30 is stored in seconds: 3600 + 60 +
            // 30 = 3690.
            Assert.Equal(3690m, Convert.ToDecimal(Road.Scalar("SELECT KIROKU FROM TBL_RESULT WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LANE = 2", Taikai, KyogiRelay)));
        }
    }
}
