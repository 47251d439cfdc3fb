/*
 * Checks that the two field-result monitor pages list the seeded field rounds. Each test puts the
 * round's description into the monitor's shared data, shows the monitor over MN00900 and flattens
 * its main grid to one string per row. It then looks for the seeded athlete's row, goes back, and
 * checks that MN00900 is the current page again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The result monitors 投てき・幅跳躍 結果一覧 CM03900 and 高さ跳躍競技結果一覧 CM06400, shown as
    /// MN00900 shows a field round (ShowPage with DATA = MN00900AndSomeData).
    /// </summary>
    [Collection("database")]
    public class MonitorTests
    {
        /// <summary>
        /// DATA is set in the monitor's own store before ShowPage(pageId), so it is in place when
        /// the page comes up. Each row is returned as its cell values joined with spaces, so a test
        /// can look for a bib number and a mark anywhere in one string.
        /// </summary>
        private static List<string> Open(string pageId, int kyogino)
        {
            Rounds.Host();
            PrimaryGears.ShowPage("MN00900");
            PrimaryGears.GetSharedData(pageId).Volatilly.SetValue("DATA", Rounds.Round(kyogino));
            PrimaryGears.ShowPage(pageId);
            Assert.Equal(pageId, Rounds.Page().PageId);
            return TestHost.Find<DataGridView>("dataGridMain").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToList();
        }

        [Fact]
        public void CM03900ListsTheLongJumpFinalWithItsAttempt()
        {
            var rows = Open("CM03900", Rounds.KyogiLongJump);
            string row = Assert.Single(rows, r => r.Contains("山田太郎"));
            Assert.Contains("101", row);
            // Rounds.Load stores this mark as 710 (centimetres), and the monitor must show it as
            // 7m10. Passing row as the message prints the whole row if the check fails.
            Assert.True(row.Contains("7m10"), row);
            PrimaryGears.BackToPrevious();
            Assert.Equal("MN00900", Rounds.Page().PageId);
        }

        [Fact]
        public void CM06400ListsTheHighJumpFinalsAthletes()
        {
            var rows = Open("CM06400", Rounds.KyogiHighJump);
            Assert.Single(rows, r => r.Contains("鈴木一郎"));
            PrimaryGears.BackToPrevious();
            Assert.Equal("MN00900", Rounds.Page().PageId);
        }
    }
}
