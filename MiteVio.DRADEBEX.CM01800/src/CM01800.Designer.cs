namespace MiteVio.DRADEBEX.CM01800
{
    partial class CM01800
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.dgvKyogisya = new System.Windows.Forms.DataGridView();
            this.colKumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelKumisu = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKyogisya)).BeginInit();
            this.SuspendLayout();
            //
            // dgvKyogisya
            //
            this.dgvKyogisya.AllowUserToAddRows = false;
            this.dgvKyogisya.AllowUserToDeleteRows = false;
            this.dgvKyogisya.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKyogisya.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKumi,
            this.colLane,
            this.colNumber,
            this.colKyogisyamei,
            this.colSyozokumei});
            this.dgvKyogisya.Location = new System.Drawing.Point(12, 36);
            this.dgvKyogisya.MultiSelect = false;
            this.dgvKyogisya.Name = "dgvKyogisya";
            this.dgvKyogisya.RowHeadersVisible = false;
            this.dgvKyogisya.Size = new System.Drawing.Size(560, 380);
            this.dgvKyogisya.TabIndex = 0;
            //
            // colKumi
            //
            this.colKumi.HeaderText = "組";
            this.colKumi.Name = "colKumi";
            this.colKumi.Width = 50;
            //
            // colLane
            //
            this.colLane.HeaderText = "レーン";
            this.colLane.Name = "colLane";
            this.colLane.Width = 60;
            //
            // colNumber
            //
            this.colNumber.HeaderText = "ナンバー";
            this.colNumber.Name = "colNumber";
            this.colNumber.ReadOnly = true;
            this.colNumber.Width = 80;
            //
            // colKyogisyamei
            //
            this.colKyogisyamei.HeaderText = "氏名";
            this.colKyogisyamei.Name = "colKyogisyamei";
            this.colKyogisyamei.ReadOnly = true;
            this.colKyogisyamei.Width = 180;
            //
            // colSyozokumei
            //
            this.colSyozokumei.HeaderText = "所属";
            this.colSyozokumei.Name = "colSyozokumei";
            this.colSyozokumei.ReadOnly = true;
            this.colSyozokumei.Width = 170;
            //
            // labelKumisu
            //
            this.labelKumisu.AutoSize = true;
            this.labelKumisu.Location = new System.Drawing.Point(12, 12);
            this.labelKumisu.Name = "labelKumisu";
            this.labelKumisu.Size = new System.Drawing.Size(0, 15);
            this.labelKumisu.TabIndex = 1;
            //
            // buttonOK
            //
            this.buttonOK.Location = new System.Drawing.Point(372, 428);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(95, 30);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOK);
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(477, 428);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(95, 30);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            //
            // CM01800
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(584, 470);
            this.Controls.Add(this.dgvKyogisya);
            this.Controls.Add(this.labelKumisu);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM01800";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "競技者単位組分";
            ((System.ComponentModel.ISupportInitialize)(this.dgvKyogisya)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvKyogisya;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLane;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSyozokumei;
        private System.Windows.Forms.Label labelKumisu;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
