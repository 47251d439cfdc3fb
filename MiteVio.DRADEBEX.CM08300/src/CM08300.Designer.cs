namespace MiteVio.DRADEBEX.CM08300
{
    partial class CM08300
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
            this.lblRyaku = new System.Windows.Forms.Label();
            this.txtRyaku = new System.Windows.Forms.TextBox();
            this.lblImi = new System.Windows.Forms.Label();
            this.txtImi = new System.Windows.Forms.TextBox();
            this.lblBiko = new System.Windows.Forms.Label();
            this.txtBiko = new System.Windows.Forms.TextBox();
            this.btnOK = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.btnCancel = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.SuspendLayout();
            // 
            // lblRyaku
            // 
            this.lblRyaku.AutoSize = true;
            this.lblRyaku.Location = new System.Drawing.Point(12, 15);
            this.lblRyaku.Name = "lblRyaku";
            this.lblRyaku.TabIndex = 0;
            this.lblRyaku.Text = "略称";
            // 
            // txtRyaku
            // 
            this.txtRyaku.Location = new System.Drawing.Point(15, 35);
            this.txtRyaku.Name = "txtRyaku";
            this.txtRyaku.Size = new System.Drawing.Size(467, 22);
            this.txtRyaku.TabIndex = 1;
            // 
            // lblImi
            // 
            this.lblImi.AutoSize = true;
            this.lblImi.Location = new System.Drawing.Point(12, 70);
            this.lblImi.Name = "lblImi";
            this.lblImi.TabIndex = 2;
            this.lblImi.Text = "意味";
            // 
            // txtImi
            // 
            this.txtImi.Location = new System.Drawing.Point(15, 90);
            this.txtImi.Name = "txtImi";
            this.txtImi.Size = new System.Drawing.Size(467, 22);
            this.txtImi.TabIndex = 3;
            // 
            // lblBiko
            // 
            this.lblBiko.AutoSize = true;
            this.lblBiko.Location = new System.Drawing.Point(12, 125);
            this.lblBiko.Name = "lblBiko";
            this.lblBiko.TabIndex = 4;
            this.lblBiko.Text = "備考";
            // 
            // txtBiko
            // 
            this.txtBiko.Location = new System.Drawing.Point(15, 145);
            this.txtBiko.Name = "txtBiko";
            this.txtBiko.Size = new System.Drawing.Size(467, 22);
            this.txtBiko.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(314, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(402, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // CM08300
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 230);
            this.Controls.Add(this.lblRyaku);
            this.Controls.Add(this.txtRyaku);
            this.Controls.Add(this.lblImi);
            this.Controls.Add(this.txtImi);
            this.Controls.Add(this.lblBiko);
            this.Controls.Add(this.txtBiko);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM08300";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "通過コメント";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblRyaku;
        private System.Windows.Forms.TextBox txtRyaku;
        private System.Windows.Forms.Label lblImi;
        private System.Windows.Forms.TextBox txtImi;
        private System.Windows.Forms.Label lblBiko;
        private System.Windows.Forms.TextBox txtBiko;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton btnOK;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton btnCancel;
    }
}
