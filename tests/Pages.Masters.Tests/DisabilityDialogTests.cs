/*
 * Opens the disability-category dialogs CM08100 and CM08200 with a category number, name and
 * remark placed in the dialog's shared data, as MN00200 does. It then checks what each dialog
 * shows and what it writes back. Open puts the three values under KUBUNNO, KUBUNMEI and BIKO and
 * returns the same shared data, so after OK the edited name and remark are read from those keys.
 * Two tests check refusals, an empty name and a remark that is too long, where a warning box is
 * closed automatically and the dialog is then cancelled.
 */
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>障がい区分入力 CM08100 and 障がい年齢区分入力 CM08200, opened as MN00200 opens them.</summary>
    [Collection("database")]
    public class DisabilityDialogTests
    {
        /// <summary>
        /// Returns the dialog's own shared data. The result keys are read there after the dialog
        /// closes.
        /// </summary>
        private static SharedData Open(string dialogId, object no, string name, string remark)
        {
            Masters.Host();
            SharedData dialog = PrimaryGears.GetSharedData(dialogId);
            // The number is stored as given (an int in these tests), and the dialog shows it as
            // text, which is why the label is compared with "15001".
            dialog.Volatilly.SetValue("KUBUNNO", no);
            dialog.Volatilly.SetValue("KUBUNMEI", name);
            dialog.Volatilly.SetValue("BIKO", remark);
            // opened from MN00200 as the program does: while the dialog is open the host joins the
            // caller's shared data with the dialog's, and MN00200 reads the result from the dialog's
            PrimaryGears.ShowPage("MN00200");
            SharedData caller = dialog;
            return caller;
        }

        [Fact]
        public void CM08100ShowsTheCategoryAndHandsTheEditedNameAndRemarkToMN00200()
        {
            SharedData caller = Open("CM08100", 15001, "視覚障害", "旧備考");

            DialogResult result = Masters.Dialog<CM08100.CM08100>("CM08100", form =>
            {
                // The number is only shown, on a label. The name and remark are editable text
                // boxes, and their edits are what OK hands back.
                Assert.Equal("15001", Masters.Find<Label>(form, "lblKubunNo").Text);
                Assert.Equal("視覚障害", Masters.Find<TextBox>(form, "txtKubunMei").Text);
                Assert.Equal("旧備考", Masters.Find<TextBox>(form, "txtBiko").Text);
                Masters.Find<TextBox>(form, "txtKubunMei").Text = "聴覚障害";
                Masters.Find<TextBox>(form, "txtBiko").Text = "新備考";
                Masters.Find<Button>(form, "btnOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("聴覚障害", caller.Volatilly["KUBUNMEI"]);
            Assert.Equal("新備考", caller.Volatilly["BIKO"]);
        }

        [Fact]
        public void CM08200ShowsTheAgeCategoryAndHandsTheEditedNameAndRemarkToMN00200()
        {
            SharedData caller = Open("CM08200", 15002, "18歳未満", "");

            DialogResult result = Masters.Dialog<CM08200.CM08200>("CM08200", form =>
            {
                Assert.Equal("18歳未満", Masters.Find<TextBox>(form, "txtNenreiKubunMei").Text);
                Masters.Find<TextBox>(form, "txtNenreiKubunMei").Text = "18歳以上";
                Masters.Find<TextBox>(form, "txtBiko").Text = "成年";
                Masters.Find<Button>(form, "btnOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("18歳以上", caller.Volatilly["KUBUNMEI"]);
            Assert.Equal("成年", caller.Volatilly["BIKO"]);
        }

        [Fact]
        public void AnEmptyNameIsRefusedWithAWarningAndTheDialogStaysOpen()
        {
            SharedData caller = Open("CM08100", 15003, "肢体障害", "");
            string warning = null;
            bool stayedOpen = false;

            DialogResult result = Masters.Dialog<CM08100.CM08100>("CM08100", form =>
            {
                Masters.Find<TextBox>(form, "txtKubunMei").Text = string.Empty;
                // Queued before the click because the warning is modal. The close runs inside its
                // message loop, so PerformClick returns with the box already gone.
                Masters.CloseNextMessage(form, text => warning = text);
                Masters.Find<Button>(form, "btnOK").PerformClick();
                // Read right after the refused click: the form is still visible and no
                // DialogResult was set, so the dialog did not close on the warning.
                stayedOpen = form.Visible && form.DialogResult == DialogResult.None;
                Masters.Find<Button>(form, "btnCancel").PerformClick();
            });

            // the caption names the message: 障がい区分名が入力されていません
            Assert.Equal("警告 (CM08100_MSG01)", warning);
            Assert.True(stayedOpen);
            Assert.Equal(DialogResult.Cancel, result);
            // After Cancel the name key is not the emptied text, so a refused edit is not written
            // back.
            Assert.NotEqual(string.Empty, caller.Volatilly["KUBUNMEI"]);
        }

        [Fact]
        public void ARemarkOverOneHundredTwentyEightBytesIsRefused()
        {
            SharedData caller = Open("CM08200", 15004, "区分", "");
            string warning = null;

            DialogResult result = Masters.Dialog<CM08200.CM08200>("CM08200", form =>
            {
                // 65 full-width characters = 130 bytes
                Masters.Find<TextBox>(form, "txtBiko").Text = new string('あ', 65);
                // 130 bytes exceeds the 128-byte limit the test name gives, so OK must warn
                // instead of closing.
                Masters.CloseNextMessage(form, text => warning = text);
                Masters.Find<Button>(form, "btnOK").PerformClick();
                Masters.Find<Button>(form, "btnCancel").PerformClick();
            });

            // the caption names the message: 備考の入力文字数が制限値を超えています
            Assert.Equal("警告 (CM08100_MSG03)", warning);
            Assert.Equal(DialogResult.Cancel, result);
            // The over-long remark never reaches the shared data because the dialog was cancelled
            // after the refusal.
            Assert.NotEqual(new string('あ', 65), caller.Volatilly["BIKO"]);
        }
    }
}
