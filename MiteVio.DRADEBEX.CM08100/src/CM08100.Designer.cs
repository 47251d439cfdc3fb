namespace MiteVio.DRADEBEX.CM08100
{
    partial class CM08100
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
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
            this.btnCancel = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.btnOK = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.lblTitleKubunNo = new System.Windows.Forms.Label();
            this.lblTitleKubunMei = new System.Windows.Forms.Label();
            this.lblTitelBiko = new System.Windows.Forms.Label();
            this.txtKubunMei = new System.Windows.Forms.TextBox();
            this.txtBiko = new System.Windows.Forms.TextBox();
            this.lblKubunNo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.btnCancel.ForeColor = System.Drawing.SystemColors.MenuText;
            this.btnCancel.Location = new System.Drawing.Point(252, 359);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            // OK is set by btnOK_Click once the checks pass (Mono closes before the handler can reset it)
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.btnOK.ForeColor = System.Drawing.SystemColors.MenuText;
            this.btnOK.Location = new System.Drawing.Point(164, 359);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblTitleKubunNo
            // 
            this.lblTitleKubunNo.AutoSize = true;
            this.lblTitleKubunNo.Location = new System.Drawing.Point(12, 18);
            this.lblTitleKubunNo.Name = "lblTitleKubunNo";
            this.lblTitleKubunNo.Size = new System.Drawing.Size(75, 15);
            this.lblTitleKubunNo.TabIndex = 1;
            this.lblTitleKubunNo.Text = "区分番号：";
            // 
            // lblTitleKubunMei
            // 
            this.lblTitleKubunMei.AutoSize = true;
            this.lblTitleKubunMei.Location = new System.Drawing.Point(12, 56);
            this.lblTitleKubunMei.Name = "lblTitleKubunMei";
            this.lblTitleKubunMei.Size = new System.Drawing.Size(91, 15);
            this.lblTitleKubunMei.TabIndex = 3;
            this.lblTitleKubunMei.Text = "障がい区分名";
            // 
            // lblTitelBiko
            // 
            this.lblTitelBiko.AutoSize = true;
            this.lblTitelBiko.Location = new System.Drawing.Point(12, 203);
            this.lblTitelBiko.Name = "lblTitelBiko";
            this.lblTitelBiko.Size = new System.Drawing.Size(37, 15);
            this.lblTitelBiko.TabIndex = 5;
            this.lblTitelBiko.Text = "備考";
            // 
            // txtKubunMei
            // 
            this.txtKubunMei.Location = new System.Drawing.Point(15, 79);
            this.txtKubunMei.Multiline = true;
            this.txtKubunMei.Name = "txtKubunMei";
            this.txtKubunMei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtKubunMei.Size = new System.Drawing.Size(467, 106);
            this.txtKubunMei.TabIndex = 4;
            // 
            // txtBiko
            // 
            this.txtBiko.Location = new System.Drawing.Point(15, 226);
            this.txtBiko.Multiline = true;
            this.txtBiko.Name = "txtBiko";
            this.txtBiko.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBiko.Size = new System.Drawing.Size(467, 106);
            this.txtBiko.TabIndex = 6;
            // 
            // lblKubunNo
            // 
            this.lblKubunNo.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKubunNo.Location = new System.Drawing.Point(89, 9);
            this.lblKubunNo.Name = "lblKubunNo";
            this.lblKubunNo.Size = new System.Drawing.Size(387, 33);
            this.lblKubunNo.TabIndex = 2;
            this.lblKubunNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CM08100
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(494, 401);
            this.ControlBox = false;
            this.Controls.Add(this.lblKubunNo);
            this.Controls.Add(this.txtBiko);
            this.Controls.Add(this.txtKubunMei);
            this.Controls.Add(this.lblTitelBiko);
            this.Controls.Add(this.lblTitleKubunMei);
            this.Controls.Add(this.lblTitleKubunNo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM08100";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "障がい区分";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CM08100_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CM08100_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton btnCancel;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton btnOK;
        private System.Windows.Forms.Label lblTitleKubunNo;
        private System.Windows.Forms.Label lblTitleKubunMei;
        private System.Windows.Forms.Label lblTitelBiko;
        private System.Windows.Forms.TextBox txtKubunMei;
        private System.Windows.Forms.TextBox txtBiko;
        private System.Windows.Forms.Label lblKubunNo;
    }
}
