namespace DRANERIO.DRANERIO
{
    partial class TOLSMH003
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHtmlOutputPath = new System.Windows.Forms.Label();
            this.txtHtmlOutputPath = new System.Windows.Forms.TextBox();
            this.btnHtmlOutputPath = new System.Windows.Forms.Button();
            this.lblHtmlCopyPath = new System.Windows.Forms.Label();
            this.txtHtmlCopyPath = new System.Windows.Forms.TextBox();
            this.btnHtmlCopyPath = new System.Windows.Forms.Button();
            this.lblOutputLang = new System.Windows.Forms.Label();
            this.cmbOutputLang = new System.Windows.Forms.ComboBox();
            this.lblPoweredByText = new System.Windows.Forms.Label();
            this.txtPoweredByText = new System.Windows.Forms.TextBox();
            this.lblPoweredByColor = new System.Windows.Forms.Label();
            this.txtPoweredByColor = new System.Windows.Forms.TextBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.txtInterval = new System.Windows.Forms.TextBox();
            this.lblResultAppendInfo = new System.Windows.Forms.Label();
            this.cmbResultAppendInfo = new System.Windows.Forms.ComboBox();
            this.chkAutoOutput = new System.Windows.Forms.CheckBox();
            this.chkTimeraceShukei = new System.Windows.Forms.CheckBox();
            this.chkKonseiShukei = new System.Windows.Forms.CheckBox();
            this.chkTaikouShukei = new System.Windows.Forms.CheckBox();
            this.chkReactionTime = new System.Windows.Forms.CheckBox();
            this.chkLogOutput = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHtmlOutputPath
            // 
            this.lblHtmlOutputPath.AutoSize = true;
            this.lblHtmlOutputPath.Location = new System.Drawing.Point(12, 19);
            this.lblHtmlOutputPath.Name = "lblHtmlOutputPath";
            this.lblHtmlOutputPath.TabIndex = 0;
            this.lblHtmlOutputPath.Text = "HTMLファイル出力先フォルダ";
            // 
            // txtHtmlOutputPath
            // 
            this.txtHtmlOutputPath.Location = new System.Drawing.Point(200, 15);
            this.txtHtmlOutputPath.Name = "txtHtmlOutputPath";
            this.txtHtmlOutputPath.Size = new System.Drawing.Size(300, 25);
            this.txtHtmlOutputPath.TabIndex = 1;
            // 
            // btnHtmlOutputPath
            // 
            this.btnHtmlOutputPath.Location = new System.Drawing.Point(506, 14);
            this.btnHtmlOutputPath.Name = "btnHtmlOutputPath";
            this.btnHtmlOutputPath.Size = new System.Drawing.Size(66, 30);
            this.btnHtmlOutputPath.TabIndex = 2;
            this.btnHtmlOutputPath.Text = "参照";
            this.btnHtmlOutputPath.UseVisualStyleBackColor = true;
            this.btnHtmlOutputPath.Click += new System.EventHandler(this.btnHtmlOutputPath_Click);
            // 
            // lblHtmlCopyPath
            // 
            this.lblHtmlCopyPath.AutoSize = true;
            this.lblHtmlCopyPath.Location = new System.Drawing.Point(12, 53);
            this.lblHtmlCopyPath.Name = "lblHtmlCopyPath";
            this.lblHtmlCopyPath.TabIndex = 3;
            this.lblHtmlCopyPath.Text = "HTMLファイルコピー先フォルダ";
            // 
            // txtHtmlCopyPath
            // 
            this.txtHtmlCopyPath.Location = new System.Drawing.Point(200, 49);
            this.txtHtmlCopyPath.Name = "txtHtmlCopyPath";
            this.txtHtmlCopyPath.Size = new System.Drawing.Size(300, 25);
            this.txtHtmlCopyPath.TabIndex = 4;
            // 
            // btnHtmlCopyPath
            // 
            this.btnHtmlCopyPath.Location = new System.Drawing.Point(506, 48);
            this.btnHtmlCopyPath.Name = "btnHtmlCopyPath";
            this.btnHtmlCopyPath.Size = new System.Drawing.Size(66, 30);
            this.btnHtmlCopyPath.TabIndex = 5;
            this.btnHtmlCopyPath.Text = "参照";
            this.btnHtmlCopyPath.UseVisualStyleBackColor = true;
            this.btnHtmlCopyPath.Click += new System.EventHandler(this.btnHtmlCopyPath_Click);
            // 
            // lblOutputLang
            // 
            this.lblOutputLang.AutoSize = true;
            this.lblOutputLang.Location = new System.Drawing.Point(12, 87);
            this.lblOutputLang.Name = "lblOutputLang";
            this.lblOutputLang.TabIndex = 6;
            this.lblOutputLang.Text = "出力言語";
            // 
            // cmbOutputLang
            // 
            this.cmbOutputLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLang.Items.AddRange(new object[] { "日本語", "英語" });
            this.cmbOutputLang.Location = new System.Drawing.Point(200, 83);
            this.cmbOutputLang.Name = "cmbOutputLang";
            this.cmbOutputLang.Size = new System.Drawing.Size(150, 26);
            this.cmbOutputLang.TabIndex = 7;
            // 
            // lblPoweredByText
            // 
            this.lblPoweredByText.AutoSize = true;
            this.lblPoweredByText.Location = new System.Drawing.Point(12, 121);
            this.lblPoweredByText.Name = "lblPoweredByText";
            this.lblPoweredByText.TabIndex = 8;
            this.lblPoweredByText.Text = "Powered by 表示文字";
            // 
            // txtPoweredByText
            // 
            this.txtPoweredByText.Location = new System.Drawing.Point(200, 117);
            this.txtPoweredByText.Name = "txtPoweredByText";
            this.txtPoweredByText.Size = new System.Drawing.Size(150, 25);
            this.txtPoweredByText.TabIndex = 9;
            // 
            // lblPoweredByColor
            // 
            this.lblPoweredByColor.AutoSize = true;
            this.lblPoweredByColor.Location = new System.Drawing.Point(12, 155);
            this.lblPoweredByColor.Name = "lblPoweredByColor";
            this.lblPoweredByColor.TabIndex = 10;
            this.lblPoweredByColor.Text = "Powered by 表示色";
            // 
            // txtPoweredByColor
            // 
            this.txtPoweredByColor.Location = new System.Drawing.Point(200, 151);
            this.txtPoweredByColor.Name = "txtPoweredByColor";
            this.txtPoweredByColor.Size = new System.Drawing.Size(150, 25);
            this.txtPoweredByColor.TabIndex = 11;
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(12, 189);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.TabIndex = 12;
            this.lblInterval.Text = "監視間隔（秒）";
            // 
            // txtInterval
            // 
            this.txtInterval.Location = new System.Drawing.Point(200, 185);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(150, 25);
            this.txtInterval.TabIndex = 13;
            // 
            // lblResultAppendInfo
            // 
            this.lblResultAppendInfo.AutoSize = true;
            this.lblResultAppendInfo.Location = new System.Drawing.Point(12, 223);
            this.lblResultAppendInfo.Name = "lblResultAppendInfo";
            this.lblResultAppendInfo.TabIndex = 14;
            this.lblResultAppendInfo.Text = "競技者名の追記情報";
            // 
            // cmbResultAppendInfo
            // 
            this.cmbResultAppendInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResultAppendInfo.Items.AddRange(new object[] { "なし", "生年", "学年" });
            this.cmbResultAppendInfo.Location = new System.Drawing.Point(200, 219);
            this.cmbResultAppendInfo.Name = "cmbResultAppendInfo";
            this.cmbResultAppendInfo.Size = new System.Drawing.Size(150, 26);
            this.cmbResultAppendInfo.TabIndex = 15;
            // 
            // chkAutoOutput
            // 
            this.chkAutoOutput.AutoSize = true;
            this.chkAutoOutput.Location = new System.Drawing.Point(12, 253);
            this.chkAutoOutput.Name = "chkAutoOutput";
            this.chkAutoOutput.TabIndex = 16;
            this.chkAutoOutput.Text = "毎回すべての結果を出力する";
            this.chkAutoOutput.UseVisualStyleBackColor = true;
            // 
            // chkTimeraceShukei
            // 
            this.chkTimeraceShukei.AutoSize = true;
            this.chkTimeraceShukei.Location = new System.Drawing.Point(290, 253);
            this.chkTimeraceShukei.Name = "chkTimeraceShukei";
            this.chkTimeraceShukei.TabIndex = 17;
            this.chkTimeraceShukei.Text = "タイムレース集計を出力する";
            this.chkTimeraceShukei.UseVisualStyleBackColor = true;
            // 
            // chkKonseiShukei
            // 
            this.chkKonseiShukei.AutoSize = true;
            this.chkKonseiShukei.Location = new System.Drawing.Point(12, 283);
            this.chkKonseiShukei.Name = "chkKonseiShukei";
            this.chkKonseiShukei.TabIndex = 18;
            this.chkKonseiShukei.Text = "混成集計を出力する";
            this.chkKonseiShukei.UseVisualStyleBackColor = true;
            // 
            // chkTaikouShukei
            // 
            this.chkTaikouShukei.AutoSize = true;
            this.chkTaikouShukei.Location = new System.Drawing.Point(290, 283);
            this.chkTaikouShukei.Name = "chkTaikouShukei";
            this.chkTaikouShukei.TabIndex = 19;
            this.chkTaikouShukei.Text = "対抗得点集計を出力する";
            this.chkTaikouShukei.UseVisualStyleBackColor = true;
            // 
            // chkReactionTime
            // 
            this.chkReactionTime.AutoSize = true;
            this.chkReactionTime.Location = new System.Drawing.Point(12, 313);
            this.chkReactionTime.Name = "chkReactionTime";
            this.chkReactionTime.TabIndex = 20;
            this.chkReactionTime.Text = "リアクションタイムを表示する";
            this.chkReactionTime.UseVisualStyleBackColor = true;
            // 
            // chkLogOutput
            // 
            this.chkLogOutput.AutoSize = true;
            this.chkLogOutput.Location = new System.Drawing.Point(290, 313);
            this.chkLogOutput.Name = "chkLogOutput";
            this.chkLogOutput.TabIndex = 21;
            this.chkLogOutput.Text = "ログを出力する";
            this.chkLogOutput.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(366, 355);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(472, 355);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "キャンセル(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TOLSMH003
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 400);
            this.Controls.Add(this.lblHtmlOutputPath);
            this.Controls.Add(this.txtHtmlOutputPath);
            this.Controls.Add(this.btnHtmlOutputPath);
            this.Controls.Add(this.lblHtmlCopyPath);
            this.Controls.Add(this.txtHtmlCopyPath);
            this.Controls.Add(this.btnHtmlCopyPath);
            this.Controls.Add(this.lblOutputLang);
            this.Controls.Add(this.cmbOutputLang);
            this.Controls.Add(this.lblPoweredByText);
            this.Controls.Add(this.txtPoweredByText);
            this.Controls.Add(this.lblPoweredByColor);
            this.Controls.Add(this.txtPoweredByColor);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.txtInterval);
            this.Controls.Add(this.lblResultAppendInfo);
            this.Controls.Add(this.cmbResultAppendInfo);
            this.Controls.Add(this.chkAutoOutput);
            this.Controls.Add(this.chkTimeraceShukei);
            this.Controls.Add(this.chkKonseiShukei);
            this.Controls.Add(this.chkTaikouShukei);
            this.Controls.Add(this.chkReactionTime);
            this.Controls.Add(this.chkLogOutput);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TOLSMH003";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.TOLSMH003_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblHtmlOutputPath;
        private System.Windows.Forms.TextBox txtHtmlOutputPath;
        private System.Windows.Forms.Button btnHtmlOutputPath;
        private System.Windows.Forms.Label lblHtmlCopyPath;
        private System.Windows.Forms.TextBox txtHtmlCopyPath;
        private System.Windows.Forms.Button btnHtmlCopyPath;
        private System.Windows.Forms.Label lblOutputLang;
        private System.Windows.Forms.ComboBox cmbOutputLang;
        private System.Windows.Forms.Label lblPoweredByText;
        private System.Windows.Forms.TextBox txtPoweredByText;
        private System.Windows.Forms.Label lblPoweredByColor;
        private System.Windows.Forms.TextBox txtPoweredByColor;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.TextBox txtInterval;
        private System.Windows.Forms.Label lblResultAppendInfo;
        private System.Windows.Forms.ComboBox cmbResultAppendInfo;
        private System.Windows.Forms.CheckBox chkAutoOutput;
        private System.Windows.Forms.CheckBox chkTimeraceShukei;
        private System.Windows.Forms.CheckBox chkKonseiShukei;
        private System.Windows.Forms.CheckBox chkTaikouShukei;
        private System.Windows.Forms.CheckBox chkReactionTime;
        private System.Windows.Forms.CheckBox chkLogOutput;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
