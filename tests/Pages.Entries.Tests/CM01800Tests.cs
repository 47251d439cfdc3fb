/*
 * Checks that CM01800 refuses a lane or heat outside the round and leaves the list untouched. A
 * one-athlete list for two heats of eight lanes from lane 2 goes in through shared DATA, and
 * Pages.Dialog drives the form, with each refused OK seen in ScreenUser.Messages.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>競技者単位組分 CM01800, opened as CM01700 opens it (DATA = CM01700AndCM01800Data), no database.</summary>
    [Collection("database")]
    public class CM01800Tests
    {
        [Fact]
        public void ALaneOutsideTheRoundsLanesIsRefusedAndNothingChanges()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            var list = new List<CM01700DataUnit> { new CM01700DataUnit { KUMI = 1, LANE = 2, KYOGISYANO = 9851, NUMBER1 = "", KYOGISYAMEI = "甲" } };
            PrimaryGears.GetSharedData("CM01800").Volatilly.SetValue("DATA", new CM01700AndCM01800Data { LIST = list, KUMISU = 2, START = 2, LANESU = 8, KUMI = 1, LANE = 2 });

            DialogResult result = Pages.Dialog<CM01800.CM01800>("CM01800", form =>
            {
                var grid = Pages.Find<DataGridView>(form, "dgvKyogisya");
                // lanes 2 to 9 in heats 1 and 2
                grid.Rows[0].Cells["colLane"].Value = "10";
                // Lane 10 is past lane 9, the last of eight lanes counted from lane 2.
                ScreenUser.Run(() => Pages.Find<Button>(form, "buttonOK").PerformClick());
                Assert.Contains(ScreenUser.Messages, m => m.Contains("レーンが不正です"));
                // Heat 3 is past KUMISU 2 while lane 9 is in range, so the heat is what gets
                // refused.
                grid.Rows[0].Cells["colKumi"].Value = "3";
                grid.Rows[0].Cells["colLane"].Value = "9";
                ScreenUser.Run(() => Pages.Find<Button>(form, "buttonOK").PerformClick());
                Assert.Contains(ScreenUser.Messages, m => m.Contains("組が不正です"));
                Assert.True(form.Visible);
                Pages.Find<Button>(form, "buttonCancel").PerformClick();
            });

            Assert.NotEqual(DialogResult.OK, result);
            // KUMI and LANE are still 1 and 2, so a refused or cancelled edit does not reach the
            // units.
            Assert.Equal(new[] { 1, 2 }, new[] { list[0].KUMI, list[0].LANE });
        }
    }
}
