namespace MiteVio.DRADEBEX.CM05100
{
    partial class frmInputStartTime
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelButton = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.grpStartTime = new System.Windows.Forms.Panel();
            this.lblStartTaime_ss = new System.Windows.Forms.Label();
            this.nstxtStart_hh = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.nstxtStart_mm = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.nstxtStart_ss = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.lblStartTaime_mm = new System.Windows.Forms.Label();
            this.lblStartTaime_hh = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.lblHoseiTime = new System.Windows.Forms.Label();
            this.pnlHosei = new System.Windows.Forms.Panel();
            this.nstxtHosei_hh = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.nstxtHosei_mm = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.lblHosei_mm = new System.Windows.Forms.Label();
            this.lblHosei_hh = new System.Windows.Forms.Label();
            this.panelButton.SuspendLayout();
            this.grpStartTime.SuspendLayout();
            this.pnlHosei.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.btnOK);
            this.panelButton.Controls.Add(this.btnClear);
            this.panelButton.Location = new System.Drawing.Point(256, 112);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(138, 36);
            this.panelButton.TabIndex = 3;
            this.panelButton.TabStop = true;
            // 
            // btnOK
            // 
            // OK is set by btnOK_Click once the checks pass (Mono closes before the handler can reset it)
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(4, 4);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(61, 25);
            this.btnOK.TabIndex = 12;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "登録";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(72, 4);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(61, 25);
            this.btnClear.TabIndex = 11;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // grpStartTime
            // 
            this.grpStartTime.Controls.Add(this.lblStartTaime_ss);
            this.grpStartTime.Controls.Add(this.nstxtStart_hh);
            this.grpStartTime.Controls.Add(this.nstxtStart_mm);
            this.grpStartTime.Controls.Add(this.nstxtStart_ss);
            this.grpStartTime.Controls.Add(this.lblStartTaime_mm);
            this.grpStartTime.Controls.Add(this.lblStartTaime_hh);
            this.grpStartTime.Location = new System.Drawing.Point(94, 21);
            this.grpStartTime.Name = "grpStartTime";
            this.grpStartTime.Size = new System.Drawing.Size(251, 36);
            this.grpStartTime.TabIndex = 1;
            this.grpStartTime.TabStop = true;
            // 
            // lblStartTaime_ss
            // 
            this.lblStartTaime_ss.AutoSize = true;
            this.lblStartTaime_ss.Location = new System.Drawing.Point(210, 9);
            this.lblStartTaime_ss.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartTaime_ss.Name = "lblStartTaime_ss";
            this.lblStartTaime_ss.Size = new System.Drawing.Size(22, 15);
            this.lblStartTaime_ss.TabIndex = 6;
            this.lblStartTaime_ss.Text = "秒";
            // 
            // nstxtStart_hh
            // 
            this.nstxtStart_hh.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nstxtStart_hh.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.NumberOnly;
            this.nstxtStart_hh.Location = new System.Drawing.Point(13, 6);
            this.nstxtStart_hh.Margin = new System.Windows.Forms.Padding(4);
            this.nstxtStart_hh.MaxLength = 2;
            this.nstxtStart_hh.Name = "nstxtStart_hh";
            this.nstxtStart_hh.Size = new System.Drawing.Size(40, 22);
            this.nstxtStart_hh.TabIndex = 1;
            this.nstxtStart_hh.TabStop = false;
            this.nstxtStart_hh.Tag = "スタート“時”";
            this.nstxtStart_hh.Text = "99";
            this.nstxtStart_hh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nstxtStart_hh_KeyDown);
            // 
            // nstxtStart_mm
            // 
            this.nstxtStart_mm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nstxtStart_mm.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.NumberOnly;
            this.nstxtStart_mm.Location = new System.Drawing.Point(96, 6);
            this.nstxtStart_mm.Margin = new System.Windows.Forms.Padding(4);
            this.nstxtStart_mm.MaxLength = 2;
            this.nstxtStart_mm.Name = "nstxtStart_mm";
            this.nstxtStart_mm.Size = new System.Drawing.Size(40, 22);
            this.nstxtStart_mm.TabIndex = 2;
            this.nstxtStart_mm.TabStop = false;
            this.nstxtStart_mm.Tag = "スタート“分”";
            this.nstxtStart_mm.Text = "99";
            this.nstxtStart_mm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nstxtStart_hh_KeyDown);
            // 
            // nstxtStart_ss
            // 
            this.nstxtStart_ss.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nstxtStart_ss.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.NumberOnly;
            this.nstxtStart_ss.Location = new System.Drawing.Point(168, 6);
            this.nstxtStart_ss.Margin = new System.Windows.Forms.Padding(4);
            this.nstxtStart_ss.MaxLength = 2;
            this.nstxtStart_ss.Name = "nstxtStart_ss";
            this.nstxtStart_ss.Size = new System.Drawing.Size(40, 22);
            this.nstxtStart_ss.TabIndex = 3;
            this.nstxtStart_ss.TabStop = false;
            this.nstxtStart_ss.Tag = "スタート“秒”";
            this.nstxtStart_ss.Text = "99";
            this.nstxtStart_ss.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nstxtStart_hh_KeyDown);
            // 
            // lblStartTaime_mm
            // 
            this.lblStartTaime_mm.AutoSize = true;
            this.lblStartTaime_mm.Location = new System.Drawing.Point(137, 9);
            this.lblStartTaime_mm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartTaime_mm.Name = "lblStartTaime_mm";
            this.lblStartTaime_mm.Size = new System.Drawing.Size(22, 15);
            this.lblStartTaime_mm.TabIndex = 5;
            this.lblStartTaime_mm.Text = "分";
            // 
            // lblStartTaime_hh
            // 
            this.lblStartTaime_hh.AutoSize = true;
            this.lblStartTaime_hh.Location = new System.Drawing.Point(56, 9);
            this.lblStartTaime_hh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartTaime_hh.Name = "lblStartTaime_hh";
            this.lblStartTaime_hh.Size = new System.Drawing.Size(22, 15);
            this.lblStartTaime_hh.TabIndex = 4;
            this.lblStartTaime_hh.Text = "時";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(7, 30);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(81, 15);
            this.lblStartTime.TabIndex = 21;
            this.lblStartTime.Text = "スタート時刻";
            // 
            // lblHoseiTime
            // 
            this.lblHoseiTime.AutoSize = true;
            this.lblHoseiTime.Location = new System.Drawing.Point(7, 77);
            this.lblHoseiTime.Name = "lblHoseiTime";
            this.lblHoseiTime.Size = new System.Drawing.Size(67, 15);
            this.lblHoseiTime.TabIndex = 22;
            this.lblHoseiTime.Text = "補正時間";
            // 
            // pnlHosei
            // 
            this.pnlHosei.Controls.Add(this.nstxtHosei_hh);
            this.pnlHosei.Controls.Add(this.nstxtHosei_mm);
            this.pnlHosei.Controls.Add(this.lblHosei_mm);
            this.pnlHosei.Controls.Add(this.lblHosei_hh);
            this.pnlHosei.Location = new System.Drawing.Point(94, 68);
            this.pnlHosei.Name = "pnlHosei";
            this.pnlHosei.Size = new System.Drawing.Size(251, 36);
            this.pnlHosei.TabIndex = 2;
            this.pnlHosei.TabStop = true;
            // 
            // nstxtHosei_hh
            // 
            this.nstxtHosei_hh.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nstxtHosei_hh.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.NumberOnly;
            this.nstxtHosei_hh.Location = new System.Drawing.Point(13, 6);
            this.nstxtHosei_hh.Margin = new System.Windows.Forms.Padding(4);
            this.nstxtHosei_hh.MaxLength = 2;
            this.nstxtHosei_hh.Name = "nstxtHosei_hh";
            this.nstxtHosei_hh.Size = new System.Drawing.Size(40, 22);
            this.nstxtHosei_hh.TabIndex = 1;
            this.nstxtHosei_hh.TabStop = false;
            this.nstxtHosei_hh.Tag = "補正“時”";
            this.nstxtHosei_hh.Text = "99";
            this.nstxtHosei_hh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nstxtStart_hh_KeyDown);
            // 
            // nstxtHosei_mm
            // 
            this.nstxtHosei_mm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nstxtHosei_mm.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.NumberOnly;
            this.nstxtHosei_mm.Location = new System.Drawing.Point(96, 6);
            this.nstxtHosei_mm.Margin = new System.Windows.Forms.Padding(4);
            this.nstxtHosei_mm.MaxLength = 2;
            this.nstxtHosei_mm.Name = "nstxtHosei_mm";
            this.nstxtHosei_mm.Size = new System.Drawing.Size(40, 22);
            this.nstxtHosei_mm.TabIndex = 2;
            this.nstxtHosei_mm.TabStop = false;
            this.nstxtHosei_mm.Tag = "補正“分”";
            this.nstxtHosei_mm.Text = "99";
            this.nstxtHosei_mm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nstxtStart_hh_KeyDown);
            // 
            // lblHosei_mm
            // 
            this.lblHosei_mm.AutoSize = true;
            this.lblHosei_mm.Location = new System.Drawing.Point(137, 9);
            this.lblHosei_mm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHosei_mm.Name = "lblHosei_mm";
            this.lblHosei_mm.Size = new System.Drawing.Size(22, 15);
            this.lblHosei_mm.TabIndex = 4;
            this.lblHosei_mm.Text = "分";
            // 
            // lblHosei_hh
            // 
            this.lblHosei_hh.AutoSize = true;
            this.lblHosei_hh.Location = new System.Drawing.Point(56, 9);
            this.lblHosei_hh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHosei_hh.Name = "lblHosei_hh";
            this.lblHosei_hh.Size = new System.Drawing.Size(37, 15);
            this.lblHosei_hh.TabIndex = 3;
            this.lblHosei_hh.Text = "時間";
            // 
            // frmInputStartTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 157);
            this.Controls.Add(this.pnlHosei);
            this.Controls.Add(this.lblHoseiTime);
            this.Controls.Add(this.lblStartTime);
            this.Controls.Add(this.grpStartTime);
            this.Controls.Add(this.panelButton);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputStartTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "時刻＆補正値変更";
            this.Load += new System.EventHandler(this.frmInputStartTime_Load);
            this.panelButton.ResumeLayout(false);
            this.grpStartTime.ResumeLayout(false);
            this.grpStartTime.PerformLayout();
            this.pnlHosei.ResumeLayout(false);
            this.pnlHosei.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Panel grpStartTime;
        private System.Windows.Forms.Label lblStartTaime_ss;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox nstxtStart_hh;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox nstxtStart_mm;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox nstxtStart_ss;
        private System.Windows.Forms.Label lblStartTaime_mm;
        private System.Windows.Forms.Label lblStartTaime_hh;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Label lblHoseiTime;
        private System.Windows.Forms.Panel pnlHosei;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox nstxtHosei_hh;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox nstxtHosei_mm;
        private System.Windows.Forms.Label lblHosei_mm;
        private System.Windows.Forms.Label lblHosei_hh;
    }
}
