/*
 * Opens the high-jump page for competition 11221 and adds a bar height through the CM01000 dialog,
 * with 1 in the first mark box and 180 in the second. Pressing OK must leave the dialog open,
 * raise the 記録が不正です message and store no attempt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM01000 (記録入力) as CM03000's 試技値 登録 opens it: a centimetre part over 99 is refused with
    /// CM01000's own message.
    /// </summary>
    [Collection("database")]
    public class MarkCheckTests
    {
        [Fact]
        public void ABarHeightWithCentimetresOver99IsRefused()
        {
            const int taikaino = 11221;
            var page = HighJumpTests.Open(taikaino);

            Field.WithDialog<CM03000.CM01000>(
                () => Field.Call(page, "OnClickButtonAddSigi", null, EventArgs.Empty),
                dialog =>
                {
                    ((TextBox)dialog.Controls.Find("textBoxKiroku0", true).Single()).Text = "1";
                    ((TextBox)dialog.Controls.Find("textBoxKiroku1", true).Single()).Text = "180";
                    Field.Click(Field.Get<Button>(dialog, "buttonOK"));
                    // The dialog still being visible after OK shows it refused the value. The
                    // check runs inside the dialog callback, while the dialog is still shown.
                    Assert.True(dialog.Visible);
                });

            Assert.Contains(Field.Messages, m => m.Contains("記録が不正です"));
            // A refused mark must not reach the attempt rows of event 1.
            Assert.Empty(Field.Attempts(taikaino, 1));
            PrimaryGears.ShowPage("MN00100");
        }
    }
}
