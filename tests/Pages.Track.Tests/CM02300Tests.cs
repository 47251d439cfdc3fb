using System.Linq;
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
    /// CM02300 (投てき・長さの跳躍), shown as MN00900 shows it: ShowPage with the heat in shared "DATA".
    /// Each test has its own competition (TAIKAINO 10101-): a long-jump final of three athletes.
    /// </summary>
    [Collection("database")]
    public class CM02300Tests
    {
        private static void Open(int taikai)
        {
            TrackHost.Create();
            TrackData.OneHeat(taikai, TrackData.LongJump, "男子走幅跳");
            CompetitionBundler.Current.Update("試験記録会" + taikai, taikai, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.GetSharedData("CM02300").Volatilly.SetValue("DATA", TrackData.Heat(6, 3));
            PrimaryGears.ShowPage("CM02300");
            Application.DoEvents();
        }

        [Fact]
        public void EnterShowsTheHeatsEntrants()
        {
            Open(10101);
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(new[] { "1", "2", "3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).OrderBy(x => x).ToArray());
        }
    }
}
