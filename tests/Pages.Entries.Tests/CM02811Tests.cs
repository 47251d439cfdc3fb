/*
 * Drives CM02811, which either releases the earlier selection or makes the next one for attempt
 * value 4, the earlier one being 3. Open sets two flags that block release or selection and resets
 * CM02300's LIST and KAIJO_FLG, so each test can tell what the dialog wrote back. Release closes
 * the dialog with KAIJO_FLG true, while a selection followed by OK leaves KAIJO_FLG null and
 * numbers the picks as CM02810 does. The last two tests check which buttons and panels each flag
 * disables and the message shown when release is blocked.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>解除/次選出 CM02811, opened as CM02300 opens it.</summary>
    [Collection("database")]
    public class CM02811Tests
    {
        private const int Shigiti = 4;

        private static void Open(List<CM02300DataUnit> list, bool kaijoNg, bool sensyutuNg)
        {
            Pages.Host();
            SharedData mine = PrimaryGears.GetSharedData("CM02811");
            mine.Volatilly.SetValue("KAIJO_NG_FLG", kaijoNg);
            mine.Volatilly.SetValue("SENSYUTU_NG_FLG", sensyutuNg);
            mine.Volatilly.SetValue("SHIGITI", Shigiti);
            // The earlier selection's attempt is one below SHIGITI; the blocked-release message
            // names it as 5試技.
            mine.Volatilly.SetValue("BEFORE_SENSYUTU_SIGITI", Shigiti - 1);
            mine.Volatilly.SetValue("LIST", list);
            mine.Volatilly.SetValue("SYUMOKUKUBUN", 4);
            mine.Volatilly.SetValue("KIROKUKUBUN", 2);
            SharedData caller = PrimaryGears.GetSharedData("CM02300");
            caller.Volatilly.SetValue("LIST", null);
            // KAIJO_FLG is reset to null so a null after OK shows that a plain selection did not
            // set it.
            caller.Volatilly.SetValue("KAIJO_FLG", null);
        }

        [Fact]
        public void ReleasingTheSelectionTellsCM02300()
        {
            var list = Pages.Athletes(1, 2, 3, 4, 5, 6, 7, 8, 9, 10);
            Open(list, false, false);

            DialogResult result = Pages.Dialog<CM02811.CM02811>("CM02811", form =>
            {
                // Release closes the dialog with OK by itself; no OK press follows.
                Pages.Find<Button>(form, "btnSensyutuKaijo").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            SharedData caller = PrimaryGears.GetSharedData("CM02300");
            Assert.Equal(true, caller.Volatilly["KAIJO_FLG"]);
            Assert.Same(list, caller.Volatilly["LIST"]);
        }

        [Fact]
        public void TheNextSelectionGoesBackToCM02300()
        {
            var list = Pages.Athletes(1, 2, 3, 4, 5, 6, 7, 8, 9, 10);
            Open(list, false, false);

            DialogResult result = Pages.Dialog<CM02811.CM02811>("CM02811", form =>
            {
                Pages.Find<Button>(form, "btnSensyutu").PerformClick();
                Pages.Find<Button>(form, "btnOk").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            SharedData caller = PrimaryGears.GetSharedData("CM02300");
            Assert.Null(caller.Volatilly["KAIJO_FLG"]);
            Assert.Same(list, caller.Volatilly["LIST"]);
            // With the default order, rank 8 (9308) gets 1 and rank 1 (9301) gets 8; rank 9 gets
            // nothing.
            Assert.Equal(8, list.No(9301).GetTopN_Shigijun(Shigiti));
            Assert.Equal(1, list.No(9308).GetTopN_Shigijun(Shigiti));
            Assert.Equal(0, list.No(9309).GetTopN_Shigijun(Shigiti));
        }

        [Fact]
        public void DeletingAnUnpickedAbsentAthleteKeepsTheNextNumber()
        {
            // Three ranked athletes and two unranked, 9304 and 9305.
            var list = Pages.Athletes(1, 2, 3, 0, 0);
            list.No(9305).SYUKKETU = CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code;
            // Each athlete is given the earlier attempt's number KYOGISYANO minus 9300, so 9301
            // through 9305 carry 1 through 5.
            list.ForEach(u => u.SetTopN_Shigijun(Shigiti - 1, u.KYOGISYANO - 9300));   // all five picked last time
            Open(list, false, false);

            DialogResult result = Pages.Dialog<CM02811.CM02811>("CM02811", form =>
            {
                DataGridView grid = Pages.Find<DataGridView>(form, "dgvMain");
                Pages.Find<RadioButton>(form, "rdbJyoiKaraKai").Checked = true;
                // Numbering from the top over the three ranked athletes gives 9303 the number 3;
                // the earlier numbers don't carry over.
                Pages.Find<Button>(form, "btnSensyutu").PerformClick();
                Assert.Equal(3, list.No(9303).GetTopN_Shigijun(Shigiti));
                Pages.Choose(grid, 9305);
                // 9305 is absent and got no number in this selection, so deleting it leaves the
                // next free number unchanged.
                Pages.Find<Button>(form, "btnDelete").PerformClick();
                Pages.Choose(grid, 9304);
                Pages.Find<Button>(form, "btnAdd").PerformClick();
                // the added athlete follows the three picks
                Assert.Equal(4, list.No(9304).GetTopN_Shigijun(Shigiti));
                Pages.Find<Button>(form, "btnCancel").PerformClick();
            });

            Assert.Equal(DialogResult.Cancel, result);
        }

        [Fact]
        public void ReleaseIsBlockedWhenTheEarlierAttemptHasRecords()
        {
            // The first flag is set: the earlier selection has records, so release must be
            // refused.
            Open(Pages.Athletes(1, 2, 3), true, false);

            DialogResult result = Pages.Dialog<CM02811.CM02811>("CM02811", form =>
            {
                Assert.False(Pages.Find<Button>(form, "btnSensyutuKaijo").Enabled);
                // The message names the earlier attempt from BEFORE_SENSYUTU_SIGITI.
                Assert.Equal("前回選出の 5試技 に記録情報があるため解除できません。", Pages.Find<Label>(form, "lblCommnt03").Text);
                Pages.Find<Button>(form, "btnCancel").PerformClick();
            });

            Assert.Equal(DialogResult.Cancel, result);
        }

        [Fact]
        public void SelectingIsBlockedWhenSelectionIsNotAllowed()
        {
            // The second flag is set: selecting is not allowed, but release still is.
            Open(Pages.Athletes(1, 2, 3), false, true);

            DialogResult result = Pages.Dialog<CM02811.CM02811>("CM02811", form =>
            {
                Assert.False(Pages.Find<Panel>(form, "pnlSensyutu").Enabled);
                // With the selection panel disabled, its own cancel button can't be used, and a
                // separate btnCancel2 is shown instead.
                Assert.True(Pages.Find<Button>(form, "btnCancel2").Visible);
                Assert.True(Pages.Find<Button>(form, "btnSensyutuKaijo").Enabled);
                Pages.Find<Button>(form, "btnCancel2").PerformClick();
            });

            Assert.Equal(DialogResult.Cancel, result);
            // Cancelling through btnCancel2 leaves the release flag unset.
            Assert.Null(PrimaryGears.GetSharedData("CM02300").Volatilly["KAIJO_FLG"]);
        }
    }
}
