/*
 * Opens the event editor CM00900 in new mode through Pages.Dialog. It picks item 8001, class 8001
 * and women, presses OK, and checks the event fields returned in the shared data, including the
 * names built from the three choices. Open shows MN00100 and sets MODE and READONLY in CM00900's
 * store.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>競技編集 CM00900, opened as MN00400 opens it (ShowDialog with MODE / READONLY).</summary>
    [Collection("database")]
    public class CM00900Tests
    {
        private static SharedData Open(int mode, bool readOnly)
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            SharedData mine = PrimaryGears.GetSharedData("CM00900");
            mine.Volatilly.SetValue("MODE", mode);
            mine.Volatilly.SetValue("READONLY", readOnly);
            // the results come back in the same store (joined to the caller's while the dialog is open)
            mine.Volatilly.SetValue("KYOGIMEI", null);
            return mine;
        }

        private static void Choose(Form form)
        {
            ComboBox item = Pages.Find<ComboBox>(form, "itemNameCombo");
            // FindIndex gives -1 if item 8001 is not in the list; setting SelectedIndex to -1
            // leaves nothing chosen, and the assertions then fail.
            item.SelectedIndex = item.Items.Cast<SQL_SEL025eUnit>().ToList().FindIndex(u => u.SYUMOKUNO == 8001);
            ComboBox cls = Pages.Find<ComboBox>(form, "classificationCombo");
            cls.SelectedIndex = cls.Items.Cast<SQL_SEL0202Unit>().ToList().FindIndex(u => u.SYUBETUNO == 8001);
            Pages.Find<RadioButton>(form, "womanRadio").Checked = true;
        }

        [Fact]
        public void ANewEventFromItemClassAndSexGoesBackToTheCaller()
        {
            SharedData caller = Open(0, false);

            DialogResult result = Pages.Dialog<CM00900.CM00900>("CM00900", form =>
            {
                Choose(form);
                Pages.Find<Button>(form, "buttonOk").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(8001, caller.Volatilly["SYUMOKUNO"]);
            Assert.Equal(8001, caller.Volatilly["SYUBETUNO"]);
            Assert.Equal(2, caller.Volatilly["SEIBETUNO"]);
            Assert.Equal("試験女子試験走", caller.Volatilly["KYOGIMEI"]);
            Assert.Equal("シケンジョシシケンソウ", caller.Volatilly["KYOGIKANA"]);
            Assert.Equal("Test Run Women", caller.Volatilly["KYOGIENG"]);
        }
    }
}
