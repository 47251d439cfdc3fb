// 競技選択ダイアログ (CM01600 の 参照 ボタンが開く)。出荷物にクラスが無かったので、呼び出し元
// (CM01600.EventHandlers.cs btnKyogiSelect_Click) が渡すもの (大会番号) と受け取るもの (SEL_KYOUGIMEI) から
// 書いた最小の形: 大会の競技一覧 (SQL_SEL0302) を並べ、選んだ「競技名 サブ名」を返す。
using System;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM01600
{
    /// <summary>
    /// Modal list of the events of one competition; the caller reads SEL_KYOUGIMEI after it closes.
    /// </summary>
    internal class frmKyougi : Form
    {
        /// <summary>
        /// 選択された競技名 (CM01600 の競技コンボと同じ「競技名 サブ名」の形)。取消のときは空
        /// </summary>
        public string SEL_KYOUGIMEI { get; private set; }

        private ListBox lstKyougi;
        private Button btnOK;
        private Button btnCancel;

        public frmKyougi(int taikaiNo)
        {
            // Starts empty, so closing by Cancel or the window box returns an empty string.
            SEL_KYOUGIMEI = string.Empty;

            this.lstKyougi = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lstKyougi.Location = new System.Drawing.Point(12, 12);
            this.lstKyougi.Name = "lstKyougi";
            this.lstKyougi.Size = new System.Drawing.Size(360, 300);
            // Double-clicking an item goes through the same handler as OK, including its
            // empty-selection check.
            this.lstKyougi.DoubleClick += new EventHandler(this.btnOK_Click);
            this.btnOK.Location = new System.Drawing.Point(216, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 27);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // Cancel needs no handler: its DialogResult closes the modal form.
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 361);
            this.Controls.Add(this.lstKyougi);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKyougi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "競技選択";
            this.ResumeLayout(false);

            // The list is filled once, at construction, for the competition number passed in.
            SQL_SEL0302Parameters param = new SQL_SEL0302Parameters();
            param.TAIKAINO = taikaiNo;
            // Each item is stored as the text "KYOGIMEI SUBMEI", and that text is what the dialog
            // returns.
            foreach (SQL_SEL0302Unit item in ProgramOrganization.ExecuteSQL_SEL0302(param).Items)
            {
                this.lstKyougi.Items.Add(string.Format("{0} {1}", item.KYOGIMEI, item.SUBMEI));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Pressing OK with nothing selected does nothing and keeps the dialog open.
            if (this.lstKyougi.SelectedIndex < 0)
            {
                return;
            }
            // DialogResult is set after the text, so the caller sees OK only with a value in
            // place.
            SEL_KYOUGIMEI = this.lstKyougi.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
