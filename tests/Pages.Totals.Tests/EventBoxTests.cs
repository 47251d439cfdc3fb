using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// MN01400 (対抗戦集計一覧): the 競技名 boxes of a tally as 新規 stores one, on the page as the menu
    /// opens it. Competition key 9790.
    /// </summary>
    [Collection("database")]
    public class EventBoxTests : IDisposable
    {
        public void Dispose()
        {
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void MN01400_EventBoxesHoldATickMonoDrawsAndATickedAgainBoxCounts()
        {
            Totals.Host();
            ScoreDialogTests.TeamMatch(9790);
            CompetitionBundler.Current.Update("試験得点9790", 9790, 0, "20270901", "20270902");
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.ShowPage("MN01400");
            Application.DoEvents();
            DataGridViewCell box = TestHost.Find<DataGridView>("kCLB").Rows[0].Cells["VALUE"];
            Assert.Equal((object)true, box.FormattedValue);
            // unticked and ticked again: the cell holds a new true, as Mono stores a click
            box.Value = false;
            box.Value = true;
            Totals.Messages.Clear();
            TestHost.Find<Button>("buttonSyukei").PerformClick();
            Assert.DoesNotContain(Totals.Messages, m => m.Contains("MN01400_MSG12"));
            DataGridViewRow school = TestHost.Find<DataGridView>("rDGV").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["syozoku_syozokuti"].Value).StartsWith("高校1\r\n"));
            Assert.Equal("14", Convert.ToString(school.Cells["TotalTokuten"].Value));
        }
    }
}
