/*
 * Drives the CM03700 tally dialog the way MN01400 opens it, for a new tally and for a saved one,
 * and checks what it shows, what it refuses and what it writes back. Open hosts the pages and
 * seeds one saved event row for tally 12001 the first time it runs. It then shows MN01400 and
 * fills CM03700's volatile store with the inputs the dialog reads. Each test drives the form
 * inside Rounds.Dialog and reads the outcome from that same store afterwards. All tests share the
 * "database" collection, so xUnit runs them one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>対抗戦集計_競技一覧 CM03700, opened by MN01400 (ShowDialog) for a new or a saved tally.</summary>
    [Collection("database")]
    public class CM03700Tests
    {
        private const int Taikosen = 12001;
        /// <summary>
        /// Static, so the seed row is inserted at most once per process. The flag is raised before
        /// the insert, so an insert that throws is not attempted again by the next test.
        /// </summary>
        private static bool saved;

        private static SharedData Open(int taikosenNo, int status)
        {
            Rounds.Host();
            if (!saved)
            {
                saved = true;
                // The saved tally's only event is the long jump, which is why the saved-tally test
                // expects just 男子走幅跳 ticked.
                Rounds.Insert(new SQL_INS1003(new SQL_INS1003Parameters { TAIKAINO = Rounds.Taikai, TAIKOSENNO = Taikosen, KYOGINO = Rounds.KyogiLongJump }));
            }
            PrimaryGears.ShowPage("MN01400");
            SharedData mine = PrimaryGears.GetSharedData("CM03700");
            // A positive number reopens that saved tally. 0 stores null, which is what the
            // new-tally tests pass.
            mine.Volatilly.SetValue("TaikosenNo", taikosenNo > 0 ? taikosenNo.ToString() : null);
            mine.Volatilly.SetValue("HouHou", 1);
            mine.Volatilly.SetValue("Sentaku", 1);
            mine.Volatilly.SetValue("SyukeiMei", "前回の集計");
            // The saved-tally test passes 1 here and gets the CM03700_MSG05 question before OK;
            // the other tests pass 0.
            mine.Volatilly.SetValue("StatusCode", status);
            // Cleared so that a list left by an earlier test cannot satisfy the null checks after
            // a refused or cancelled OK.
            mine.Volatilly.SetValue("KyogiNoList", null);
            // while the dialog is open the host joins MN01400's store to CM03700's: what CM03700
            // writes to GetSharedData("MN01400") is read back from CM03700's shared data
            return mine;
        }

        private static List<string> Checked(CheckedListBox list)
        {
            // CheckedItems holds plain objects; ToString gives the names the asserts compare, in
            // list order.
            return list.CheckedItems.Cast<object>().Select(o => o.ToString()).ToList();
        }

        [Fact]
        public void ANewTallyWithTheEventsTickedGoesBackToMN01400()
        {
            SharedData caller = Open(0, 0);

            DialogResult result = Rounds.Dialog<CM03700.CM03700>("CM03700", form =>
            {
                // categories from the competition's entries, all ticked; events listed per sex, none ticked
                Assert.Equal(new[] { "一般" }, Checked(Rounds.Find<CheckedListBox>(form, "Syubetu")));
                var men = Rounds.Find<CheckedListBox>(form, "SyukeiKyogiMei");
                Assert.Equal(new[] { "男子100m", "男子走幅跳", "男子走高跳", "男子4×100mR" }, men.Items.Cast<object>().Select(o => o.ToString()));
                Assert.Equal(new[] { "女子100m" }, Rounds.Find<CheckedListBox>(form, "SyukeiKyogiMeiWoman").Items.Cast<object>().Select(o => o.ToString()));
                Assert.Empty(Checked(men));

                // Index 1 is 男子走幅跳 in the list checked above, so the list written back holds only
                // KyogiLongJump.
                men.SetItemChecked(1, true);
                Rounds.Find<TextBox>(form, "SyukeiMei").Text = "男子対抗";
                Rounds.Find<Button>(form, "buttonOk").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("男子対抗", caller.Volatilly["SyukeiMei"]);
            Assert.Equal(new List<int> { Rounds.KyogiLongJump }, caller.Volatilly["KyogiNoList"] as List<int>);
            Assert.NotNull(caller.Volatilly["SyukeiHouhou"]);
        }

        [Fact]
        public void ASavedTallyOpensWithItsEventsTickedAndAFinishedOneAsksBeforeOK()
        {
            SharedData caller = Open(Taikosen, 1);
            Rounds.Messages.Clear();
            // Cancel becomes the answer to the confirmation. The finally sets OK back so that
            // later tests in the collection are not answered with Cancel.
            Rounds.Answer = DialogResult.Cancel;
            try
            {
                Rounds.Dialog<CM03700.CM03700>("CM03700", form =>
                {
                    Assert.Equal("前回の集計", Rounds.Find<TextBox>(form, "SyukeiMei").Text);
                    Assert.Equal(new[] { "男子走幅跳" }, Checked(Rounds.Find<CheckedListBox>(form, "SyukeiKyogiMei")));
                    Rounds.Find<Button>(form, "buttonOk").PerformClick();
                    // cancelled: the dialog stays open and nothing goes back
                    Assert.True(form.Visible);
                    Assert.Equal(DialogResult.None, form.DialogResult);
                });
            }
            finally
            {
                Rounds.Answer = DialogResult.OK;
            }
            // Checked after the dialog has closed: the question was put, and with Cancel nothing
            // was written back.
            Rounds.Shown("CM03700_MSG05");
            Assert.Null(caller.Volatilly["KyogiNoList"]);
        }

        [Fact]
        public void ClickingMensTrackTicksTheMensTrackEvents()
        {
            Open(0, 0);
            Rounds.Dialog<CM03700.CM03700>("CM03700", form =>
            {
                // a click as the user gives it: the box's own click, then the page's MouseClick handler
                var track = Rounds.Find<CheckBox>(form, "cbxManTrack");
                // OnClick is protected, so it is reached by reflection. This lets the box toggle
                // its own state before the MouseClick handler runs, as a real click would.
                track.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(track, new object[] { EventArgs.Empty });
                Rounds.Call(form, "cbxManTrack_MouseClick", track, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

                Assert.Equal(CheckState.Checked, track.CheckState);
                // Of the four men's events, only the track ones (100m and the relay) get ticked.
                // With two of the four ticked, the men's box shows Indeterminate.
                Assert.Equal(new[] { "男子100m", "男子4×100mR" }, Checked(Rounds.Find<CheckedListBox>(form, "SyukeiKyogiMei")));
                Assert.Equal(CheckState.Indeterminate, Rounds.Find<CheckBox>(form, "cbxMan").CheckState);
                Rounds.Find<Button>(form, "buttonCancel").PerformClick();
            });
        }

        [Fact]
        public void OKWithoutANameOrWithoutAnEventIsRefused()
        {
            SharedData caller = Open(0, 0);
            Rounds.Messages.Clear();
            Rounds.Dialog<CM03700.CM03700>("CM03700", form =>
            {
                // The first click has neither a name nor an event; the second has a name only.
                // Both leave DialogResult at None, and the messages are checked once the dialog
                // has closed.
                Rounds.Find<Button>(form, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.None, form.DialogResult);
                Rounds.Find<TextBox>(form, "SyukeiMei").Text = "名前のみ";
                Rounds.Find<Button>(form, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.None, form.DialogResult);
            });
            Rounds.Shown("CM03700_MSG02");
            Rounds.Shown("CM03700_MSG07");
            Assert.Null(caller.Volatilly["KyogiNoList"]);
        }
    }
}
