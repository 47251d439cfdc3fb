namespace DRANERIO.DRANERIO
{
    partial class TOLSMH001
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TOLSMH001));
            this.mnsMenu = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHtmlCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOption = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAllOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRekidaiOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVersionInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAutoOutputStart = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnAutoOutputStop = new System.Windows.Forms.Button();
            this.lblInformation = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.tmrTime = new System.Windows.Forms.Timer(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.lblTaikaiName = new System.Windows.Forms.Label();
            this.lblTaikaiNittei = new System.Windows.Forms.Label();
            this.mnsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnsMenu
            // 
            this.mnsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiOption,
            this.tsmiHelp});
            this.mnsMenu.Location = new System.Drawing.Point(0, 0);
            this.mnsMenu.Name = "mnsMenu";
            this.mnsMenu.Size = new System.Drawing.Size(582, 24);
            this.mnsMenu.TabIndex = 0;
            this.mnsMenu.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHtmlCopy,
            this.tsmiExit});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(67, 20);
            this.tsmiFile.Text = "ファイル(&F)";
            // 
            // tsmiHtmlCopy
            // 
            this.tsmiHtmlCopy.Name = "tsmiHtmlCopy";
            this.tsmiHtmlCopy.Size = new System.Drawing.Size(189, 22);
            this.tsmiHtmlCopy.Text = "HTMLファイルをコピー(&C)";
            this.tsmiHtmlCopy.Visible = false;
            this.tsmiHtmlCopy.Click += new System.EventHandler(this.tsmiHtmlCopy_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(189, 22);
            this.tsmiExit.Text = "終了(&E)";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tsmiOption
            // 
            this.tsmiOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAllOutput,
            this.tsmiRekidaiOutput,
            this.tsmiSetting});
            this.tsmiOption.Name = "tsmiOption";
            this.tsmiOption.Size = new System.Drawing.Size(80, 20);
            this.tsmiOption.Text = "オプション(&O)";
            // 
            // tsmiAllOutput
            // 
            this.tsmiAllOutput.Name = "tsmiAllOutput";
            this.tsmiAllOutput.Size = new System.Drawing.Size(161, 22);
            this.tsmiAllOutput.Text = "全出力(&A)";
            this.tsmiAllOutput.Click += new System.EventHandler(this.tsmiAllOutput_Click);
            // 
            // tsmiRekidaiOutput
            // 
            this.tsmiRekidaiOutput.Name = "tsmiRekidaiOutput";
            this.tsmiRekidaiOutput.Size = new System.Drawing.Size(161, 22);
            this.tsmiRekidaiOutput.Text = "歴代記録更新(&B)";
            this.tsmiRekidaiOutput.Click += new System.EventHandler(this.tsmiRekidaiOutput_Click);
            // 
            // tsmiSetting
            // 
            this.tsmiSetting.Name = "tsmiSetting";
            this.tsmiSetting.Size = new System.Drawing.Size(161, 22);
            this.tsmiSetting.Text = "設定(&S)";
            this.tsmiSetting.Click += new System.EventHandler(this.tsmiSetting_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVersionInfo});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(65, 20);
            this.tsmiHelp.Text = "ヘルプ(&H)";
            // 
            // tsmiVersionInfo
            // 
            this.tsmiVersionInfo.Name = "tsmiVersionInfo";
            this.tsmiVersionInfo.Size = new System.Drawing.Size(158, 22);
            this.tsmiVersionInfo.Text = "バージョン情報(&A)";
            this.tsmiVersionInfo.Click += new System.EventHandler(this.tsmiVersionInfo_Click);
            // 
            // btnAutoOutputStart
            // 
            this.btnAutoOutputStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAutoOutputStart.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnAutoOutputStart.FlatAppearance.BorderSize = 0;
            this.btnAutoOutputStart.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnAutoOutputStart.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnAutoOutputStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoOutputStart.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAutoOutputStart.Image = global::DRANERIO.Properties.Resources.button_play_on;
            this.btnAutoOutputStart.Location = new System.Drawing.Point(12, 113);
            this.btnAutoOutputStart.Name = "btnAutoOutputStart";
            this.btnAutoOutputStart.Size = new System.Drawing.Size(125, 100);
            this.btnAutoOutputStart.TabIndex = 1;
            this.btnAutoOutputStart.Text = "\r\n\r\n\r\n開始(&R)";
            this.btnAutoOutputStart.UseVisualStyleBackColor = false;
            this.btnAutoOutputStart.Click += new System.EventHandler(this.btnAutoOutputStart_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.SystemColors.Control;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnExit.Image = global::DRANERIO.Properties.Resources.button_off_on;
            this.btnExit.Location = new System.Drawing.Point(445, 113);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(125, 100);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "\r\n\r\n\r\n終了(&E)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnAutoOutputStop
            // 
            this.btnAutoOutputStop.BackColor = System.Drawing.SystemColors.Control;
            this.btnAutoOutputStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAutoOutputStop.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnAutoOutputStop.FlatAppearance.BorderSize = 0;
            this.btnAutoOutputStop.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnAutoOutputStop.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnAutoOutputStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoOutputStop.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAutoOutputStop.Image = global::DRANERIO.Properties.Resources.button_stop_on;
            this.btnAutoOutputStop.Location = new System.Drawing.Point(286, 113);
            this.btnAutoOutputStop.Name = "btnAutoOutputStop";
            this.btnAutoOutputStop.Size = new System.Drawing.Size(125, 100);
            this.btnAutoOutputStop.TabIndex = 2;
            this.btnAutoOutputStop.Text = "\r\n\r\n\r\n停止(&S)";
            this.btnAutoOutputStop.UseVisualStyleBackColor = false;
            this.btnAutoOutputStop.Click += new System.EventHandler(this.btnAutoOutputStop_Click);
            // 
            // lblInformation
            // 
            this.lblInformation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInformation.Location = new System.Drawing.Point(74, 221);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(496, 20);
            this.lblInformation.TabIndex = 2;
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(411, 246);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(159, 20);
            this.lblTime.TabIndex = 3;
            this.lblTime.Text = "2018/04/17 09:00:00";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tmrTime
            // 
            this.tmrTime.Tick += new System.EventHandler(this.tmrTime_Tick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 222);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "出力情報";
            // 
            // lblTaikaiName
            // 
            this.lblTaikaiName.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTaikaiName.Location = new System.Drawing.Point(12, 34);
            this.lblTaikaiName.Name = "lblTaikaiName";
            this.lblTaikaiName.Size = new System.Drawing.Size(399, 76);
            this.lblTaikaiName.TabIndex = 5;
            this.lblTaikaiName.Text = "大会名";
            // 
            // lblTaikaiNittei
            // 
            this.lblTaikaiNittei.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTaikaiNittei.Location = new System.Drawing.Point(445, 34);
            this.lblTaikaiNittei.Name = "lblTaikaiNittei";
            this.lblTaikaiNittei.Size = new System.Drawing.Size(125, 76);
            this.lblTaikaiNittei.TabIndex = 6;
            this.lblTaikaiNittei.Text = "大会期間";
            // 
            // TOLSMH001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 275);
            this.Controls.Add(this.lblTaikaiNittei);
            this.Controls.Add(this.lblTaikaiName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblInformation);
            this.Controls.Add(this.btnAutoOutputStop);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAutoOutputStart);
            this.Controls.Add(this.mnsMenu);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnsMenu;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "TOLSMH001";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "スマートフォン向けHTMLファイル出力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TOLSMH001_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TOLSMH001_FormClosed);
            this.Load += new System.EventHandler(this.TOLSMH001_Load);
            this.mnsMenu.ResumeLayout(false);
            this.mnsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnsMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiOption;
        private System.Windows.Forms.ToolStripMenuItem tsmiAllOutput;
        private System.Windows.Forms.ToolStripMenuItem tsmiRekidaiOutput;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetting;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiVersionInfo;
        private System.Windows.Forms.Button btnAutoOutputStart;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnAutoOutputStop;
        private System.Windows.Forms.Label lblInformation;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Timer tmrTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTaikaiName;
        private System.Windows.Forms.Label lblTaikaiNittei;
        private System.Windows.Forms.ToolStripMenuItem tsmiHtmlCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
    }
}
