// Written for this build: the shipped part calls CombinConfirmMessageBox but does not hold it.
// Plainest form from its callers in MN01700.cs: MSG_KIND (1: one event merged, 2: several merged,
// 3: release re-links the team-match tallies to the source event, 4: release drops the links),
// shown modally; callers do not read the result.
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN01700
{
    public class CombinConfirmMessageBox : Form
    {
        private Label lblMessage;
        private Button btnOK;

        /// <summary>
        /// メッセージ種別
        /// </summary>
        public int MSG_KIND { get; set; }

        public CombinConfirmMessageBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Size = new Size(396, 80);
            this.lblMessage.Name = "lblMessage";
            this.btnOK.Location = new Point(166, 100);
            this.btnOK.Size = new Size(88, 28);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(420, 140);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "CombinConfirmMessageBox";
            this.Text = "確認";
            this.Load += new System.EventHandler(this.CombinConfirmMessageBox_Load);
            this.ResumeLayout(false);
        }

        private void CombinConfirmMessageBox_Load(object sender, System.EventArgs e)
        {
            switch (MSG_KIND)
            {
                case 1:
                    lblMessage.Text = "合体元競技は対抗戦集計に登録されています。\r\n合体後の競技で対抗戦集計に登録します。";
                    break;
                case 2:
                    lblMessage.Text = "合体元競技は対抗戦集計に登録されています。\r\n合体後の競技で対抗戦集計に登録します。\r\n対抗戦集計の設定を確認してください。";
                    break;
                case 3:
                    lblMessage.Text = "合体競技は対抗戦集計に登録されています。\r\n合体元の競技で対抗戦集計に登録します。";
                    break;
                default:
                    lblMessage.Text = "合体競技は対抗戦集計に登録されています。\r\n対抗戦集計の登録を解除します。\r\n対抗戦集計の設定を確認してください。";
                    break;
            }
        }
    }
}
