namespace MiteVio.DRADEBEX.MN00500
{
    partial class MN00500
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

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.dgvRound = new System.Windows.Forms.DataGridView();
            this.colKyogi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRound = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKumisuu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHiduke = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKaisi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyosyu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKumiwake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRound)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRound
            // 
            this.dgvRound.AllowUserToAddRows = false;
            this.dgvRound.AllowUserToDeleteRows = false;
            this.dgvRound.AllowUserToResizeRows = false;
            this.dgvRound.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRound.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKyogi,
            this.colRound,
            this.colKumisuu,
            this.colHiduke,
            this.colKaisi,
            this.colSyosyu,
            this.colKumiwake});
            this.dgvRound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRound.MultiSelect = false;
            this.dgvRound.Name = "dgvRound";
            this.dgvRound.ReadOnly = true;
            this.dgvRound.RowHeadersVisible = false;
            this.dgvRound.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRound.TabIndex = 0;
            // 
            // colKyogi
            // 
            this.colKyogi.HeaderText = "競技";
            this.colKyogi.Name = "colKyogi";
            this.colKyogi.Width = 300;
            // 
            // colRound
            // 
            this.colRound.HeaderText = "ラウンド";
            this.colRound.Name = "colRound";
            this.colRound.Width = 140;
            // 
            // colKumisuu
            // 
            this.colKumisuu.HeaderText = "組数";
            this.colKumisuu.Name = "colKumisuu";
            this.colKumisuu.Width = 70;
            // 
            // colHiduke
            // 
            this.colHiduke.HeaderText = "日付";
            this.colHiduke.Name = "colHiduke";
            this.colHiduke.Width = 110;
            // 
            // colKaisi
            // 
            this.colKaisi.HeaderText = "開始";
            this.colKaisi.Name = "colKaisi";
            this.colKaisi.Width = 80;
            // 
            // colSyosyu
            // 
            this.colSyosyu.HeaderText = "招集";
            this.colSyosyu.Name = "colSyosyu";
            this.colSyosyu.Width = 80;
            // 
            // colKumiwake
            // 
            this.colKumiwake.HeaderText = "組分";
            this.colKumiwake.Name = "colKumiwake";
            this.colKumiwake.Width = 100;
            // 
            // MN00500
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvRound);
            this.Name = "MN00500";
            this.Size = new System.Drawing.Size(1000, 640);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRound)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRound;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKyogi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRound;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKumisuu;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHiduke;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKaisi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSyosyu;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKumiwake;
    }
}
