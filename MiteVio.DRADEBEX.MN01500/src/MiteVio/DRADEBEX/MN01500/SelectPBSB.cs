// Written for this build: MN01500 opens SelectPBSB (新記録一覧, when [PbSb]UsePbSb=1) but the part does not
// hold it. Plainest form from the caller: OK/Cancel and OUTPUT_FLG (whether PB/SB are printed, handed to
// C150301 as PBSBOUTPUT_FLG).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN01500
{
    public class SelectPBSB : Form
    {
        /// <summary>
        /// Read only in btnOK_Click; its state reaches the caller through OUTPUT_FLG.
        /// </summary>
        private CheckBox chkOutput;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// PB/SBを出力する
        /// </summary>
        public bool OUTPUT_FLG { get; set; }

        public SelectPBSB()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.chkOutput = new CheckBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.chkOutput.Name = "chkOutput";
            this.chkOutput.Text = "PB・SBを出力する";
            this.chkOutput.Location = new Point(16, 16);
            this.chkOutput.Size = new Size(260, 24);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Location = new Point(104, 56);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Location = new Point(192, 56);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(292, 92);
            this.Controls.Add(this.chkOutput);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "SelectPBSB";
            this.Text = "新記録一覧";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Copies the check box into OUTPUT_FLG before setting DialogResult, so the caller gets the
        /// choice only on OK; Cancel leaves OUTPUT_FLG unchanged, false on a new form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            OUTPUT_FLG = chkOutput.Checked;
            this.DialogResult = DialogResult.OK;
        }
    }
}
