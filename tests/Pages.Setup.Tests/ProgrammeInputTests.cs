/*
 * Tests the programme input page CM01600 and the time input page CM02100 on the competition that
 * Pages.Host makes current. Open adds events 9510 and 9511 when the SEL0302 listing lacks 9510,
 * then passes the test's drive to CM01600Tests.NewProgramme. Tests that look for errors save the
 * length of today's log before they act and search only the text written after it. The "database"
 * collection keeps xUnit from running these tests in parallel with the other classes that share
 * the same data.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 番組入力 CM01600 and 時刻入力 CM02100 under Mono, opened as MN00500 opens them: a sub-event
    /// chosen while ラウンド is 2 (Mono's FindString from index 0 never ends on a one-item list),
    /// 競技選択 cancelled, a タイムレース round name (counted in Shift-JIS bytes) and CM02100's opening.
    /// </summary>
    [Collection("database")]
    public class ProgrammeInputTests
    {
        internal static string Log()
        {
            // The file name ends in today's date in yyyyMMdd form. When the file does not exist,
            // Log returns an empty string, so a length saved from it is 0 and a later Substring(0)
            // reads the whole file.
            string file = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            return File.Exists(file) ? File.ReadAllText(file) : string.Empty;
        }

        /// <summary>Events of their own: 9510 of the combined item 8010 (sub-events 試験走, 試験跳), 9511 a track event.</summary>
        private static void Open(Action<CM01600.CM01600> drive)
        {
            Pages.Host();
            // Only event 9510 is checked. Both inserts run together, so if 9510 is present, 9511
            // is taken to be present too.
            if (!ProgramOrganization.ExecuteSQL_SEL0302(new SQL_SEL0302Parameters { TAIKAINO = Pages.Taikai }).Items.Any(u => u.KYOGINO == 9510))
            {
                // 9510 uses combined item 8010, which Pages.Load links to sub-items 8001 (試験走) and
                // 8011 (試験跳). 9511 below uses plain item 8001.
                DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Pages.Taikai, KYOGINO = 9510, SYUMOKUNO = 8010, SYUBETUNO = 8001, SEIBETUNO = 1, KYOGIMEI = "番組試験混成", KYOGIKANA = "バングミシケンコンセイ", KYOGISEISIKI = "番組試験混成", GATTAIFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Pages.Taikai, KYOGINO = 9511, SYUMOKUNO = 8001, SYUBETUNO = 8001, SEIBETUNO = 1, KYOGIMEI = "番組試験T走", KYOGIKANA = "バングミシケンTソウ", KYOGISEISIKI = "番組試験T走", GATTAIFLG = 0 }));
            }
            CM01600Tests.NewProgramme(drive);
        }

        private static void Choose(Form form, string name)
        {
            ComboBox events = Pages.Find<ComboBox>(form, "comboBoxEvent");
            // Choose needs an exact match on the item text. A name that is not in the list gives
            // IndexOf -1, which clears the selection instead of throwing.
            events.SelectedIndex = events.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(name);
        }

        [Fact]
        public void ASubEventChosenWhileTheRoundsAre2OffersRound1Only()
        {
            Open(form =>
            {
                ComboBox rounds = Pages.Find<ComboBox>(form, "comboBoxRoundNo");
                // The round box shows "2" before anything is chosen. The test then checks that
                // choosing 試験跳 of 番組試験混成 narrows the list to the single item "1" and that the
                // shown text follows it.
                Assert.Equal("2", rounds.Text);
                Choose(form, "番組試験混成 試験跳");
                Assert.Equal(new[] { "1" }, rounds.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal("1", rounds.Text);
            });
        }

        [Fact]
        public void CancellingTheEventChoiceLeavesNoEventChosenAndLogsNothing()
        {
            int logged = Log().Length;
            Open(form =>
            {
                // The cancel click is queued before btnKyogiSelect is pressed. That click shows
                // frmKyougi modally and blocks until it closes, so the queued delegate runs inside
                // the modal loop, finds frmKyougi by name and presses its btnCancel.
                form.BeginInvoke(new MethodInvoker(() => Pages.Find<Button>(Application.OpenForms.Cast<Form>().Single(f => f.Name == "frmKyougi"), "btnCancel").PerformClick()));
                Pages.Find<Button>(form, "btnKyogiSelect").PerformClick();
                Assert.Equal(-1, Pages.Find<ComboBox>(form, "comboBoxEvent").SelectedIndex);
            });
            // Only text logged after the saved length is searched, so errors left by earlier tests
            // do not count.
            Assert.DoesNotContain("ArgumentOutOfRangeException", Log().Substring(logged));
        }

        [Fact]
        public void ATimeRaceIsStoredWithItsRoundNameタイムレース()
        {
            Open(form =>
            {
                // The trailing space is part of the item text for an event that has no sub-event,
                // and Choose matches text exactly.
                Choose(form, "番組試験T走 ");
                // "T" is the key that the [RoundTitle] section of Pages.MissionIni maps to タイムレース.
                Pages.Find<ComboBox>(form, "comboBoxRoundNo").Text = "T";
                Pages.Find<TextBox>(form, "groupCountText1").Text = "2";
                Pages.Find<ComboBox>(form, "competitionPlaceCombobox1").SelectedIndex = 0;
                // The button is pressed inside ScreenUser.Run, and the next assertion expects it
                // to have recorded no messages.
                ScreenUser.Run(() => Pages.Find<Button>(form, "buttonOK").PerformClick());
                Assert.Empty(ScreenUser.Messages);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            });
            // The dialog has closed by this point, so the page's result is read from the "DATA"
            // entry of CM01600's volatile shared data. The single round must carry the name from
            // the ini, not "T".
            var data = (MN00500AndCM01600Data)PrimaryGears.GetSharedData("CM01600").Volatilly["DATA"];
            Assert.Equal("タイムレース", data.ROUNDLIST.Single().ROUNDMEI);
        }

        [Fact]
        public void CM02100OpensWithoutAnErrorLogged()
        {
            // HeatTimes receives one heat (KUMISUU 1, KUMINO 1) before the log length is saved, so
            // anything it logs is not searched.
            CM01600Tests.HeatTimes(new MN00500AndCM02100Data { KUMISUU = 1, KUMINO = 1, KAISI = "0930", SYOSYU = "0915", BASYO = "1" });
            int logged = Log().Length;

            // Pages.Dialog opens CM02100 through PrimaryGears.ShowDialog and presses buttonCancel
            // once the form is visible.
            Pages.Dialog<CM02100.CM02100>("CM02100", form => Pages.Find<Button>(form, "buttonCancel").PerformClick());

            Assert.DoesNotContain("InvalidOperationException", Log().Substring(logged));
        }
    }
}
