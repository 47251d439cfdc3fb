/*
 * Opens MN01000 the way the menu does, by choosing a competition in CM00200 first. It then checks
 * the date limits and how the wind gauge's readings reach the page and the database.
 * ChooseCompetitionThenOpen inserts the competition, shows the menu page, marks MN01000 as
 * CM00200's next page and presses Return on the competition's row. The wind tests write a
 * Mission.ini naming the gauge's port, feed readings through the gauge object, and wait for them
 * in the page's grid. Afterwards they leave the page and empty the settings so later tests start
 * without a gauge.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// MN01000: reached from the menu through CM00200 (choose the competition first).
    /// </summary>
    [Collection("database")]
    public class Mn010PageTests
    {
        /// <summary>As the menu does for a page with [Via] CM00200: CM00200 first, then the page.</summary>
        private static void ChooseCompetitionThenOpen(string pageId, int taikaino, string kaisi, string syuryo)
        {
            DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters
            {
                TAIKAINO = taikaino, TAIKAIMEI = "記録会" + taikaino, KAISI = kaisi, SYURYO = syuryo, TAIKAIFLG = 0
            }));
            // The host is created with only these two pages. MN00100 is shown first so CM00200 has
            // a page to go back to.
            TestHost.Create(typeof(MN01000.MN01000), typeof(CM00200.CM00200));
            PrimaryGears.ShowPage("MN00100");
            // NEXTPAGEID tells CM00200 which page to open once a competition is chosen.
            PrimaryGears.GetSharedData("CM00200").Volatilly.SetValue("NEXTPAGEID", pageId);
            PrimaryGears.ShowPage("CM00200");
            var grid = TestHost.Find<DataGridView>("conventionDataGridView");
            // Cell 0 holds the competition number. Single fails if the insert above added a second
            // row with that number.
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == taikaino);
            grid.CurrentCell = row.Cells[4];
            // OnKeyDown is protected, so it is called by reflection to press Return on the
            // selected row without a shown, focused grid.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Return) });
            // The chosen competition becomes current, which is what MN01000 reads.
            Assert.Equal(taikaino, CompetitionBundler.Current.Number);
        }

        [Fact]
        public void MN01000LimitsTheDayToTheCompetitionPeriod()
        {
            ChooseCompetitionThenOpen("MN01000", 17101, "20270601", "20270603");

            var picker = TestHost.Find<DateTimePicker>("dateTimePicker1");
            // MinDate and MaxDate are the competition's KAISI and SYURYO from the insert.
            Assert.Equal(new DateTime(2027, 6, 1), picker.MinDate.Date);
            Assert.Equal(new DateTime(2027, 6, 3), picker.MaxDate.Date);
        }

        [Fact]
        public void WindReadingFromTheGaugeIsAssignedToAHeat()
        {
            const int taikaino = 8302;
            string link = Path.Combine(Path.GetTempPath(), "dradebex-wind-" + taikaino);
            // Disposing the gauge object at the end of the using block ends it after the page has
            // closed its port.
            using (var gauge = new DeviceStandIn("windgauge.py", link))
            {
                // one heat of a windy track event (SYUMOKUKUBUN 1, 風有トラック) on the first day
                DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 8301, SYUMOKUMEI = "100m", SYUMOKUKANA = "100m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = 8301 }));
                DataAccessClient.Evaluate(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 8301, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = 8301 }));
                DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = taikaino, KYOGINO = 1, SYUMOKUNO = 8301, SYUBETUNO = 8301, SEIBETUNO = 1, KYOGIMEI = "男子100m", KYOGIKANA = "男子100m", KYOGISEISIKI = "男子100m", GATTAIFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270701", KAISI = "1000", SYOSYU = "1000", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8 }));
                // One heat (KUMINO 1) of the final, ROUNDNO 6, is the heat the reading is later
                // assigned to.
                DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "1000", SYOSYU = "1000", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
                // the gauge as Mission.ini [TrackWind] names it; readings come through the page's message loop
                TestHost.Create(typeof(MN01000.MN01000), typeof(CM00200.CM00200));
                // The settings are written before the competition is chosen, so the page opens
                // with the gauge on this port.
                File.WriteAllText(PrimaryGears.MissionSettingsPath, "[TrackWind]\r\nType=WINDGAUGE\r\nComPort=" + link + "\r\n");
                PrimaryGears.MissionSettings.ReadProfile(PrimaryGears.MissionSettingsPath);
                // Lets readings that arrive off the UI thread be posted to it.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                ChooseCompetitionThenOpen("MN01000", taikaino, "20270701", "20270702");
                // Set to the round's HIDUKE, so the heat appears in the heat grid.
                TestHost.Find<DateTimePicker>("dateTimePicker1").Value = new DateTime(2027, 7, 1);

                gauge.Send("+1.23");
                var readings = TestHost.Find<DataGridView>("furyokuDataGridView");
                // The page shows a reading rounded up to one decimal with m/s added: +1.23 is
                // shown as +1.3m/s. WaitFor is used because the reading arrives asynchronously.
                Assert.True(DeviceStandIn.WaitFor(() => readings.Rows.Cast<DataGridViewRow>().Any(r => "+1.3m/s".Equals(r.Cells["furyoku"].Value))));
                var heats = TestHost.Find<DataGridView>("kyogiDataGridView");
                heats.CurrentCell = heats.Rows[0].Cells["kyogiName"];
                // The last matching row is taken, in case the gauge line produced more than one.
                readings.CurrentCell = readings.Rows.Cast<DataGridViewRow>().Last(r => "+1.3m/s".Equals(r.Cells["furyoku"].Value)).Cells["furyoku"];
                // 割当 (the host is not shown, so the click goes straight to OnClick)
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(TestHost.Find<Button>("buttonWariate"), new object[] { EventArgs.Empty });

                var stored = Anemometry.ExecuteSQL_SEL0a04(new SQL_SEL0a04Parameters { TAIKAINO = taikaino }).Items.Single();
                // The stored value has no unit and keeps the sign, stored as "+1.3".
                Assert.Equal(new object[] { 1, 6, 1, "+1.3" }, new object[] { stored.KYOGINO, stored.ROUNDNO, stored.KUMINO, stored.FURYOKU });
                PrimaryGears.BackToPrevious();  // back to CM00200: leaving closes the gauge's port
                // Emptied so tests run later do not open a gauge on a path that no longer exists.
                File.WriteAllText(PrimaryGears.MissionSettingsPath, "");
                PrimaryGears.MissionSettings.ReadProfile(PrimaryGears.MissionSettingsPath);
            }
        }

        [Fact]
        public void IniReloadOpensTheGaugeThatTheSettingsNowName()
        {
            const int taikaino = 9790;
            string link = Path.Combine(Path.GetTempPath(), "dradebex-wind-" + taikaino);
            TestHost.Create(typeof(MN01000.MN01000), typeof(CM00200.CM00200));
            // no gauge in the settings yet: the page opens without one
            File.WriteAllText(PrimaryGears.MissionSettingsPath, "");
            PrimaryGears.MissionSettings.ReadProfile(PrimaryGears.MissionSettingsPath);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            ChooseCompetitionThenOpen("MN01000", taikaino, "20270901", "20270901");
            Assert.Equal("未接続", TestHost.Find<Label>("viewPortName").Text);

            using (var gauge = new DeviceStandIn("windgauge.py", link))
            {
                File.WriteAllText(PrimaryGears.MissionSettingsPath, "[TrackWind]\r\nType=WINDGAUGE\r\nComPort=" + link + "\r\n");
                // INI読込
                var page = (IHostFunctionClient)((CoreGadgets.GadgetAreas.MasterHostForm)TestHost.Create()).CurrentPage;
                // READINI rereads the settings written just above, and the page opens the port
                // they now name.
                page.HostFunctions.Call(page.HostFunctions["READINI"]);

                // The port label now shows the path written as ComPort.
                Assert.Equal(link, TestHost.Find<Label>("viewPortName").Text);
                gauge.Send("-0.45");
                var readings = TestHost.Find<DataGridView>("furyokuDataGridView");
                // Rounded up to a tenth as in the other test: -0.45 becomes -0.4.
                Assert.True(DeviceStandIn.WaitFor(() => readings.Rows.Cast<DataGridViewRow>().Any(r => "-0.4m/s".Equals(r.Cells["furyoku"].Value))));
                // back to CM00200, the page it came from: the page acts on that leave only, closing the port and clearing the readings
                PrimaryGears.BackToPrevious();
                // Emptied again, as in the other test.
                File.WriteAllText(PrimaryGears.MissionSettingsPath, "");
                PrimaryGears.MissionSettings.ReadProfile(PrimaryGears.MissionSettingsPath);
            }
        }
    }
}
