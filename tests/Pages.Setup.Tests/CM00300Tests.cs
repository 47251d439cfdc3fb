/*
 * Drives the event-item dialog CM00300 through Pages.Dialog and checks what it writes back to
 * MN00200's shared data. One test covers a new running item with an ordered lap list; the other
 * covers an edited high jump that keeps its attempt setting. Open shows MN00100, sets MODE 0 and
 * clears the caller's store, so any value read afterwards came from the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>種目入力 CM00300, opened as MN00200 opens it (ShowDialog with MODE and the event's fields).</summary>
    [Collection("database")]
    public class CM00300Tests
    {
        private static SharedData Open()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            // MODE 0 is set on every Open; the second test overrides it with MODE 1 before showing
            // the dialog.
            PrimaryGears.GetSharedData("CM00300").Volatilly.SetValue("MODE", 0);
            SharedData caller = PrimaryGears.GetSharedData("MN00200");
            caller.Volatilly.Clear();
            return caller;
        }

        /// <summary>
        /// Finds the left-grid row whose first cell holds the lap number; Single throws if the lap
        /// is missing or listed twice.
        /// </summary>
        private static DataGridViewRow LeftRow(Form form, int lapNo)
        {
            return Pages.Find<DataGridView>(form, "leftDataGridView").Rows.Cast<DataGridViewRow>()
                .Single(r => Convert.ToInt32(r.Cells[0].Value) == lapNo);
        }

        [Fact]
        public void AnEventWithLapsGoesBackToMN00200WithItsOrderedLapList()
        {
            SharedData caller = Open();

            DialogResult result = Pages.Dialog<CM00300.CM00300>("CM00300", form =>
            {
                // 走種目(走行距離) (code 3): the left grid holds the lap master (SEL010e, KUBUNFLG Lap)
                Pages.Find<ComboBox>(form, "inputSyumokuKubun").SelectedIndex = 2;
                DataGridView left = Pages.Find<DataGridView>(form, "leftDataGridView");
                // 8002 is added before 8001, so the check below shows the list keeps the order of
                // adding, not of number: ids 8002, 8001 with positions 1, 2.
                foreach (int lap in new[] { 8002, 8001 })
                {
                    left.CurrentCell = LeftRow(form, lap).Cells[1];
                    Pages.Find<Button>(form, "addButton").PerformClick();
                }
                // an added row is greyed and cannot go in twice
                Pages.Find<Button>(form, "addButton").PerformClick();
                Assert.Equal(2, Pages.Find<DataGridView>(form, "rightDataGridView").Rows.Count);

                Pages.Find<TextBox>(form, "inputSyumokuName").Text = "試験3000m";
                Pages.Find<TextBox>(form, "inputSyumokuKana").Text = "シケン3000";
                Pages.Find<TextBox>(form, "inputSyumokuEng").Text = "Test 3000m";
                Pages.Find<Button>(form, "okButton").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("試験3000m", caller.Volatilly["SYUMOKUNAME"]);
            Assert.Equal(3, caller.Volatilly["SYUMOKUKUBUN"]);
            List<object[]> laps = (List<object[]>)caller.Volatilly["HIMODUKILIST"];
            Assert.Equal(new[] { 8002, 8001 }, laps.Select(l => Convert.ToInt32(l[0])).ToArray());
            Assert.Equal(new[] { 1, 2 }, laps.Select(l => Convert.ToInt32(l[1])).ToArray());
            // Open cleared the store, so null here means the dialog never set HIMODUKI_COUNT for
            // this save.
            Assert.Null(caller.Volatilly["HIMODUKI_COUNT"]);
        }

        [Fact]
        public void AHighJumpSavedWithTwoAttemptsKeepsThemWhenSavedUnchanged()
        {
            // 修正 of a high jump (JumpOfHeight 5) whose note holds the ticked 2回試技 box (";;2")
            SharedData caller = Open();
            // The edit-mode fields go into CM00300's own store before the dialog is shown.
            SharedData mine = PrimaryGears.GetSharedData("CM00300");
            foreach (var pair in new object[][] { new object[] { "MODE", 1 }, new object[] { "SYUMOKUNAME", "走高跳" }, new object[] { "SYUMOKUKANA", "ハシリタカトビ" },
                new object[] { "SYUMOKUENG", "" }, new object[] { "SYUMOKUENGRYAKU", "" }, new object[] { "SYUMOKUKUBUN", 5 }, new object[] { "KIROKUKUBUN", 3 }, new object[] { "BIKOU", ";;2" } })
            {
                mine.Volatilly.SetValue((string)pair[0], pair[1]);
            }

            DialogResult result = Pages.Dialog<CM00300.CM00300>("CM00300", form => Pages.Find<Button>(form, "okButton").PerformClick());

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(";;2", caller.Volatilly["BIKOU"]);
        }
    }
}
