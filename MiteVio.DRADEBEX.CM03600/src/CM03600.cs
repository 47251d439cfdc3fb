/*
 * Provides a score-entry dialog page. When entered, it reads the current score from the volatile
 * shared data key TOKUTEN and lets the user edit it. On OK it writes a decimal back under the same
 * key. It keeps the SharedData received on the Entered event, so OK writes into that same
 * instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM03600
{
    /// <summary>
    /// 得点入力（ダイアログ）
    /// 出荷物に無かったため、呼び出し元 MN01400（総合・ボーナス・参加得点編集）が渡す値
    /// （TOKUTEN：今の得点、小数点あり）と受け取る値（TOKUTEN）から書いた最も簡単な形。
    /// 空欄は 0（呼び出し元では空欄表示）として戻す。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM03600")]
    public class CM03600 : Form, IPage
    {
        private TextBox textBoxTokuten;
        private Button buttonOK;
        private Button buttonCancel;
        private SharedData sharedData;

        public CM03600()
        {
            InitializeComponent();
        }

        #region IPage メンバ

        public string PageId
        {
            get { return "CM03600"; }
        }

        public string PageName
        {
            get { return "得点入力"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent != PageHostEvent.Entered)
            {
                return;
            }

            this.sharedData = e.SharedData;
            object tokuten = e.SharedData.Volatilly["TOKUTEN"];
            // G29 drops trailing zeros, so 12.50m is shown as 12.5; a null entry leaves the box
            // empty.
            this.textBoxTokuten.Text = tokuten == null ? string.Empty : Convert.ToDecimal(tokuten).ToString("G29");
            // Selecting the whole text lets typing replace the old score directly.
            this.textBoxTokuten.SelectAll();
        }

        #endregion

        /// <summary>
        /// OK：入力した得点を呼び出し元へ戻す
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            decimal tokuten = 0;
            string text = this.textBoxTokuten.Text.Trim();
            // Blank input skips parsing and keeps the value 0. Only non-blank text that fails to
            // parse is rejected, and the dialog stays open.
            if (text.Length > 0 && !decimal.TryParse(text, out tokuten))
            {
                PrimaryGears.ShowWarning("CM03600_MSG00", "得点が不正です");
                return;
            }

            // The value written is always a decimal, whatever numeric type was read on entry.
            this.sharedData.Volatilly.SetValue("TOKUTEN", tokuten);
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.textBoxTokuten = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // textBoxTokuten
            // 
            this.textBoxTokuten.Location = new Point(16, 16);
            this.textBoxTokuten.Name = "textBoxTokuten";
            this.textBoxTokuten.Size = new Size(120, 22);
            this.textBoxTokuten.TextAlign = HorizontalAlignment.Right;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(16, 52);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(80, 28);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(112, 52);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(80, 28);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // CM03600
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(208, 92);
            this.Controls.Add(this.textBoxTokuten);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM03600";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "得点入力";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
