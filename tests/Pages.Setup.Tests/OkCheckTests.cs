/*
 * Checks that the pages' OK buttons keep a dialog open when a check fails, close it once the input
 * passes, and hand the result back through shared data. ClickOk runs one click inside
 * ScreenUser.Run and counts the FormClosing events it raises; the tests look for the warning text
 * in ScreenUser.Messages. Event9500 makes an event with no programme yet. Round1 fills CM01600
 * with a one-round programme for that event, which the CM01600 tests then confirm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// OK with a failed check: the page warns and the dialog stays open (Windows closes a modal form
    /// only after the button's Click handlers, so their DialogResult = None keeps it; Mono starts
    /// closing when the button sets DialogResult, hence the pages' OK buttons carry none).
    /// </summary>
    [Collection("database")]
    public class OkCheckTests
    {
        /// <summary>
        /// Returns 0 when the click left the form open and 1 when it started closing. The handler
        /// is removed afterwards so later clicks are not counted.
        /// </summary>
        private static int ClickOk(Form form, string button)
        {
            int closings = 0;
            FormClosingEventHandler count = (s, e) => closings++;
            form.FormClosing += count;
            ScreenUser.Run(() => Pages.Find<Button>(form, button).PerformClick());
            form.FormClosing -= count;
            return closings;
        }

        private static void Event9500()
        {
            // an event of its own (9500) with no programme yet
            if (!ProgramOrganization.ExecuteSQL_SEL0302(new SQL_SEL0302Parameters { TAIKAINO = Pages.Taikai }).Items.Any(u => u.KYOGINO == 9500))
            {
                DataAccessClient.Evaluate(new SQL_INS0201(new SQL_INS0201Parameters { TAIKAINO = Pages.Taikai, KYOGINO = 9500, SYUMOKUNO = 8001, SYUBETUNO = 8001, SEIBETUNO = 1, KYOGIMEI = "試験男子試験走", KYOGIKANA = "シケンダンシシケンソウ", KYOGISEISIKI = "試験男子試験走" }));
                // SQL_INS0201 names no GATTAIFLG, so the update writes the same fields again with
                // GATTAIFLG 0.
                DataAccessClient.Evaluate(new SQL_UPDf107(new SQL_UPDf107Parameters { TAIKAINO = Pages.Taikai, KYOGINO = 9500, SYUMOKUNO = 8001, SYUBETUNO = 8001, SEIBETUNO = 1, KYOGIMEI = "試験男子試験走", KYOGIKANA = "シケンダンシシケンソウ", KYOGISEISIKI = "試験男子試験走", GATTAIFLG = 0 }));
            }
        }

        private static void Round1(Form form, int groups)
        {
            ComboBox events = Pages.Find<ComboBox>(form, "comboBoxEvent");
            // The names carry a trailing space; a missing name gives index -1, which leaves no
            // event chosen.
            events.SelectedIndex = events.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("試験男子試験走 ");
            Pages.Find<ComboBox>(form, "comboBoxRoundNo").Text = "1";
            Pages.Find<TextBox>(form, "groupCountText1").Text = groups.ToString();
            Pages.Find<ComboBox>(form, "competitionPlaceCombobox1").SelectedIndex = 0;
            // Start 10:00 and call 9:45 come back in ROUNDLIST as "1000" and "0945".
            Pages.Find<DateTimePicker>(form, "startTime1").Value = new DateTime(2027, 5, 1, 10, 0, 0);
            Pages.Find<DateTimePicker>(form, "endTime1").Value = new DateTime(2027, 5, 1, 9, 45, 0);
        }

        [Fact]
        public void CM00300WarnsOfAMissingNameAndStaysOpen()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.GetSharedData("CM00300").Volatilly.SetValue("MODE", 0);
            SharedData caller = PrimaryGears.GetSharedData("MN00200");
            // The caller's store is cleared so the SYUMOKUNAME read at the end can only come from
            // this run.
            caller.Volatilly.Clear();

            DialogResult result = Pages.Dialog<CM00300.CM00300>("CM00300", form =>
            {
                // With no name entered, OK raises no closing and leaves a warning.
                Assert.Equal(0, ClickOk(form, "okButton"));
                Assert.Contains(ScreenUser.Messages, m => m.EndsWith("種目名が入力されていません"));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Pages.Find<TextBox>(form, "inputSyumokuName").Text = "試験100m";
                Pages.Find<TextBox>(form, "inputSyumokuKana").Text = "シケン100";
                // Once the name and kana are filled, the same button closes the dialog.
                Assert.Equal(1, ClickOk(form, "okButton"));
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("試験100m", caller.Volatilly["SYUMOKUNAME"]);
        }

        [Fact]
        public void CM01600WarnsOfNoEventThenHandsTheProgrammeBackAsDATA()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            Event9500();
            SharedData mine = PrimaryGears.GetSharedData("CM01600");
            mine.Volatilly.SetValue("DATA", new MN00500AndCM01600Data { MODE = 0, CurrentTime = new DateTime(2027, 5, 1) });

            DialogResult result = Pages.Dialog<CM01600.CM01600>("CM01600", form =>
            {
                // OK before any event is chosen is refused with a warning.
                Assert.Equal(0, ClickOk(form, "buttonOK"));
                Assert.Contains(ScreenUser.Messages, m => m.EndsWith("競技が不正です"));
                Round1(form, 1);
                // With Round1 filled, the click sets DialogResult OK.
                ClickOk(form, "buttonOK");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            });

            Assert.Equal(DialogResult.OK, result);
            var data = (MN00500AndCM01600Data)mine.Volatilly["DATA"];
            Assert.Equal(9500, data.KYOGINO);
            MN00500AndCM01600DataUnit round = Assert.Single(data.ROUNDLIST);
            // One heat; BASYO "1" is the first venue entry, and the times are in HHmm form.
            Assert.Equal(new object[] { 1, "1", "1000", "0945" }, new object[] { round.KUMISUU, round.BASYO, round.KAISI, round.SYOSYU });
        }

        [Fact]
        public void CM00900EditsAnEventFromTheCallersDataAndStaysOpenOnABadEnglishName()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            SharedData mine = PrimaryGears.GetSharedData("CM00900");
            // MODE 1 as MN00400 修正 sends it; the item and class lists must be there before
            // Activated selects them (the host raises it before the form is shown)
            foreach (var pair in new object[][] { new object[] { "MODE", 1 }, new object[] { "READONLY", false }, new object[] { "SYUMOKUNO", 8001 },
                new object[] { "SYUBETUNO", 8001 }, new object[] { "SEIBETUNO", 2 }, new object[] { "KYOGIMEI", "試験女子試験走" }, new object[] { "KYOGIENG", "" } })
            {
                mine.Volatilly.SetValue((string)pair[0], pair[1]);
            }

            DialogResult result = Pages.Dialog<CM00900.CM00900>("CM00900", form =>
            {
                // The item list is filled from SYUMOKUNO 8001, so its text shows 試験走.
                Assert.Equal("試験走", Pages.Find<ComboBox>(form, "itemNameCombo").Text);
                // A comma in the English name is rejected, and the dialog stays open.
                Pages.Find<TextBox>(form, "competitionEnglish").Text = "Test,Run";
                Assert.Equal(0, ClickOk(form, "buttonOk"));
                Assert.Contains(ScreenUser.Messages, m => m.EndsWith("競技名英字に[ , ]は使用できません"));
                Pages.Find<TextBox>(form, "competitionEnglish").Text = "Test Run W";
                Assert.Equal(1, ClickOk(form, "buttonOk"));
            });

            Assert.Equal(DialogResult.OK, result);
            // SYUBETUNO comes back unchanged, while KYOGIENG holds the accepted name.
            Assert.Equal(8001, mine.Volatilly["SYUBETUNO"]);
            Assert.Equal("Test Run W", mine.Volatilly["KYOGIENG"]);
        }

        [Fact]
        public void CM01600HeatNamesEditedInFrmKumiExteEditGoBackWithTheProgramme()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            Event9500();
            SharedData mine = PrimaryGears.GetSharedData("CM01600");
            mine.Volatilly.SetValue("DATA", new MN00500AndCM01600Data { MODE = 0, CurrentTime = new DateTime(2027, 5, 1) });

            Pages.Dialog<CM01600.CM01600>("CM01600", form =>
            {
                // Two heats, so two names are entered in the edit form.
                Round1(form, 2);
                // a click on 組名編集する (ticks it and enables 編集)
                typeof(CheckBox).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Pages.Find<CheckBox>(form, "chkEditKumiMei_1"), new object[] { EventArgs.Empty });
                // 編集 opens frmKumiExteEdit modally: name both heats there (適用 moves to the next row)
                form.BeginInvoke(new MethodInvoker(() =>
                {
                    // The delegate runs once the modal edit form pumps messages, so that form is
                    // open by then; Single fails if none or several are open.
                    Form edit = Application.OpenForms.Cast<Form>().Single(f => f.Name == "frmKumiExteEdit");
                    foreach (string name in new[] { "A組", "B組" })
                    {
                        Pages.Find<TextBox>(edit, "txtKumiMei").Text = name;
                        // Each 適用 stores the name on the current row and moves to the next, so A組
                        // goes to heat 1 and B組 to heat 2.
                        Pages.Find<Button>(edit, "btnTekiyou").PerformClick();
                    }
                    Pages.Find<Button>(edit, "buttonOK").PerformClick();
                }));
                // This click opens frmKumiExteEdit modally and returns only after the posted
                // delegate presses its OK.
                Pages.Find<Button>(form, "btnEditKumiMei_1").PerformClick();
                ClickOk(form, "buttonOK");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            });

            var data = (MN00500AndCM01600Data)mine.Volatilly["DATA"];
            // The heat names come back inside the round's KUMIEXTE_INF, in heat order.
            Assert.Equal(new[] { "A組", "B組" }, data.ROUNDLIST.Single().KUMIEXTE_INF.Select(k => k.KUMIMEI).ToArray());
        }

        [Fact]
        public void CM02100AppliesTheTimesToTheChosenHeatOfTheRoundAndReturnsEveryHeat()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            SharedData mine = PrimaryGears.GetSharedData("CM02100");
            mine.Volatilly.SetValue("SYUMOKUKUBUN", 1);
            // IS_ROUND_DISP true shows the round's heat grid, and SELECTED_KUMIINF supplies every
            // heat of the round.
            mine.Volatilly.SetValue("IS_ROUND_DISP", true);
            mine.Volatilly.SetValue("DATA", new MN00500AndCM02100Data { KUMISUU = 2, KUMINO = 1, KAISI = "0930", SYOSYU = "0915", BASYO = "1" });
            mine.Volatilly.SetValue("SELECTED_KUMIINF", new List<MN00500AndCM02100Data>
            {
                new MN00500AndCM02100Data { KUMINO = 1, KAISI = "0930", SYOSYU = "0915", BASYO = "1" },
                new MN00500AndCM02100Data { KUMINO = 2, KAISI = "0940", SYOSYU = "0925", BASYO = "1" }
            });

            DialogResult result = Pages.Dialog<CM02100.CM02100>("CM02100", form =>
            {
                Button ok = Pages.Find<Button>(form, "btnOK");
                // OK starts disabled and is enabled only after 適用.
                Assert.False(ok.Enabled);
                Pages.Find<DateTimePicker>(form, "startTime").Value = new DateTime(2027, 5, 1, 10, 0, 0);
                // 適用 changes the heat named by DATA's KUMINO, which is heat 1 in the first row.
                Pages.Find<Button>(form, "btnTekiyou").PerformClick();
                Assert.Equal("10：00", Pages.Find<DataGridView>(form, "dtvKumiInf").Rows[0].Cells[0].Value);
                Assert.True(ok.Enabled);
                ok.PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            var heats = (List<MN00500AndCM02100Data>)mine.Volatilly["SELECTED_KUMIINF"];
            // Heat 1 becomes 1000 and heat 2 keeps 0940; the full list comes back under the same
            // key.
            Assert.Equal(new[] { "1000", "0940" }, heats.Select(h => h.KAISI).ToArray());
        }
    }
}
