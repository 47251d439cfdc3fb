// DeviecFalseStartConfirm.cs: written for this build; MN08000.FalseStartAndJumpDevices.cs opens it (ShowDialog, no arguments,
// nothing taken back) after DeviceFalseStartDataUnit.mReactionData was filled. Plainest form: the
// received heat and its reaction times.
using System;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN08000
{
    /// <summary>
    /// ﾌﾗｲﾝｸﾞ判定装置 受信データ確認
    /// </summary>
    internal class DeviecFalseStartConfirm : Form
    {
        internal Label lblHeader;
        internal DataGridView dgvReaction;
        private Button btnOK;

        public DeviecFalseStartConfirm()
        {
            // The dialog reads the shared static that the receiving side fills before showing it;
            // if it is still null, the header formatting below throws NullReferenceException.
            DeviceFalseStartDataUnit.DATA data = DeviceFalseStartDataUnit.mReactionData;
            this.Text = "ﾌﾗｲﾝｸﾞ判定装置 受信データ";
            this.ClientSize = new System.Drawing.Size(360, 330);
            this.StartPosition = FormStartPosition.CenterParent;
            this.lblHeader = new Label { Name = "lblHeader", Location = new System.Drawing.Point(10, 10), AutoSize = true };
            this.lblHeader.Text = String.Format("大会 {0}  競技 {1}-{2}  ラウンド {3}  組 {4}",
                data.TAIKAIINO, data.KYOGINO, data.SUBNO, data.ROUNDNO, data.KUMINO);
            // ReadOnly together with AllowUserToAddRows off keeps the grid a plain view of the
            // received data, with no blank entry row at the bottom.
            this.dgvReaction = new DataGridView
            {
                Name = "dgvReaction", Location = new System.Drawing.Point(10, 35), Size = new System.Drawing.Size(340, 250),
                AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false
            };
            this.dgvReaction.Columns.Add("LANE", "レーン");
            this.dgvReaction.Columns.Add("REACTION", "反応時間");
            // Each entry is one "lane,time" string; splitting on commas gives the cells in column
            // order, so "3,0.145" becomes a row with lane 3 and reaction time 0.145.
            foreach (string item in data.REACTION_DATA_LIST)
            {
                this.dgvReaction.Rows.Add(item.Split(','));
            }
            // DialogResult OK makes a click close the modal dialog, and AcceptButton lets the
            // Enter key do the same.
            this.btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(270, 295) };
            this.AcceptButton = this.btnOK;
            this.Controls.AddRange(new Control[] { this.lblHeader, this.dgvReaction, this.btnOK });
        }
    }
}
