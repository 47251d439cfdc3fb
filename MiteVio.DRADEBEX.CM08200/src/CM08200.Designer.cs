namespace MiteVio.DRADEBEX.CM08200
{
    partial class CM08200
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
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.btnOK = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.txtBiko = new System.Windows.Forms.TextBox();
            this.lblTitelBiko = new System.Windows.Forms.Label();
            this.lblTitleKubunMei = new System.Windows.Forms.Label();
            this.txtNenreiKubunMei = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.btnCancel.ForeColor = System.Drawing.SystemColors.MenuText;
            this.btnCancel.Location = new System.Drawing.Point(252, 240);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            // OK is set by btnOK_Click once the checks pass (Mono closes before the handler can reset it)
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.btnOK.ForeColor = System.Drawing.SystemColors.MenuText;
            this.btnOK.Location = new System.Drawing.Point(164, 240);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtBiko
            // 
            this.txtBiko.Location = new System.Drawing.Point(15, 107);
            this.txtBiko.Multiline = true;
            this.txtBiko.Name = "txtBiko";
            this.txtBiko.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBiko.Size = new System.Drawing.Size(467, 106);
            this.txtBiko.TabIndex = 4;
            // 
            // lblTitelBiko
            // 
            this.lblTitelBiko.AutoSize = true;
            this.lblTitelBiko.Location = new System.Drawing.Point(12, 84);
            this.lblTitelBiko.Name = "lblTitelBiko";
            this.lblTitelBiko.Size = new System.Drawing.Size(37, 15);
            this.lblTitelBiko.TabIndex = 3;
            this.lblTitelBiko.Text = "備考";
            // 
            // lblTitleKubunMei
            // 
            this.lblTitleKubunMei.AutoSize = true;
            this.lblTitleKubunMei.Location = new System.Drawing.Point(12, 18);
            this.lblTitleKubunMei.Name = "lblTitleKubunMei";
            this.lblTitleKubunMei.Size = new System.Drawing.Size(67, 15);
            this.lblTitleKubunMei.TabIndex = 1;
            this.lblTitleKubunMei.Text = "年齢区分";
            // 
            // txtNenreiKubunMei
            // 
            this.txtNenreiKubunMei.Location = new System.Drawing.Point(15, 41);
            this.txtNenreiKubunMei.Name = "txtNenreiKubunMei";
            this.txtNenreiKubunMei.Size = new System.Drawing.Size(467, 22);
            this.txtNenreiKubunMei.TabIndex = 2;
            // 
            // CM08200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 291);
            this.ControlBox = false;
            this.Controls.Add(this.txtNenreiKubunMei);
            this.Controls.Add(this.lblTitleKubunMei);
            this.Controls.Add(this.txtBiko);
            this.Controls.Add(this.lblTitelBiko);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM08200";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "障がい年齢区分";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CM08200_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CM08200_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton btnCancel;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton btnOK;
        private System.Windows.Forms.TextBox txtBiko;
        private System.Windows.Forms.Label lblTitelBiko;
        private System.Windows.Forms.Label lblTitleKubunMei;
        private System.Windows.Forms.TextBox txtNenreiKubunMei;
    }
}
