/*
 * Shows a fixed-size notice with an icon and a message. The message names the attempt operation
 * done on a combined event and asks the user to also check the attempts of the component events.
 * The single button closes the window with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// 合体処理された競技で試技を登録・変更・削除したときのお知らせ画面
    /// （出荷物に無かったため、呼び出し元 CM03000.AttemptButtons.cs が渡すアイコンと処理名から書いた最も簡単な形）
    /// </summary>
    public class fmrMessageByShigiMod : Form
    {
        private PictureBox pictureBoxIcon;
        private Label labelMessage;
        private Button buttonOK;

        /// <summary>
        /// </summary>
        /// <param name="icon">表示するアイコン</param>
        /// <param name="strShori">処理名（登録・変更・削除）</param>
        public fmrMessageByShigiMod(Icon icon, string strShori)
        {
            InitializeComponent();

            this.pictureBoxIcon.Image = icon.ToBitmap();
            this.labelMessage.Text = "合体処理された競技の試技を" + strShori + "しました。\r\n"
                + "内訳の競技の試技も確認してください。";
        }

        private void InitializeComponent()
        {
            this.pictureBoxIcon = new PictureBox();
            this.labelMessage = new Label();
            this.buttonOK = new Button();
            this.SuspendLayout();
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.Location = new Point(16, 16);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new Size(32, 32);
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new Point(60, 16);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(340, 48);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(160, 76);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(90, 28);
            this.buttonOK.Text = "OK";
            // 
            // fmrMessageByShigiMod
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new Size(416, 116);
            this.Controls.Add(this.pictureBoxIcon);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOK);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmrMessageByShigiMod";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "高さの跳躍";
            this.ResumeLayout(false);
        }
    }
}
