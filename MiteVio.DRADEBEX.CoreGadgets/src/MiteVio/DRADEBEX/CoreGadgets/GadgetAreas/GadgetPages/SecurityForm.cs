/*
 * A fixed-size confirmation dialog with a message and two buttons whose DialogResult values close
 * the form when clicked, so the caller reads Yes or No from ShowDialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.GadgetAreas.GadgetPages
{
    /// <summary>
    /// 起動確認の画面です。システムフォルダに ncf.dat が無い端末で起動したときに表示します。
    /// 「はい」で起動を続け(DialogResult.Yes)、「いいえ」または閉じると起動しません。
    /// </summary>
    public class SecurityForm : Form
    {
        private Label messageLabel = new Label();
        private Button yesButton = new Button();
        private Button noButton = new Button();

        public SecurityForm()
        {
            this.Text = "起動確認";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new Size(440, 160);

            this.messageLabel.Text = "この端末は起動確認が済んでいません。(ncf.dat がありません)\r\n\r\nこのまま起動しますか？";
            this.messageLabel.Location = new Point(20, 20);
            this.messageLabel.Size = new Size(400, 80);

            this.yesButton.Text = "はい(&Y)";
            // Setting DialogResult on the button makes a click close the modal form with that
            // result, with no click handler needed.
            this.yesButton.DialogResult = DialogResult.Yes;
            this.yesButton.Location = new Point(220, 112);
            this.yesButton.Size = new Size(96, 32);

            this.noButton.Text = "いいえ(&N)";
            this.noButton.DialogResult = DialogResult.No;
            this.noButton.Location = new Point(324, 112);
            this.noButton.Size = new Size(96, 32);

            // Esc acts as the No button; closing with the window's close box returns Cancel, which
            // is also not Yes.
            this.CancelButton = this.noButton;

            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.yesButton);
            this.Controls.Add(this.noButton);
        }
    }
}
