/*
 * Tests the programme page MN00500 through its host functions. Each test makes its own event with
 * Event, makes that event's row current with Open, and calls a function with Press. It then drives
 * the dialog that opens, or checks the page it moves to. Finally it reads the written round and
 * heats back through the program's select evaluators. Event returns early when the event number
 * already exists, so a test can run again on the same database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.GadgetAreas;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 番組編成 MN00500 as the host shows it, on events 9801-9804 of competition 8001 (made through the
    /// program's own insert evaluators): it opens 番組入力 CM01600, 時刻入力 CM02100 and 組分編集
    /// CM01700 for the chosen row and writes what they hand back.
    /// </summary>
    [Collection("database")]
    public class MN00500Tests
    {
        /// <summary>Event kyogino (name) of competition 8001, with a final of kumisuu heats where kumisuu is not 0.</summary>
        internal static void Event(int kyogino, string name, int kumisuu)
        {
            // An existing event is left as it is, with whatever round and heats it already has,
            // even if kumisuu differs now.
            if (ProgramOrganization.ExecuteSQL_SEL0302(new SQL_SEL0302Parameters { TAIKAINO = Pages.Taikai }).Items.Any(u => u.KYOGINO == kyogino))
            {
                return;
            }
            DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Pages.Taikai, KYOGINO = kyogino, SYUMOKUNO = 8001, SYUBETUNO = 8001, SEIBETUNO = 1, KYOGIMEI = name, KYOGIKANA = name, KYOGISEISIKI = name, GATTAIFLG = 0 }));
            // With kumisuu 0 the event has no round, so NEW can create its programme.
            if (kumisuu == 0)
            {
                return;
            }
            // Round 6 is a final named 決勝 with 8 per heat, starting at 1000 with call at 0945.
            DataAccessClient.Evaluate(new SQL_INS0302(new SQL_INS0302Parameters { TAIKAINO = Pages.Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = kumisuu, KUMINONINZUU = 8, HIDUKE = "20270501", KAISI = "1000", SYOSYU = "0945", TYAKUDORI = 0, PLUS = 0, BASYO = "1", KUMIWAKEFLG = 0, ROLLCALLFLG = 0, KYOGIFLG = 6 }));
            for (int kumi = 1; kumi <= kumisuu; kumi++)
            {
                // One heat row for each KUMINO from 1 to kumisuu, carrying the round's times; 2
                // gives heats 1 and 2.
                DataAccessClient.Evaluate(new SQL_INS0303(new SQL_INS0303Parameters { TAIKAINO = Pages.Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = kumi, KAISI = "1000", SYOSYU = "0945", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 6, KINOUFLG = 0 }));
            }
        }

        /// <summary>Shows MN00500 and makes the row of the event current.</summary>
        internal static IPage Open(string name)
        {
            // The host is cast to MasterHostForm to reach CurrentPage once MN00500 is shown.
            var host = (MasterHostForm)Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.ShowPage("MN00500");
            IPage page = host.CurrentPage;
            DataGridView grid = Pages.Find<DataGridView>(page.Control, "dgvRound");
            // Matches the first row whose first cell starts with the name; First throws if no row
            // matches.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString().StartsWith(name)).Cells[0];
            return page;
        }

        internal static void Press(IPage page, string function)
        {
            PageHostFunctionHolder functions = ((IHostFunctionClient)page).HostFunctions;
            // Looks up the host function by its key ("NEW", "EDIT", "TIME", "GROUPING") and calls
            // it.
            functions.Call(functions[function]);
        }

        private static SQL_SEL030cUnit[] Heats(int kyogino)
        {
            // Ordered by KUMINO so that arrays compare heat by heat.
            return ProgramOrganization.ExecuteSQL_SEL030c(new SQL_SEL030cParameters { TAIKAINO = Pages.Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6 }).Items.OrderBy(h => h.KUMINO).ToArray();
        }

        [Fact]
        public void ANewProgrammeFromCM01600IsWrittenAsItsRoundsAndHeats()
        {
            Event(9801, "番組試験A走", 0);
            IPage page = Open("番組試験A走");

            Pages.Dialog<CM01600.CM01600>(() => Press(page, "NEW"), form =>
            {
                ComboBox events = Pages.Find<ComboBox>(form, "comboBoxEvent");
                events.SelectedIndex = events.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("番組試験A走 ");
                // One round typed here is written below as round 6, the final.
                Pages.Find<ComboBox>(form, "comboBoxRoundNo").Text = "1";
                Pages.Find<TextBox>(form, "groupCountText1").Text = "2";
                Pages.Find<ComboBox>(form, "competitionPlaceCombobox1").SelectedIndex = 0;
                // Start 11:00 and call 10:40; the round and both heats are expected to store 1100.
                Pages.Find<DateTimePicker>(form, "startTime1").Value = new DateTime(2027, 5, 1, 11, 0, 0);
                Pages.Find<DateTimePicker>(form, "endTime1").Value = new DateTime(2027, 5, 1, 10, 40, 0);
                Pages.Find<Button>(form, "buttonOK").PerformClick();
            });

            SQL_SEL0309Unit round = ProgramOrganization.ExecuteSQL_SEL0309(new SQL_SEL0309Parameters { TAIKAINO = Pages.Taikai, KYOGINO = 9801, SUBNO = 0 }).Items.Single();
            Assert.Equal(6, round.ROUNDNO);
            Assert.Equal(2, round.KUMISUU);
            Assert.Equal("1100", round.KAISI);
            Assert.Equal("Final", round.ROUNDMEI_E);
            // Both heats take the round's start time.
            Assert.Equal(new[] { "1100", "1100" }, Heats(9801).Select(h => h.KAISI).ToArray());
            // a new heat is one that grouping (CM01700) may still edit: EventState Incomplete
            Assert.All(Heats(9801), h => Assert.Equal(GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code, h.KYOGIFLG));
        }

        [Fact]
        public void AModifiedProgrammeAddsTheHeatsCM01600HandsBack()
        {
            Event(9802, "番組試験B走", 1);
            IPage page = Open("番組試験B走");

            Pages.Dialog<CM01600.CM01600>(() => Press(page, "EDIT"), form =>
            {
                // EDIT opens with the stored heat count of 1 from Event.
                Assert.Equal("1", Pages.Find<TextBox>(form, "groupCountText1").Text);
                Pages.Find<TextBox>(form, "groupCountText1").Text = "3";
                Pages.Find<Button>(form, "buttonOK").PerformClick();
            });

            Assert.Equal(3, ProgramOrganization.ExecuteSQL_SEL0309(new SQL_SEL0309Parameters { TAIKAINO = Pages.Taikai, KYOGINO = 9802, SUBNO = 0 }).Items.Single().KUMISUU);
            // Raising the count to 3 adds heats 2 and 3 after the existing heat 1.
            Assert.Equal(new[] { 1, 2, 3 }, Heats(9802).Select(h => h.KUMINO).ToArray());
        }

        [Fact]
        public void TheHeatTimesCM02100HandsBackAreWritten()
        {
            Event(9803, "番組試験C走", 2);
            IPage page = Open("番組試験C走");

            Pages.Dialog<CM02100.CM02100>(() => Press(page, "TIME"), form =>
            {
                DataGridView heats = Pages.Find<DataGridView>(form, "dtvKumiInf");
                Assert.Equal(2, heats.Rows.Count);
                // Making the second row current shows its heat number in groupNumber.
                heats.CurrentCell = heats.Rows[1].Cells[0];
                Assert.Equal("2", Pages.Find<TextBox>(form, "groupNumber").Text);
                Pages.Find<DateTimePicker>(form, "startTime").Value = new DateTime(2027, 5, 1, 10, 20, 0);
                Pages.Find<DateTimePicker>(form, "endTime").Value = new DateTime(2027, 5, 1, 10, 5, 0);
                Pages.Find<Button>(form, "btnTekiyou").PerformClick();
                // The grid shows the applied time with a full-width colon.
                Assert.Equal("10：20", heats.Rows[1].Cells[0].Value);
                Pages.Find<Button>(form, "btnOK").PerformClick();
            });

            // Heat 1 keeps Event's 1000 and 0945, while heat 2 gets 1020 and 1005.
            Assert.Equal(new[] { "1000", "1020" }, Heats(9803).Select(h => h.KAISI).ToArray());
            Assert.Equal(new[] { "0945", "1005" }, Heats(9803).Select(h => h.SYOSYU).ToArray());
        }

        [Fact]
        public void GroupingOpensCM01700WithTheChosenRound()
        {
            Event(9804, "番組試験D走", 2);
            IPage page = Open("番組試験D走");

            // GROUPING moves the host to another page instead of opening a dialog, and DoEvents
            // lets that page change run.
            Press(page, "GROUPING");
            Application.DoEvents();

            var host = (MasterHostForm)Pages.Host();
            Assert.Equal("CM01700", host.CurrentPage.PageId);
            // CM01700 receives the current row's event, round and heat count in DATA.
            var data = (MN00500AndCM01700Data)PrimaryGears.GetSharedData("CM01700").Volatilly["DATA"];
            Assert.Equal(9804, data.KYOGINO);
            Assert.Equal(6, data.ROUNDNO);
            Assert.Equal(2, data.KUMISU);
            Assert.Equal("番組試験D走", data.KYOGIMEI);
            // Going back returns to MN00500, which shows the page stack kept it.
            PrimaryGears.BackToPrevious();
            Application.DoEvents();
            Assert.Equal("MN00500", host.CurrentPage.PageId);
        }
    }
}
