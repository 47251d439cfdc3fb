namespace MiteVio.DRADEBEX.CM00600
{
    partial class CM00600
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
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lblRyaku = new System.Windows.Forms.Label();
            this.txtRyaku = new System.Windows.Forms.TextBox();
            this.chkUtiwake = new System.Windows.Forms.CheckBox();
            this.lblImi = new System.Windows.Forms.Label();
            this.txtImi = new System.Windows.Forms.TextBox();
            this.btnOK = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.btnCancel = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.SuspendLayout();
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(12, 15);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.TabIndex = 0;
            this.lblGroup.Text = "分類";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.Location = new System.Drawing.Point(15, 35);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(200, 23);
            this.cmbGroup.TabIndex = 1;
            // 
            // lblRyaku
            // 
            this.lblRyaku.AutoSize = true;
            this.lblRyaku.Location = new System.Drawing.Point(12, 70);
            this.lblRyaku.Name = "lblRyaku";
            this.lblRyaku.TabIndex = 2;
            this.lblRyaku.Text = "略称";
            // 
            // txtRyaku
            // 
            this.txtRyaku.Location = new System.Drawing.Point(15, 90);
            this.txtRyaku.Name = "txtRyaku";
            this.txtRyaku.Size = new System.Drawing.Size(200, 22);
            this.txtRyaku.TabIndex = 3;
            // 
            // chkUtiwake
            // 
            this.chkUtiwake.AutoSize = true;
            this.chkUtiwake.Location = new System.Drawing.Point(240, 90);
            this.chkUtiwake.Name = "chkUtiwake";
            this.chkUtiwake.TabIndex = 4;
            this.chkUtiwake.Text = "内訳";
            this.chkUtiwake.UseVisualStyleBackColor = true;
            // 
            // lblImi
            // 
            this.lblImi.AutoSize = true;
            this.lblImi.Location = new System.Drawing.Point(12, 125);
            this.lblImi.Name = "lblImi";
            this.lblImi.TabIndex = 5;
            this.lblImi.Text = "意味";
            // 
            // txtImi
            // 
            this.txtImi.Location = new System.Drawing.Point(15, 145);
            this.txtImi.Name = "txtImi";
            this.txtImi.Size = new System.Drawing.Size(467, 22);
            this.txtImi.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(314, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 7;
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
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // CM00600
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 230);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.lblRyaku);
            this.Controls.Add(this.txtRyaku);
            this.Controls.Add(this.chkUtiwake);
            this.Controls.Add(this.lblImi);
            this.Controls.Add(this.txtImi);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM00600";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "コメント";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblRyaku;
        private System.Windows.Forms.TextBox txtRyaku;
        private System.Windows.Forms.CheckBox chkUtiwake;
        private System.Windows.Forms.Label lblImi;
        private System.Windows.Forms.TextBox txtImi;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton btnOK;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton btnCancel;
    }
}
