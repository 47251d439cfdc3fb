/*
 * Checks that CM02100, opened from MN00500, lists only the heats of the current competition's
 * event 9805 and lists each heat once, even though competition 8002 has an event with the same
 * number. Load seeds both events. The test then opens MN00500, presses TIME, changes heat 2's
 * times, and checks the log written during the dialog and the stored heats.
 */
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
    /// 時刻入力 CM02100 from 番組編成 MN00500 when another competition (8002) has the same event number
    /// 9805 as the current one (8001): the heats of the current competition only, each once; choosing
    /// another heat logs nothing (Mono first reports a selection change with no row selected).
    /// </summary>
    [Collection("database")]
    public class HeatTimesTests
    {
        private const int Kyogino = 9805;

        private static void Load()
        {
            // The guard looks at the current competition, not 8002, so the 8002 event is inserted
            // only while 9805 is missing here. That is before Event creates it, so later runs skip
            // both inserts.
            if (!ProgramOrganization.ExecuteSQL_SEL0302(new SQL_SEL0302Parameters { TAIKAINO = Pages.Taikai }).Items.Any(u => u.KYOGINO == Kyogino))
            {
                DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = 8002, KYOGINO = Kyogino, SYUMOKUNO = 8001, SYUBETUNO = 8001, SEIBETUNO = 1, KYOGIMEI = "番組試験E走", KYOGIKANA = "番組試験E走", KYOGISEISIKI = "番組試験E走", GATTAIFLG = 0 }));
            }
            // Creates 9805 in the current competition with a final of two heats.
            MN00500Tests.Event(Kyogino, "番組試験E走", 2);
        }

        [Fact]
        public void EachHeatIsListedOnceAndTheChangedTimeIsStored()
        {
            Load();
            IPage page = MN00500Tests.Open("番組試験E走");
            // The log length is taken first, so only lines logged during the dialog are searched.
            int logged = ProgrammeInputTests.Log().Length;

            Pages.Dialog<CM02100.CM02100>(() => MN00500Tests.Press(page, "TIME"), form =>
            {
                DataGridView heats = Pages.Find<DataGridView>(form, "dtvKumiInf");
                // The third column holds heat numbers; exactly 1 and 2 means no heat came from
                // 8002 and none was repeated.
                Assert.Equal(new object[] { 1, 2 }, heats.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                heats.CurrentCell = heats.Rows[1].Cells[0];
                Pages.Find<DateTimePicker>(form, "startTime").Value = new DateTime(2027, 5, 1, 10, 20, 0);
                Pages.Find<DateTimePicker>(form, "endTime").Value = new DateTime(2027, 5, 1, 10, 5, 0);
                Pages.Find<Button>(form, "btnTekiyou").PerformClick();
                Pages.Find<Button>(form, "btnOK").PerformClick();
            });

            var stored = ProgramOrganization.ExecuteSQL_SEL030c(new SQL_SEL030cParameters { TAIKAINO = Pages.Taikai, KYOGINO = Kyogino, SUBNO = 0, ROUNDNO = 6 }).Items;
            Assert.DoesNotContain("ArgumentOutOfRangeException", ProgrammeInputTests.Log().Substring(logged));
            // Only the first row of each heat is compared; heat 1 keeps Event's 1000 and heat 2
            // gets the applied 1020.
            Assert.Equal(new[] { "1000", "1020" }, stored.Where(h => h.KUMINO == 1).Take(1).Concat(stored.Where(h => h.KUMINO == 2).Take(1)).Select(h => h.KAISI));
        }
    }
}
