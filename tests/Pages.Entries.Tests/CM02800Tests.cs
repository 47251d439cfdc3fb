/*
 * Drives the CM02800 best-eight dialog through the same shared-data hand-off CM02300 uses. Open
 * seeds CM02800's volatile values and empties CM02300's LIST. Each test then opens the form with
 * Pages.Dialog, presses its buttons and checks the TOP8SIGIJYUN3 numbers written onto the
 * athletes. The asserts fix the numbering (the best rank gets the highest number), the effect of
 * add, delete and a tie at eighth, and that OK hands the list back while Cancel clears every pick.
 * Mode 1 is checked as a view of picks made earlier, with the editing buttons disabled.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>ベスト8 CM02800, opened as CM02300 opens it (LIST, SYUMOKUKUBUN, KIROKUKUBUN, MODE).</summary>
    [Collection("database")]
    public class CM02800Tests
    {
        /// <summary>
        /// Must run before the dialog is shown, since the dialog gets its list, event kind and mode
        /// only from these CM02800 values.
        /// </summary>
        private static void Open(List<CM02300DataUnit> list, int mode)
        {
            Pages.Host();
            SharedData mine = PrimaryGears.GetSharedData("CM02800");
            mine.Volatilly.SetValue("LIST", list);
            mine.Volatilly.SetValue("SYUMOKUKUBUN", 4);
            mine.Volatilly.SetValue("KIROKUKUBUN", 2);
            mine.Volatilly.SetValue("MODE", mode);
            // CM02300's LIST is set to null so a list found there after the dialog closes can only
            // have been put back by the dialog, not left over from an earlier test in the shared
            // database collection.
            PrimaryGears.GetSharedData("CM02300").Volatilly.SetValue("LIST", null);
        }

        [Fact]
        public void TheTopEightArePickedAndGoBackToCM02300()
        {
            // Rank 1 is 9302, not the first entry, so the dialog has to order by JYUNI rather than
            // by position in the list.
            var list = Pages.Athletes(3, 1, 2, 4, 5, 6, 7, 8, 9, 10);
            Open(list, 0);

            DialogResult result = Pages.Dialog<CM02800.CM02800>("CM02800", form =>
            {
                // All ten athletes are listed, not just the eight that get a number.
                Assert.Equal(10, Pages.Find<DataGridView>(form, "dataGridMain").Rows.Count);
                Pages.Find<Button>(form, "buttonOk").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            var back = (List<CM02300DataUnit>)PrimaryGears.GetSharedData("CM02300").Volatilly["LIST"];
            // the best gets the last of the extra attempts: rank 1 → 8, rank 8 → 1, ranks 9 and 10 none
            Assert.Equal(8, back.Single(u => u.JYUNI == 1).TOP8SIGIJYUN3);
            Assert.Equal(1, back.Single(u => u.JYUNI == 8).TOP8SIGIJYUN3);
            Assert.Equal(0, back.Single(u => u.JYUNI == 9).TOP8SIGIJYUN3);
        }

        [Fact]
        public void AnAddedAthleteGoesFirstAndADeletedOneLeavesThePicks()
        {
            // Ranks in list order, so 9301 is rank 1 and 9310 is rank 10; on opening, 9308 through
            // 9301 carry 1 through 8.
            var list = Pages.Athletes(1, 2, 3, 4, 5, 6, 7, 8, 9, 10);
            Open(list, 0);

            DialogResult result = Pages.Dialog<CM02800.CM02800>("CM02800", form =>
            {
                DataGridView grid = Pages.Find<DataGridView>(form, "dataGridMain");
                Pages.Choose(grid, 9310);
                Pages.Find<Button>(form, "buttonAdd").PerformClick();
                // These asserts run while the dialog is still open, so the numbers are written
                // straight onto the objects passed in LIST. Adding the unpicked 9310 gives it 1
                // and moves every earlier pick up by one.
                Assert.Equal(1, list.No(9310).TOP8SIGIJYUN3);
                Assert.Equal(9, list.No(9301).TOP8SIGIJYUN3);
                Pages.Choose(grid, 9301);
                Pages.Find<Button>(form, "buttonDelete").PerformClick();
                Pages.Find<Button>(form, "buttonOk").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            // Traced: after the add, 9308 has 2, 9302 has 8 and 9301 has 9. Deleting 9301 clears
            // its 9 without renumbering the rest, and 9309 was never picked.
            Assert.Equal(0, list.No(9301).TOP8SIGIJYUN3);
            Assert.Equal(8, list.No(9302).TOP8SIGIJYUN3);
            Assert.Equal(2, list.No(9308).TOP8SIGIJYUN3);
            Assert.Equal(0, list.No(9309).TOP8SIGIJYUN3);
        }

        [Fact]
        public void ATieAtEighthTakesNineAndCancelClearsThePicks()
        {
            // Two athletes share rank 8, so the cut keeps both and nine athletes are numbered
            // instead of eight.
            var list = Pages.Athletes(1, 2, 3, 4, 5, 6, 7, 8, 8, 10);
            Open(list, 0);

            DialogResult result = Pages.Dialog<CM02800.CM02800>("CM02800", form =>
            {
                // Checked before any button is pressed, so the picks are made when the dialog
                // opens.
                Assert.Equal(9, list.Count(u => u.TOP8SIGIJYUN3 != 0));
                Pages.Find<Button>(form, "buttonCancel").PerformClick();
            });

            Assert.Equal(DialogResult.Cancel, result);
            // Cancel takes back the picks made on opening as well, leaving every athlete at 0.
            Assert.All(list, u => Assert.Equal(0, u.TOP8SIGIJYUN3));
        }

        [Fact]
        public void ALastRankedAthleteWithTheCommentIsCountedOnce()
        {
            Pages.Host();
            // Adds a [Field] Comment entry only when the section is absent, so repeated runs don't
            // append it twice, and reloads so the indexer on the next lines sees it.
            if (!PrimaryGears.MissionSettings.ContainsSection("Field"))
            {
                System.IO.File.AppendAllText(PrimaryGears.MissionSettingsPath, "\r\n[Field]\r\nComment=NM\r\n", new System.Text.UTF8Encoding(true));
                PrimaryGears.MissionSettings.Reload();
            }
            // Only three athletes have a rank; 9304 and 9305 have rank 0 and, by Pages.Athletes, a
            // record of 0.
            var list = Pages.Athletes(1, 2, 3, 0, 0);
            // The last ranked athlete, 9303, carries the configured comment; the asserts below
            // check it still counts as one pick.
            list.No(9303).COMMENTRYAKU = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
            Open(list, 0);

            DialogResult result = Pages.Dialog<CM02800.CM02800>("CM02800", form =>
            {
                // three ranked athletes, so three picks: rank 1 → 3, and no unranked athlete
                Assert.Equal(3, list.No(9301).TOP8SIGIJYUN3);
                // An unranked athlete gets no number even though fewer than eight are ranked.
                Assert.Equal(0, list.No(9304).TOP8SIGIJYUN3);
                Pages.Find<Button>(form, "buttonCancel").PerformClick();
            });

            Assert.Equal(DialogResult.Cancel, result);
        }

        [Fact]
        public void DecisionModeOnlyShowsTheEarlierChoice()
        {
            var list = Pages.Athletes(1, 2, 3, 4, 5, 6, 7, 8, 9, 10);
            // Stores an earlier choice: ranks 1 to 8 (list entries 0 to 7) get 8 down to 1, and
            // ranks 9 and 10 keep 0.
            for (int i = 0; i < 8; i++)
            {
                list[i].TOP8SIGIJYUN3 = 8 - i;
            }
            Open(list, 1);

            DialogResult result = Pages.Dialog<CM02800.CM02800>("CM02800", form =>
            {
                // In mode 1 the add and delete controls are disabled, so the earlier choice can't
                // be changed.
                Assert.False(Pages.Find<Panel>(form, "panelButton").Enabled);
                // shown in the order of the extra attempts: the lowest of the eight first
                Assert.Equal(9308, System.Convert.ToInt32(Pages.Find<DataGridView>(form, "dataGridMain").Rows[0].Cells[0].Value));
                Pages.Find<Button>(form, "buttonOk").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            // OK in mode 1 leaves the stored numbers exactly as they were set above.
            Assert.Equal(8, list.Single(u => u.JYUNI == 1).TOP8SIGIJYUN3);
            Assert.Equal(0, list.Single(u => u.JYUNI == 9).TOP8SIGIJYUN3);
        }
    }
}
