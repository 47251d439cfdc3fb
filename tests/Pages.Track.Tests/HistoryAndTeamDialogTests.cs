/*
 * Opens CM02900 on a prepared heat and checks the dialogs it opens: CM02601 from buttonRekidai on
 * a merged heat, and CM01500 on a team row's double-click. A third test shows CM01500 directly
 * with its shared data filled. Open follows CM02900Tests.Open, but it takes the event number, sets
 * GATTAIFLG both on the stored heat and on the descriptor, and runs a callback for extra data
 * before the competition is made current. WhileOpen arms a timer that finds the named visible
 * form, reads it and closes it with OK while the opening action blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The dialogs that CM02900 opens and the shipped part lacked: CM02601 (歴代記録, merged events) and
    /// CM01500 (チーム). TAIKAINO 9900-.
    /// </summary>
    [Collection("database")]
    public class HistoryAndTeamDialogTests
    {
        private static void Open(int taikai, int syumokuno, int syumokukubun, int gattaiflg, Action<int> more)
        {
            TrackHost.Create();
            TrackData.Settings();
            TrackData.OneHeat(taikai, syumokuno, "試験種目", gattaiflg);
            // The callback runs after the heat exists, so it can add history or teams to it.
            more(taikai);
            CompetitionBundler.Current.Update("試験記録会" + taikai, taikai, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            var heat = TrackData.Heat(syumokukubun, 1);
            heat.GATTAIFLG = gattaiflg;
            PrimaryGears.GetSharedData("CM02900").Volatilly.SetValue("DATA", heat);
            PrimaryGears.ShowPage("CM02900");
            Application.DoEvents();
        }

        /// <summary>Runs the action; when the dialog opens, reads it and closes it with OK.</summary>
        private static T WhileOpen<T>(string dialog, Action action, Func<Form, T> read)
        {
            // If the dialog never becomes visible, seen keeps its default, which is null for the
            // array readers used here.
            T seen = default(T);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == dialog && f.Visible);
                if (form == null) return;
                timer.Stop();
                seen = read(form);
                form.DialogResult = DialogResult.OK;
            };
            timer.Start();
            action();
            // The action returns only after the dialog closes. Stopping the timer here also covers
            // the case where no form was found.
            timer.Stop();
            return seen;
        }

        [Fact]
        public void HistoryOfAMergedHeatListsEachEventsRecords()
        {
            Open(9900, TrackData.Sprint, 2, 2, TrackData.MergedHistory);

            string[] rows = WhileOpen("CM02601", () => TestHost.Find<Button>("buttonRekidai").PerformClick(),
                f => f.Controls.Find("dataGridViewMain", true).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[0].Value + "," + r.Cells[2].Value).ToArray());

            // Cells 0 and 2 give each row's event name and record, so a merged heat yields one row
            // for each of its two events.
            Assert.Equal(new[] { "男子100m,記録1", "女子100m,記録2" }, rows);
        }

        [Fact]
        public void DoubleClickOnATeamShowsItReadOnly()
        {
            TrackData.Masters();
            ReportButtonTests.RelayMaster();
            Open(9901, ReportButtonTests.Relay, 4, 0, ReportButtonTests.Teams);
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            // Cell 0 holds the entrant number; 11 is the first team that ReportButtonTests.Teams
            // writes, 試験クラブＡ.
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == 11).Index;

            // The protected OnCellDoubleClick is invoked through reflection on column 0 of that
            // row, as a real double-click would raise it.
            string[] seen = WhileOpen("CM01500", () => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }),
                f => new[] { f.Controls.Find("textBoxTEAMMEI", true).Single().Text, ((TextBox)f.Controls.Find("textBoxTEAMMEI", true).Single()).ReadOnly.ToString(), f.Controls.Find("buttonOK", true).Single().Enabled.ToString() });

            // Expected: the team name, a read-only name box, and a disabled OK button.
            Assert.Equal(new[] { "試験クラブＡ", "True", "False" }, seen);
        }

        [Fact]
        public void TeamOkGivesTheNamesAndTheEntryBackWithoutTheNewFlag()
        {
            TrackHost.Create();
            TrackData.Masters();
            ReportButtonTests.RelayMaster();
            TrackData.OneHeat(9902, ReportButtonTests.Relay, "男子4x100mR");
            CompetitionBundler.Current.Update("試験記録会9902", 9902, 0, "20270501", "20270502");
            SharedData sd = PrimaryGears.GetSharedData("CM01500");
            sd.Volatilly.SetValue("MODE", 1);
            sd.Volatilly.SetValue("READONLY", false);
            sd.Volatilly.SetValue("SYOZOKUNO", 1);
            sd.Volatilly.SetValue("TEAMMEI", "試験クラブ");
            // ENTRY_KYOGI goes in with 18 items, and the bool false is at index 4.
            sd.Volatilly.SetValue("ENTRY_KYOGI", new object[] { 1, 41.5m, 0, 0, false, 40.1m, 1, 40.9m, 0, 1, 2, 3, 4m, 5m, 6m, "a", "b", "c" });

            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "CM01500" && f.Visible);
                if (form == null) return;
                timer.Stop();
                form.Controls.Find("textBoxTEAMMEI", true).Single().Text = "新クラブ";
                ((Button)form.Controls.Find("buttonOK", true).Single()).PerformClick();
            };
            timer.Start();
            // ShowDialog blocks until the timer renames the team to 新クラブ and presses OK.
            DialogResult result = PrimaryGears.ShowDialog("CM01500");
            timer.Stop();

            SharedData back = PrimaryGears.GetSharedData("CM01500");
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("新クラブ", back.Volatilly["TEAMMEI"]);
            Assert.Equal(1, back.Volatilly["SYOZOKUNO"]);
            // SHOZOKUINF comes back as an empty list.
            Assert.Empty((List<object[]>)back.Volatilly["SHOZOKUINF"]);
            // The returned array has 17 items: the bool at index 4 is gone, and the rest keep
            // their order.
            Assert.Equal(new object[] { 1, 41.5m, 0, 0, 40.1m, 1, 40.9m, 0, 1, 2, 3, 4m, 5m, 6m, "a", "b", "c" }, (object[])back.Volatilly["ENTRY_KYOGI"]);
        }
    }
}
