/*
 * Opens CM01300 as a dialog after filling its shared data the way its callers do, then checks what
 * the form shows and what it writes back. Open makes sure the host is up, competition 9850 is
 * current and its two clubs exist, and sets MODE. Each test then adds the keys it needs. The third
 * test opens the form twice and shows that keys set for the first opening are not read again on
 * the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 競技者情報登録 CM01300, opened as its callers open it (the athlete's keys in its shared
    /// data): competition 9850 with the clubs 9851 and 9852, made through SQL_INS0202.
    /// </summary>
    [Collection("database")]
    public class CM01300Tests
    {
        /// <summary>
        /// Competition number shared by all three tests. Open numbers the clubs 9851 and 9852 from
        /// it.
        /// </summary>
        private const int Taikai = 9850;

        private static SharedData Open(int mode)
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            // Makes 9850 the current competition, so the form's club lookups run against it.
            CompetitionBundler.Current.Update("試験記録会98", Taikai, 0, "20270601", "20270602");
            // Clubs are inserted only when SEL0261 finds none for the competition. Every test can
            // therefore call Open, in any run, without inserting duplicates.
            if (CompetitionManagement.ExecuteSQL_SEL0261(new SQL_SEL0261Parameters { TAIKAINO = Taikai }).Items.Length == 0)
            {
                for (int club = 1; club <= 2; club++)
                {
                    DataAccessClient.Evaluate(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = 9850 + club, SYOZOKUTINO = 0, SYOZOKUMEI = "試験部" + club, SYOZOKUKANA = "シケンブ", SYOZOKURYAKU = "試" + club, SYOZOKUSEISIKI = "試験部" + club }));
                }
            }
            SharedData data = PrimaryGears.GetSharedData("CM01300");
            // Set last. The caller adds its own keys to the returned data before showing the
            // dialog.
            data.Volatilly.SetValue("MODE", mode);
            return data;
        }

        [Fact]
        public void ShowingAnAthleteReadOnlyShowsTheValuesAndChangesNothing()
        {
            SharedData data = Open(1);
            data.Volatilly.SetValue("READONLY", 1);
            data.Volatilly.SetValue("KYOGISYAMEI", "表示選手");
            data.Volatilly.SetValue("SYOZOKUNO_1", 9852);
            // Each entry row holds the event number first and the mark second, as the next test's
            // assertion reads them back.
            data.Volatilly.SetValue("ENTRY_KYOGI", new List<object[]> { new object[] { 9850, 10.5m, 0, 2 } });

            // Pages.Dialog shows CM01300, runs the callback on the open form and returns the
            // dialog result.
            DialogResult result = Pages.Dialog<CM01300.CM01300>("CM01300", form =>
            {
                Assert.Equal("表示選手", Pages.Find<TextBox>(form, "inputKyogisyamei").Text);
                Assert.False(Pages.Find<TextBox>(form, "inputKyogisyamei").Enabled);
                // SYOZOKUNO_1 9852 is shown by its club name, the second club made in Open.
                Assert.Equal("試験部2", Pages.Find<ComboBox>(form, "comboSyozoku1").Text);
                Assert.False(Pages.Find<Button>(form, "buttonOK").Visible);
                Pages.Find<Button>(form, "buttonCancel").PerformClick();
            });

            Assert.NotEqual(DialogResult.OK, result);
            // On the way out, the form sets READONLY in the shared data back to 0.
            Assert.Equal(0, Convert.ToInt32(data.Volatilly["READONLY"]));
        }

        [Fact]
        public void ANewAthleteOfAnEventStartsEmptyAndIsEnteredInThatEvent()
        {
            // MODE 2 with a KYOGINO opens a new athlete for that event. The name left from an
            // earlier athlete must not show, while SYOZOKUNO preselects the first club.
            SharedData data = Open(2);
            data.Volatilly.SetValue("KYOGISYAMEI", "前の選手");
            data.Volatilly.SetValue("SYOZOKUNO", 9851);
            data.Volatilly.SetValue("KYOGINO", 9855);

            DialogResult result = Pages.Dialog<CM01300.CM01300>("CM01300", form =>
            {
                var name = Pages.Find<TextBox>(form, "inputKyogisyamei");
                Assert.Equal(string.Empty, name.Text);
                Assert.Equal("試験部1", Pages.Find<ComboBox>(form, "comboSyozoku1").Text);
                name.Text = "新人";
                // Types the mark as text into the entry grid's mark column. It comes back as the
                // decimal 11.20.
                Pages.Find<DataGridView>(form, "dgvEntry").Rows[0].Cells[1].Value = "11.20";
                Pages.Find<Button>(form, "buttonOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            // The answer returns through the same shared data: the name, the first club, and the
            // second club as 0 when none was chosen.
            Assert.Equal("新人", data.Volatilly["KYOGISYAMEI"]);
            Assert.Equal(9851, Convert.ToInt32(data.Volatilly["SYOZOKUNO_1"]));
            Assert.Equal(0, Convert.ToInt32(data.Volatilly["SYOZOKUNO_2"]));
            // Single(): exactly one entry row, for the event given as KYOGINO.
            object[] entry = ((List<object[]>)data.Volatilly["ENTRY_KYOGI"]).Single();
            Assert.Equal(new object[] { 9855, 11.20m }, entry.Take(2));
            Assert.Empty((List<object[]>)data.Volatilly["SHOZOKUINF"]);
        }

        [Fact]
        public void TheNextAthleteShowsNoSecondClubOrMarkThatItsCallerLeftUnset()
        {
            SharedData data = Open(1);
            data.Volatilly.SetValue("READONLY", 1);
            data.Volatilly.SetValue("SYOZOKUNO_1", 9851);
            data.Volatilly.SetValue("SYOZOKUNO_2", 9852);
            data.Volatilly.SetValue("ENTRY_KYOGI", new List<object[]> { new object[] { 9850, 10.5m, 0, 2 } });
            Pages.Dialog<CM01300.CM01300>("CM01300", form => Assert.Equal("試験部2", Pages.Find<ComboBox>(form, "comboSyozoku2").Text));

            // as CM03000 / MN01200 open the next athlete: SYOZOKUNO_2 unset without a second club, no mark yet (MinValue)
            data.Volatilly.SetValue("READONLY", 1);
            // decimal.MinValue is QueryEvaluator's no-value sentinel. The grid must show it as
            // empty, not as a number.
            data.Volatilly.SetValue("ENTRY_KYOGI", new List<object[]> { new object[] { 9850, decimal.MinValue, 0, 0 } });
            Pages.Dialog<CM01300.CM01300>("CM01300", form =>
            {
                // The SYOZOKUNO_2 set for the first opening is not shown again.
                Assert.Equal(string.Empty, Pages.Find<ComboBox>(form, "comboSyozoku2").Text);
                Assert.Equal(string.Empty, Pages.Find<DataGridView>(form, "dgvEntry").Rows[0].Cells[1].Value);
            });
        }
    }
}
