/*
 * Drives the CM05500, CM05700, CM06000 and CM06700 dialogs through the shared-data slots their
 * callers use. Each test seeds a page's Volatilly store, opens or builds the dialog, fills its
 * controls by name, and checks what comes back in shared data and in DialogResult. Accepted input
 * goes through PrimaryGears.ShowDialog inside Totals.WithDialog. Refused input is detected three
 * ways: DialogResult is reset from a preset OK to None, a message lands in the freshly cleared
 * Totals.Messages, and the seeded shared value is left unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// In the xUnit "database" collection, so these tests never run in parallel with the other
    /// classes that share the same data and pages.
    /// </summary>
    [Collection("database")]
    public class DialogTests
    {
        /// <summary>What CM05100 hands CM05500 before PrimaryGears.ShowDialog("CM05500").</summary>
        private static void RelayRecord(decimal kiroku, decimal start, int inputType)
        {
            // Writes into the same SharedData object that the tests read back after the dialog
            // closes, so KIROKU doubles as input and output.
            SharedData data = PrimaryGears.GetSharedData("CM05500");
            // KIROKU is the record in seconds. It is seeded with 0 here, or -1 in the refusal
            // test, so that any write by the dialog shows up.
            data.Volatilly.SetValue("KIROKU", kiroku);
            data.Volatilly.SetValue("NUMBER", "14");
            data.Volatilly.SetValue("TEAMMEI", "試験チーム");
            data.Volatilly.SetValue("KYOGISYAMEI", "試験走者");
            // STARTTIME is also in seconds: 9 * 3600 = 32400 is 09:00:00, which the dialog shows
            // as hour 9.
            data.Volatilly.SetValue("STARTTIME", start);
            // In these tests 0 goes with the hour/minute/second boxes and 1 with the start and
            // passing-time boxes.
            data.Volatilly.SetValue("RECORDINPUTTYPE", inputType);
            data.Volatilly.SetValue("HOSEIFLAG", 0);
            data.Volatilly.SetValue("STARTTIMEHOSEI", 0m);
        }

        [Fact]
        public void CM05500_RecordEnteredAsHourMinuteSecondGoesBackToTheCaller()
        {
            Totals.Host();
            RelayRecord(0m, 0m, 0);
            DialogResult result = DialogResult.None;
            // ShowDialog only returns after the modal form closes, so the result is captured in
            // the closure while the second lambda works on the open form.
            Totals.WithDialog<CM05500.CM05500>(() => result = PrimaryGears.ShowDialog("CM05500"), dialog =>
            {
                // The team name relayed by RelayRecord must show in viewTeammei, which proves the
                // dialog loaded the shared data before any input.
                Assert.Equal("試験チーム", Totals.Find<Control>(dialog, "viewTeammei").Text);
                Totals.Find<TextBox>(dialog, "textBoxHour").Text = "1";
                Totals.Find<TextBox>(dialog, "textBoxMin").Text = "2";
                Totals.Find<TextBox>(dialog, "textBoxSec").Text = "5";
                Totals.Find<Button>(dialog, "buttonRegist").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            // 1 h 2 min 5 s = 3600 + 120 + 5 = 3725 seconds. Convert.ToDecimal accepts whatever
            // numeric type the dialog stored.
            Assert.Equal(3725m, Convert.ToDecimal(PrimaryGears.GetSharedData("CM05500").Volatilly["KIROKU"]));
        }

        [Fact]
        public void CM05500_PassingTimeMinusStartBecomesTheRecord()
        {
            Totals.Host();
            // Start at 32400 s (09:00:00) with input type 1, the passing-time mode.
            RelayRecord(0m, 9 * 3600m, 1);
            DialogResult result = DialogResult.None;
            Totals.WithDialog<CM05500.CM05500>(() => result = PrimaryGears.ShowDialog("CM05500"), dialog =>
            {
                // TrimStart and PadLeft let the check pass whether the box shows "9" or "09": "09"
                // becomes "9", and "00" would become "" and then "0".
                Assert.Equal("9", Totals.Find<TextBox>(dialog, "txtStartJikoku_hh").Text.TrimStart('0').PadLeft(1, '0'));
                Totals.Find<TextBox>(dialog, "txtTsukaJikoku_hh").Text = "10";
                Totals.Find<TextBox>(dialog, "txtTsukaJikoku_mm").Text = "2";
                Totals.Find<TextBox>(dialog, "txtTsukaJikoku_ss").Text = "5";
                // Applying the passing time fills the hour/minute/second boxes with passing minus
                // start: 10:02:05 − 09:00:00 = 1:02:05, so the hour box reads 1.
                Totals.Find<Button>(dialog, "btnTsukaTekiyou").PerformClick();
                Assert.Equal("1", Totals.Find<TextBox>(dialog, "textBoxHour").Text.TrimStart('0').PadLeft(1, '0'));
                Totals.Find<Button>(dialog, "buttonRegist").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            // The same 3725 s as the direct-entry test, reached here through the subtraction.
            Assert.Equal(3725m, Convert.ToDecimal(PrimaryGears.GetSharedData("CM05500").Volatilly["KIROKU"]));
        }

        [Fact]
        public void CM05500_MinutesOutOfRangeAreRefusedAndNothingIsWritten()
        {
            Totals.Host();
            RelayRecord(0m, 0m, 0);
            // KIROKU is overwritten with -1 after RelayRecord, so a write by the refused
            // registration could not go unnoticed.
            PrimaryGears.GetSharedData("CM05500").Volatilly.SetValue("KIROKU", -1m);
            // Built directly instead of through ShowDialog, so the handler can be called and
            // DialogResult read without a modal loop. FormStart is then raised by hand with the
            // CM05500 shared data, so the form loads the relayed values as it would when the host
            // opens it.
            var dialog = new CM05500.CM05500();
            ((CoreGadgets.PageBuilder.IPage)dialog).OnPageChanged(new CoreGadgets.PageBuilder.PageChangedEventArgs(
                CoreGadgets.PageBuilder.PageHostEvent.FormStart, "CM05500", PrimaryGears.GetSharedData("CM05500")));
            // A value of 60 in the minutes box must be refused by the registration check.
            Totals.Find<TextBox>(dialog, "textBoxMin").Text = "60";
            // Cleared so the assertion below only sees messages raised by this click.
            Totals.Messages.Clear();
            // Preset to OK so a reset to None can be seen; None is what keeps a modal form open.
            dialog.DialogResult = DialogResult.OK;
            Totals.Call(dialog, "OnClickButtonRegist", null, EventArgs.Empty);
            Assert.Equal(DialogResult.None, dialog.DialogResult);
            Assert.Contains(Totals.Messages, m => m.Contains("CM05500_MSG00"));
            // KIROKU is still -1, so nothing was written on refusal.
            Assert.Equal(-1m, Convert.ToDecimal(PrimaryGears.GetSharedData("CM05500").Volatilly["KIROKU"]));
        }

        /// <summary>
        /// Puts the CM05700 payload in the dialog's DATA slot and returns that same object. Tests
        /// can then check whether the dialog replaced it (NotSame) or left it untouched (Same).
        /// </summary>
        private static CM05101AndCM05700Data Restart(decimal time, params CM05700DataUnit[] teams)
        {
            // KURIAGETIME is the restart time in seconds, and teams becomes the MEMBERS list in
            // the order given.
            var data = new CM05101AndCM05700Data { KURIAGETIME = time, MEMBERS = teams.ToList() };
            PrimaryGears.GetSharedData("CM05700").Volatilly.SetValue("DATA", data);
            return data;
        }

        /// <summary>
        /// Runs with the two teams in lanes 1 and 2, then with both in lane 0. In either case only
        /// the team added from the left grid ends up chosen.
        /// </summary>
        [Theory]
        [InlineData(1, 2)]
        [InlineData(0, 0)]   // adding a team leaves the other team of the same lane unchosen
        public void CM05700_ChosenTeamAndRestartTimeGoBackAsData(int laneA, int laneB)
        {
            Totals.Host();
            Restart(0m,
                new CM05700DataUnit { LANE = laneA, TEAMNO = 14001, TEAMMEI = "試験A", KYOGISYAMEI = "走者A" },
                new CM05700DataUnit { LANE = laneB, TEAMNO = 14002, TEAMMEI = "試験B", KYOGISYAMEI = "走者B" });
            DialogResult result = DialogResult.None;
            Totals.WithDialog<CM05700.CM05700>(() => result = PrimaryGears.ShowDialog("CM05700"), dialog =>
            {
                // Both teams start in the left grid because neither is advancing. Row 1 is added,
                // and the asserts after the dialog show it is team 14002.
                DataGridView left = Totals.Find<DataGridView>(dialog, "dataGridViewLeft");
                Assert.Equal(2, left.Rows.Count);
                left.CurrentCell = left.Rows[1].Cells[0];
                Totals.Find<Button>(dialog, "buttonAdd").PerformClick();
                Assert.Equal(1, Totals.Find<DataGridView>(dialog, "dataGridViewRight").Rows.Count);
                Totals.Find<TextBox>(dialog, "textBoxHour").Text = "10";
                Totals.Find<TextBox>(dialog, "textBoxMin").Text = "20";
                Totals.Find<TextBox>(dialog, "textBoxSec").Text = "30";
                Totals.Find<Button>(dialog, "buttonOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            var back = (CM05101AndCM05700Data)PrimaryGears.GetSharedData("CM05700").Volatilly["DATA"];
            // 10:20:30 = 36000 + 1200 + 30 = 37230 seconds.
            Assert.Equal(37230m, back.KURIAGETIME);
            // The choice comes back through IsAdvancing on the returned members: true for the
            // added team, false for the other.
            Assert.True(back.MEMBERS.Single(m => m.TEAMNO == 14002).IsAdvancing);
            Assert.False(back.MEMBERS.Single(m => m.TEAMNO == 14001).IsAdvancing);
        }

        [Fact]
        public void CM06000_WindReadingGoesToMN01000()
        {
            Totals.Host();
            // Furyoku is cleared so the dialog opens with an empty box, as the first assertion
            // checks.
            PrimaryGears.GetSharedData("MN01000").Volatilly.SetValue("Furyoku", null);
            DialogResult result = DialogResult.None;
            Totals.WithDialog<CM06000.CM06000>(() => result = PrimaryGears.ShowDialog("CM06000"), dialog =>
            {
                Assert.Equal("", Totals.Find<TextBox>(dialog, "textBoxFuryoku").Text);
                Totals.Find<TextBox>(dialog, "textBoxFuryoku").Text = "+1.5";
                Totals.Find<Button>(dialog, "buttonToroku").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            // The reading comes back as the text typed, sign included.
            Assert.Equal("+1.5", PrimaryGears.GetSharedData("MN01000").Volatilly["Furyoku"]);
        }

        [Fact]
        public void CM06000_LettersAreRefusedAndEmptyInputCancels()
        {
            Totals.Host();
            // Seeded with "x" so the last assertion can show that neither the refused press nor
            // the cancelled press overwrote it.
            PrimaryGears.GetSharedData("MN01000").Volatilly.SetValue("Furyoku", "x");
            var dialog = new CM06000.CM06000();
            Totals.Find<TextBox>(dialog, "textBoxFuryoku").Text = "1.a";
            Totals.Messages.Clear();
            dialog.DialogResult = DialogResult.OK;
            Totals.Call(dialog, "buttonToroku_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.None, dialog.DialogResult);
            Assert.Contains(Totals.Messages, m => m.Contains("CM06000_MSG02"));

            // Same dialog with the box now emptied: instead of refusing, the handler sets Cancel.
            Totals.Find<TextBox>(dialog, "textBoxFuryoku").Text = "";
            Totals.Call(dialog, "buttonToroku_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            Assert.Equal("x", PrimaryGears.GetSharedData("MN01000").Volatilly["Furyoku"]);
        }

        /// <summary>What MN01700 hands CM06700 (edit mode) before PrimaryGears.ShowDialog("CM06700").</summary>
        private static void MergedCompetition()
        {
            // MODE 1 is the edit mode, and the dialog opens with these values. KAISI and BASYO are
            // checked after OK to come back unchanged.
            PrimaryGears.GetSharedData("CM06700").Volatilly.SetValue("DATA", new MN01700AndCM06700Data
            {
                MODE = 1, SYUMOKUKUBUN = 1, SYUMOKUMEI = "100m", KYOGIMEI = "男子100m", KYOGIMEIKANA = "ダンシ100m",
                KYOGISEISIKIMEI = "男子100m", KYOGIMEIENG = "Men 100m", ROUNDMEI = "決勝", ROUNDMEIENG = "Final",
                KAISI = "0930", SYOSYU = "0900", STARTLANE = 1, BASYO = "1"
            });
        }

        [Fact]
        public void CM06700_EditedNamesAndTimesGoBackToMN01700()
        {
            Totals.Host();
            // Sets the current competition to Totals.Taikai before the dialog opens.
            CoreGadgets.MissionAssistant.CompetitionBundler.Current.Update("試験集計14", Totals.Taikai, 0, "20270801", "20270801");
            MergedCompetition();
            // MN01700's DATA is nulled so a value found there afterwards can only have come from
            // this OK.
            PrimaryGears.GetSharedData("MN01700").Volatilly.SetValue("DATA", null);
            DialogResult result = DialogResult.None;
            Totals.WithDialog<CM06700.CM06700>(() => result = PrimaryGears.ShowDialog("CM06700"), dialog =>
            {
                Assert.Equal("男子100m", Totals.Find<TextBox>(dialog, "textBoxKyogimei").Text);
                // The seeded BASYO code "1" is shown in the place combo box by its name.
                Assert.Equal("トラック", Totals.Find<ComboBox>(dialog, "competitionPlaceCombobox").Text);
                Totals.Find<TextBox>(dialog, "textBoxKyogimei").Text = "男子100m決勝";
                Totals.Find<Button>(dialog, "buttonOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            var back = (MN01700AndCM06700Data)PrimaryGears.GetSharedData("MN01700").Volatilly["DATA"];
            Assert.Equal("男子100m決勝", back.KYOGIMEI);
            // Fields that were not edited go back as seeded.
            Assert.Equal("0930", back.KAISI);
            Assert.Equal("1", back.BASYO);
        }

        [Fact]
        public void CM06700_EnglishNameWithACommaIsRefused()
        {
            Totals.Host();
            MergedCompetition();
            PrimaryGears.GetSharedData("MN01700").Volatilly.SetValue("DATA", null);
            DialogResult result = DialogResult.None;
            Totals.Messages.Clear();
            Totals.WithDialog<CM06700.CM06700>(() => result = PrimaryGears.ShowDialog("CM06700"), dialog =>
            {
                // A comma in the English name must be refused, leaving MN01700's DATA still null.
                Totals.Find<TextBox>(dialog, "textBoxKyogimeiEng").Text = "Men, 100m";
                dialog.DialogResult = DialogResult.OK;
                Totals.Call(dialog, "OnClickButtonOk", null, EventArgs.Empty);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            });
            // Only checks that some message was raised, not which one.
            Assert.NotEmpty(Totals.Messages);
            Assert.Null(PrimaryGears.GetSharedData("MN01700").Volatilly["DATA"]);
        }

        [Fact]
        public void CM05700_ChosenTeamsNeedTheRestartTimeButNoTeamsNeedNone()
        {
            Totals.Host();
            // A team that is already advancing starts in the right grid, with a restart time of 0.
            var before = Restart(0m, new CM05700DataUnit { LANE = 1, TEAMNO = 14001, TEAMMEI = "試験A", IsAdvancing = true });
            DialogResult result = DialogResult.None;
            Totals.Messages.Clear();
            Totals.WithDialog<CM05700.CM05700>(() => result = PrimaryGears.ShowDialog("CM05700"), dialog =>
            {
                Assert.Equal(1, Totals.Find<DataGridView>(dialog, "dataGridViewRight").Rows.Count);
                // With a team chosen, a blank hour is refused: DialogResult goes back to None and
                // DATA is still the very object Restart stored.
                Totals.Find<TextBox>(dialog, "textBoxHour").Text = "";
                dialog.DialogResult = DialogResult.OK;
                Totals.Call(dialog, "OnClickButtonOK", null, EventArgs.Empty);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Same(before, PrimaryGears.GetSharedData("CM05700").Volatilly["DATA"]);

                // with the team taken off again, OK passes with the time left blank
                Totals.Find<Button>(dialog, "buttonAllDelete").PerformClick();
                dialog.DialogResult = DialogResult.OK;
                Totals.Call(dialog, "OnClickButtonOK", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            });
            // The message from the refused first press is still in Messages.
            Assert.NotEmpty(Totals.Messages);
            var back = (CM05101AndCM05700Data)PrimaryGears.GetSharedData("CM05700").Volatilly["DATA"];
            // The accepted OK stored a new object, and its single member is no longer advancing.
            Assert.NotSame(before, back);
            Assert.False(back.MEMBERS.Single().IsAdvancing);
        }
    }
}
