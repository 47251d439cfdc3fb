namespace MiteVio.DRADEBEX.CM00500
{
    partial class CM00500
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblKana = new System.Windows.Forms.Label();
            this.txtKana = new System.Windows.Forms.TextBox();
            this.btnOK = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.btnCancel = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 0;
            this.lblName.Text = "種別名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(15, 35);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(467, 22);
            this.txtName.TabIndex = 1;
            // 
            // lblKana
            // 
            this.lblKana.AutoSize = true;
            this.lblKana.Location = new System.Drawing.Point(12, 70);
            this.lblKana.Name = "lblKana";
            this.lblKana.TabIndex = 2;
            this.lblKana.Text = "種別名カナ";
            // 
            // txtKana
            // 
            this.txtKana.Location = new System.Drawing.Point(15, 90);
            this.txtKana.Name = "txtKana";
            this.txtKana.Size = new System.Drawing.Size(467, 22);
            this.txtKana.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(314, 135);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(402, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // CM00500
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 175);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblKana);
            this.Controls.Add(this.txtKana);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM00500";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "種別";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblKana;
        private System.Windows.Forms.TextBox txtKana;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton btnOK;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton btnCancel;
    }
}
