/*
 * Shows the result of an output run. The message label is filled only when the complete flag is
 * true. The text box shows the log, or a fixed notice when the log is null or empty. OK, which is
 * also the accept button, closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 記録公認申請用CSVデータ作成ソフト
{
    /// <summary>
    /// 出力結果（書き出したファイルの一覧）の表示
    /// </summary>
    public partial class ViewLog : Form
    {
        /// <param name="strParamMessage">表示メッセージ</param>
        /// <param name="strParamLog">ログ（出力したファイルパス）</param>
        /// <param name="blnParamComplete">出力完了（true:完了メッセージを表示）</param>
        public ViewLog(string strParamMessage, string strParamLog, bool blnParamComplete)
        {
            InitializeComponent();

            if (blnParamComplete)
            {
                lblMessage.Text = strParamMessage;
            }
            else
            {
                lblMessage.Text = string.Empty;
            }

            if (string.IsNullOrEmpty(strParamLog))
            {
                // 出力対象のデータがない場合
                txtLog.Text = "出力対象のデータがありません。";
            }
            else
            {
                txtLog.Text = strParamLog;
            }
            // Select(0, 0) leaves the caret at the start with no highlighted text, so the log
            // opens at its top.
            txtLog.Select(0, 0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private Label lblMessage;
        private TextBox txtLog;
        private Button btnOK;

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.txtLog = new TextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            //
            // lblMessage
            //
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(0, 12);
            //
            // txtLog
            //
            this.txtLog.Location = new Point(12, 36);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = ScrollBars.Both;
            this.txtLog.WordWrap = false;
            this.txtLog.Size = new Size(560, 260);
            //
            // btnOK
            //
            this.btnOK.Location = new Point(472, 306);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 28);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // ViewLog
            //
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(584, 346);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewLog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "出力ログ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
