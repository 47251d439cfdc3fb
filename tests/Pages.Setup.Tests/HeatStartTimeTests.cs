using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.GadgetAreas;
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
            DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Pages.Taikai, KYOGINO = kyogino, SYUMOKUNO = 8001, SYUBETUNO = 8001, SEIBETUNO = 1, KYOGIMEI = "番組試験E走", KYOGIKANA = "番組試験E走", KYOGISEISIKI = "番組試験E走", GATTAIFLG = 0 }));
            var host = (MasterHostForm)Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.ShowPage("MN00500");
            IPage page = host.CurrentPage;
            DataGridView grid = Pages.Find<DataGridView>(page.Control, "dgvRound");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString().StartsWith("番組試験E走")).Cells[0];
            PageHostFunctionHolder functions = ((IHostFunctionClient)page).HostFunctions;

            Pages.Dialog<CM01600.CM01600>(() => functions.Call(functions["NEW"]), form =>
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
