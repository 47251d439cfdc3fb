// Written for this build: MN01500 opens SelecetSortKind (決勝一覧出力, single-meet mode) but the part does not
// hold it. Plainest form from the caller: OK/Cancel, SORT_KIND and SEIBETU_FLG (ints handed to C150201).
// The code shows only the values' carriers, not their meanings beyond the caller's comment
// (50m走、200m走の出力並び選択画面): 0 is the first choice of each group, 1 the second.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN01500
{
    /// <summary>
    /// A modal dialog whose caller reads SORT_KIND and SEIBETU_FLG after an OK result.
    /// </summary>
    public class SelecetSortKind : Form
    {
        private GroupBox grpSort;
        private RadioButton rdoSort0;
        private RadioButton rdoSort1;
        private GroupBox grpSeibetu;
        private RadioButton rdoSeibetu0;
        private RadioButton rdoSeibetu1;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 並び順の種類
        /// </summary>
        public int SORT_KIND { get; set; }

        /// <summary>
        /// 性別フラグ
        /// </summary>
        public int SEIBETU_FLG { get; set; }

        public SelecetSortKind()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grpSort = new GroupBox();
            this.rdoSort0 = new RadioButton();
            this.rdoSort1 = new RadioButton();
            this.grpSeibetu = new GroupBox();
            this.rdoSeibetu0 = new RadioButton();
            this.rdoSeibetu1 = new RadioButton();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.grpSort.Text = "50m走、200m走の出力並び";
            this.grpSort.Location = new Point(12, 12);
            this.grpSort.Size = new Size(300, 80);
            this.rdoSort0.Name = "rdoSort0";
            this.rdoSort0.Text = "タイム順";
            this.rdoSort0.Location = new Point(16, 22);
            this.rdoSort0.Checked = true;
            this.rdoSort1.Name = "rdoSort1";
            this.rdoSort1.Text = "組順";
            this.rdoSort1.Location = new Point(16, 48);
            this.grpSort.Controls.Add(this.rdoSort0);
            this.grpSort.Controls.Add(this.rdoSort1);
            this.grpSeibetu.Text = "性別";
            this.grpSeibetu.Location = new Point(12, 100);
            this.grpSeibetu.Size = new Size(300, 80);
            this.rdoSeibetu0.Name = "rdoSeibetu0";
            this.rdoSeibetu0.Text = "男女別";
            this.rdoSeibetu0.Location = new Point(16, 22);
            this.rdoSeibetu0.Checked = true;
            this.rdoSeibetu1.Name = "rdoSeibetu1";
            this.rdoSeibetu1.Text = "男女混合";
            this.rdoSeibetu1.Location = new Point(16, 48);
            this.grpSeibetu.Controls.Add(this.rdoSeibetu0);
            this.grpSeibetu.Controls.Add(this.rdoSeibetu1);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Location = new Point(136, 192);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Location = new Point(224, 192);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 228);
            this.Controls.Add(this.grpSort);
            this.Controls.Add(this.grpSeibetu);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "SelecetSortKind";
            this.Text = "決勝一覧出力";
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each group maps its second button to 1 and its first to 0. The properties are
            // written only here, so after Cancel they keep their previous values, which are 0 on a
            // new dialog.
            SORT_KIND = rdoSort1.Checked ? 1 : 0;
            SEIBETU_FLG = rdoSeibetu1.Checked ? 1 : 0;
            // Setting DialogResult closes the modal dialog with OK, while Cancel closes it through
            // the button's own DialogResult.
            this.DialogResult = DialogResult.OK;
        }
    }
}
