using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM02900's EXCEL起動 for the layouts the other report tests leave out: the reaction-time lists
    /// ([FalseStart] Use=0: C090112 relay, C090511 combined) and the lap layout of a race with laps.
    /// TAIKAINO 9906-.
    /// </summary>
    [Collection("database")]
    public class ReactionTimeAndLapReportTests
    {
        private const string ReactionTime = "[FalseStart]\r\nUse=0\r\nSendPort=\r\n";

        private static string File(string dir)
        {
            return Path.GetFileName(Directory.GetFiles(dir, "*.xls").Single());
        }

        [Fact]
        public void ExcelOfARelayWithReactionTimesIsTheRtRelayList()
        {
            TrackData.Masters();
            ReportButtonTests.RelayMaster();
            var page = ReportButtonTests.Open("CM02900", 9906, ReportButtonTests.Relay, 4, "男子4x100mR", ReportButtonTests.Teams, ReactionTime);

            Assert.Contains("090112", File(ReportButtonTests.Press(page, "EXCEL")));
        }

        [Fact]
        public void ExcelOfACombinedTrackHeatWithReactionTimesIsTheRtCombinedList()
        {
            var page = ReportButtonTests.Open("CM02900", 9907, TrackData.Sprint, 8, "男子十種100m", t => TrackData.Results(t), ReactionTime, 1);

            Assert.Contains("090511", File(ReportButtonTests.Press(page, "EXCEL")));
        }

        /// <summary>A combined event keeps its points unit (得点); the heat of its 100m shows the times in seconds.</summary>
        [Fact]
        public void ACombinedHeatShowsItsMarksInTheUnitOfItsComponent()
        {
            TrackHost.Create();
            TrackData.Settings(ReactionTime);
            TrackData.OneHeat(9972, TrackData.Sprint, "男子十種100m");
            TrackData.Results(9972);
            CompetitionBundler.Current.Update("試験記録会9972", 9972, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            var heat = TrackData.Heat(8, 4);
            heat.SUBSYUMOKUKUBUN = 1;
            heat.SUBKIROKUKUBUN = 1;
            PrimaryGears.GetSharedData("CM02900").Volatilly.SetValue("DATA", heat);
            Timer answering;
            Dialogs.AnswerAll(out answering);
            PrimaryGears.ShowPage("CM02900");
            Application.DoEvents();
            answering.Stop();

            var lane1 = TestHost.Find<DataGridView>("dataGridMain").Rows.Cast<DataGridViewRow>().Single(r => System.Convert.ToInt32(r.Cells[1].Value) == 1);
            Assert.Equal("10.52", lane1.Cells[5].Value);
        }

        /// <summary>
        /// The list of a race with laps is the track list (not the RT list of an earlier heat: the page stays
        /// open across heats), with the lap table (lap names, bib, times) built from the laps.
        /// </summary>
        [Fact]
        public void ExcelOfARaceWithLapsIsTheTrackListWithItsLapTable()
        {
            var page = ReportButtonTests.Open("CM02900", 9908, TrackData.Distance, 3, "男子3000m", t => { TrackData.Results(t); TrackData.Laps(t); }, "", 3);
            // the lap table is printed only with [Print] LapHyo=1 (Print.ini, re-read on every press)
            System.IO.File.WriteAllText(PrimaryGears.PrintSettingsPath, "[Print]\r\nLapHyo=1\r\n", new UTF8Encoding(true));
            string dir = ReportButtonTests.Press(page, "EXCEL");

            Assert.Contains("090101", File(dir));
            string text = ReportButtonTests.Text(ReportButtonTests.Sheet(dir));
            Assert.Contains("ラップ表", text);
            Assert.Contains("1000m", text);
            Assert.Contains("2000m", text);
            Assert.Contains("325.00", text);
        }
    }
}
