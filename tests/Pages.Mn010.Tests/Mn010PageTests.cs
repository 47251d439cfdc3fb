using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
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
            TestHost.Create(typeof(MN01000.MN01000), typeof(CM00200.CM00200));
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.GetSharedData("CM00200").Volatilly.SetValue("NEXTPAGEID", pageId);
            PrimaryGears.ShowPage("CM00200");
            var grid = TestHost.Find<DataGridView>("conventionDataGridView");
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == taikaino);
            grid.CurrentCell = row.Cells[4];
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Return) });
            Assert.Equal(taikaino, CompetitionBundler.Current.Number);
        }

        [Fact]
        public void MN01000LimitsTheDayToTheCompetitionPeriod()
        {
            ChooseCompetitionThenOpen("MN01000", 17101, "20270601", "20270603");

            var picker = TestHost.Find<DateTimePicker>("dateTimePicker1");
            Assert.Equal(new DateTime(2027, 6, 1), picker.MinDate.Date);
            Assert.Equal(new DateTime(2027, 6, 3), picker.MaxDate.Date);
        }
    }
}
