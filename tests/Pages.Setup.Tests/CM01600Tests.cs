/*
 * Drives the programme dialog CM01600 and the time dialog CM02100 through the host, filling each
 * dialog's shared-data store before it opens and reading the result back from that store or from
 * the database. NewProgramme and HeatTimes are helpers that other test classes also use: both host
 * the application, show MN00100, then put the DATA item into the dialog's volatile store. For
 * CM02100 they also add the event-kind and round-display items. Pages.Dialog then shows the form
 * modally and runs the test body on it. Host reads the lock column of a round, so a test can show
 * that a modified programme's rounds are claimed while the dialog is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 番組入力 CM01600 and 時刻入力 CM02100, opened as MN00500 (not shipped) would open them: ShowDialog
    /// with the shared item DATA.
    /// </summary>
    [Collection("database")]
    public class CM01600Tests
    {
        /// <summary>Opens CM01600 for a new programme on 2027-05-01, as MN00500's 新規 does, and runs drive on it.</summary>
        internal static void NewProgramme(Action<CM01600.CM01600> drive)
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            // MODE 0 asks for a new programme, and CurrentTime gives the date the dialog starts
            // from.
            PrimaryGears.GetSharedData("CM01600").Volatilly.SetValue("DATA", new MN00500AndCM01600Data { MODE = 0, CurrentTime = new DateTime(2027, 5, 1) });
            // DATA is stored before Pages.Dialog opens the form, which then runs drive on it.
            Pages.Dialog<CM01600.CM01600>("CM01600", drive);
        }

        /// <summary>CM02100's items as MN00500 hands them for a heat of a track event (no round list), with DATA data.</summary>
        internal static void HeatTimes(MN00500AndCM02100Data data)
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            var mine = PrimaryGears.GetSharedData("CM02100");
            // With SYUMOKUKUBUN 1, the venue combo reads トラック in
            // TheHeatTimesAndVenueGoBackToTheCallerAsDATA.
            mine.Volatilly.SetValue("SYUMOKUKUBUN", 1);
            mine.Volatilly.SetValue("IS_ROUND_DISP", false);
            // The dialog is not opened here, so the calling test can call Pages.Dialog itself and
            // keep its DialogResult.
            mine.Volatilly.SetValue("DATA", data);
        }

        [Fact]
        public void ANewProgrammeListsTheCompetitionsEventsAndCountsTheChosenEventsEntrants()
        {
            NewProgramme(form =>
            {
                ComboBox events = Pages.Find<ComboBox>(form, "comboBoxEvent");
                // Item texts end with a space, so the lookups below use the exact text with that
                // space.
                var names = events.Items.Cast<object>().Select(i => i.ToString()).ToList();
                Assert.Contains("試験女子試験走 ", names);
                int index = names.IndexOf("試験女子試験走 ");
                events.SelectedIndex = index;
                // viewRegCount follows the chosen event; the test expects two entrants for it in
                // the database.
                Assert.Equal("2", Pages.Find<TextBox>(form, "viewRegCount").Text);
            });
        }

        /// <summary>
        /// Returns the HOST column of one round of event 8001, with null mapped to empty so that an
        /// unlocked round equals string.Empty. Single throws if the round is missing or appears
        /// twice.
        /// </summary>
        private static string Host(int roundNo)
        {
            var select = ProgramOrganization.ExecuteSQL_SEL0309(new SQL_SEL0309Parameters { TAIKAINO = Pages.Taikai, KYOGINO = 8001, SUBNO = 0 });
            return select.Items.Single(u => u.ROUNDNO == roundNo).HOST ?? string.Empty;
        }

        [Fact]
        public void ModifyingAProgrammeLocksItsRoundsForThisHostUntilTheDialogCloses()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            // MODE 1 opens an existing programme, and the round 6 entry in ROUNDLIST is the one
            // the dialog locks.
            var data = new MN00500AndCM01600Data { MODE = 1, KYOGINO = 8001, SUBNO = 0, CurrentTime = new DateTime(2027, 5, 1) };
            data.ROUNDLIST.Add(new MN00500AndCM01600DataUnit
            {
                ROUNDNO = 6, ROUNDMEI = "決勝", ROUNDMEI_ENG = "Final", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270501",
                KAISI = "1000", SYOSYU = "0945", BASYO = "1", KUMIEXTE_INF = new List<SQL_SELb793Unit>()
            });
            PrimaryGears.GetSharedData("CM01600").Volatilly.SetValue("DATA", data);
            string whileOpen = null;

            Pages.Dialog<CM01600.CM01600>("CM01600", form =>
            {
                // Read from the database while the dialog is still open, before Cancel releases
                // the lock.
                whileOpen = Host(6);
                // The event cannot be changed while a programme is being modified.
                Assert.False(Pages.Find<Button>(form, "btnKyogiSelect").Enabled);
                Pages.Find<Button>(form, "buttonCancel").PerformClick();
            });

            Assert.Equal(PrimaryGears.HostName, whileOpen);
            // After Cancel, the same round has no host, so closing the dialog frees the lock.
            Assert.Equal(string.Empty, Host(6));
        }

        [Fact]
        public void TheHeatTimesAndVenueGoBackToTheCallerAsDATA()
        {
            // Three heats with heat 2 chosen; the times below replace 0930 and 0915.
            HeatTimes(new MN00500AndCM02100Data { KUMISUU = 3, KUMINO = 2, KAISI = "0930", SYOSYU = "0915", BASYO = "1" });
            // the result comes back in the same store (joined to the caller's while the dialog is open)
            var caller = PrimaryGears.GetSharedData("CM02100");

            DialogResult result = Pages.Dialog<CM02100.CM02100>("CM02100", form =>
            {
                ComboBox place = Pages.Find<ComboBox>(form, "competitionPlaceCombobox");
                Assert.Equal("トラック", place.Text);
                // 開始 10:15, 招集 (endTime) 10:00; without the round grid btnOK takes the click
                Pages.Find<DateTimePicker>(form, "startTime").Value = new DateTime(2027, 5, 1, 10, 15, 0);
                Pages.Find<DateTimePicker>(form, "endTime").Value = new DateTime(2027, 5, 1, 10, 0, 0);
                Pages.Find<Button>(form, "btnOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            // The same store object fetched before the dialog opened now holds the dialog's
            // output.
            var data = (MN00500AndCM02100Data)caller.Volatilly["DATA"];
            // Times come back as four-digit HHmm text, so 10:15 becomes "1015" and 10:00 becomes
            // "1000".
            Assert.Equal("1015", data.KAISI);
            Assert.Equal("1000", data.SYOSYU);
            Assert.Equal(2, data.KUMINO);
            Assert.Equal("1", data.BASYO);
        }
    }
}
