/*
 * Drives the CM02810 top-selection dialog for attempt value 3. Pressing 選出 numbers the top eight
 * for that attempt, read back through GetTopN_Shigijun. By default the eighth-ranked athlete gets
 * 1 and rank 1 gets 8; checking rdbJyoiKaraKai reverses this. OK hands the very list it was given
 * to CM02300, and Cancel resets every number for the attempt to 0.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>上位選出 CM02810, opened as CM02300 opens it (SHIGITI, LIST, SYUMOKUKUBUN, KIROKUKUBUN).</summary>
    [Collection("database")]
    public class CM02810Tests
    {
        /// <summary>
        /// The attempt value every pick is set and read under; the dialog labels it 5試技, so the
        /// label text is not this raw number.
        /// </summary>
        private const int Shigiti = 3;

        private static void Open(List<CM02300DataUnit> list)
        {
            Pages.Host();
            SharedData mine = PrimaryGears.GetSharedData("CM02810");
            mine.Volatilly.SetValue("SHIGITI", Shigiti);
            mine.Volatilly.SetValue("LIST", list);
            mine.Volatilly.SetValue("SYUMOKUKUBUN", 4);
            mine.Volatilly.SetValue("KIROKUKUBUN", 2);
            PrimaryGears.GetSharedData("CM02300").Volatilly.SetValue("LIST", null);
        }

        [Fact]
        public void SelectingTheTopEightFromLowerToHigherGoesBackToCM02300()
        {
            // Rank 1 is the second entry, 9302, so the numbering follows JYUNI and not list order.
            var list = Pages.Athletes(2, 1, 3, 4, 5, 6, 7, 8, 9, 10);
            Open(list);

            DialogResult result = Pages.Dialog<CM02810.CM02810>("CM02810", form =>
            {
                Assert.Equal("5試技", Pages.Find<Label>(form, "lblComment01").Text);
                Pages.Find<Button>(form, "btnSensyutu").PerformClick();
                Pages.Find<Button>(form, "btnOk").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            var back = (List<CM02300DataUnit>)PrimaryGears.GetSharedData("CM02300").Volatilly["LIST"];
            // The same list object is handed back, not a copy, so the asserts below can read the
            // numbers from the original entries.
            Assert.Same(list, back);
            Assert.Equal(8, list.No(9302).GetTopN_Shigijun(Shigiti));   // rank 1 goes last
            Assert.Equal(1, list.No(9308).GetTopN_Shigijun(Shigiti));   // rank 8 goes first
            Assert.Equal(0, list.No(9309).GetTopN_Shigijun(Shigiti));
        }

        [Fact]
        public void HigherToLowerNumbersFromTheTopAndCancelClearsThem()
        {
            var list = Pages.Athletes(1, 2, 3, 4, 5, 6, 7, 8, 9, 10);
            Open(list);

            DialogResult result = Pages.Dialog<CM02810.CM02810>("CM02810", form =>
            {
                Pages.Find<RadioButton>(form, "rdbJyoiKaraKai").Checked = true;
                Pages.Find<Button>(form, "btnSensyutu").PerformClick();
                // Traced from the top: rank 1 (9301) gets 1 and rank 8 (9308) gets 8, the reverse
                // of the default order.
                Assert.Equal(1, list.No(9301).GetTopN_Shigijun(Shigiti));
                Assert.Equal(8, list.No(9308).GetTopN_Shigijun(Shigiti));
                Pages.Find<Button>(form, "btnCancel").PerformClick();
            });

            Assert.Equal(DialogResult.Cancel, result);
            Assert.All(list, u => Assert.Equal(0, u.GetTopN_Shigijun(Shigiti)));
        }
    }
}
