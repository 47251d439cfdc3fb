using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// A heat that 番組編成 MN00500 writes (SQL_INS0303, which names no start time) reads start time 0,
    /// the value the other heat writers give for none and that MN00900 takes as "use the heat's time"
    /// (NULL read as decimal.MinValue overflowed CM05200's start-time text).
    /// </summary>
    [Collection("database")]
    public class HeatStartTimeTests
    {
        [Fact]
        public void AHeatFromTheProgrammeHasNoStartTimeButZero()
        {
            const int kyogino = 9806;
            MN00500Tests.Event(kyogino, "番組試験E走", 0);
            IPage page = MN00500Tests.Open("番組試験E走");

            Pages.Dialog<CM01600.CM01600>(() => MN00500Tests.Press(page, "NEW"), form =>
            {
                ComboBox events = Pages.Find<ComboBox>(form, "comboBoxEvent");
                events.SelectedIndex = events.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("番組試験E走 ");
                Pages.Find<ComboBox>(form, "comboBoxRoundNo").Text = "1";
                Pages.Find<TextBox>(form, "groupCountText1").Text = "1";
                Pages.Find<ComboBox>(form, "competitionPlaceCombobox1").SelectedIndex = 0;
                Pages.Find<Button>(form, "buttonOK").PerformClick();
            });

            string hiduke = ProgramOrganization.ExecuteSQL_SEL0309(new SQL_SEL0309Parameters { TAIKAINO = Pages.Taikai, KYOGINO = kyogino, SUBNO = 0 }).Items.Single().HIDUKE;
            var heat = ResultRegistration.ExecuteSQL_SEL061a(new SQL_SEL061aParameters { TAIKAINO = Pages.Taikai, HIDUKE = hiduke }).Items.Single(h => h.KYOGINO == kyogino);
            Assert.Equal(0m, heat.STARTTIME);
        }
    }
}
