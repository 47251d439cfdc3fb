using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>印刷設定 CM01900, opened as the report pages open it before printing (MODE, SYUMOKUKUBUN).</summary>
    [Collection("database")]
    public class CM01900Tests
    {
        [Fact]
        public void TheReprintChoiceGoesBackAndTheColumnCountGoesToThePrintSettings()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            SharedData mine = PrimaryGears.GetSharedData("CM01900");
            mine.Volatilly.SetValue("MODE", 1);
            mine.Volatilly.SetValue("SYUMOKUKUBUN", 1);
            mine.Volatilly.SetValue("REPRINT", null);

            DialogResult result = Pages.Dialog<CM01900.CM01900>("CM01900", form =>
            {
                ComboBox columns = Pages.Find<ComboBox>(form, "comboBox_1");
                Assert.Equal(4, columns.Items.Count);
                columns.SelectedIndex = 3;
                Pages.Find<CheckBox>(form, "leftCheckBox").Checked = true;
                Pages.Find<Button>(form, "buttonOK").PerformClick();
                // OK keeps the options through PrivateProFile.UpdateProFile (4th choice = 4 columns).
                // It is read before the dialog closes: the report library's UpdateProFile keeps the
                // value in memory only and CM01900 re-reads Print.ini on every page event.
                Assert.Equal("4", PrivateProFile.GetProFileValue("RetusuTrack"));
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(1, mine.Volatilly["REPRINT"]);
            Assert.Equal(0, mine.Volatilly["REVISION"]);
        }

        [Fact]
        public void ThePrintModeAsksToPrintAndHandsBackTheRevisionChoice()
        {
            // MODE 3: CM05200's interim list after 確定 (MODE 2, its EXCEL印刷, shows the same)
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            SharedData mine = PrimaryGears.GetSharedData("CM01900");
            mine.Volatilly.SetValue("MODE", 3);
            mine.Volatilly.SetValue("SYUMOKUKUBUN", 9);

            DialogResult result = Pages.Dialog<CM01900.CM01900>("CM01900", form =>
            {
                Assert.Equal("帳票を印刷します。よろしいですか？", Pages.Find<Label>(form, "viewMsg").Text);
                Pages.Find<CheckBox>(form, "rightCheckBox").Checked = true;
                Pages.Find<Button>(form, "buttonOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(0, mine.Volatilly["REPRINT"]);
            Assert.Equal(1, mine.Volatilly["REVISION"]);
        }

        [Fact]
        public void OkLeavesThePrintOptionsAsTheSettingsHoldThem()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            SharedData mine = PrimaryGears.GetSharedData("CM01900");
            mine.Volatilly.SetValue("MODE", 2);
            mine.Volatilly.SetValue("SYUMOKUKUBUN", 1);
            string[] keys = { "Taikai", "Round", "Time", "Referee" };
            string[] loaded = null;
            string[] saved = null;

            Pages.Dialog<CM01900.CM01900>("CM01900", form =>
            {
                // "1" prints the item (the report library's IniConvert), and its box shows it ticked
                loaded = keys.Select(k => PrivateProFile.GetProFileValue(k)).ToArray();
                Pages.Find<Button>(form, "buttonOK").PerformClick();
                saved = keys.Select(k => PrivateProFile.GetProFileValue(k)).ToArray();
            });

            Assert.Equal(loaded, saved);
        }
    }
}
