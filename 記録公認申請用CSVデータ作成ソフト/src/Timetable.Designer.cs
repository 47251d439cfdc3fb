namespace 記録公認申請用CSVデータ作成ソフト
{
    partial class Timetable
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.dgvTimeTable = new System.Windows.Forms.DataGridView();
            this.sfdSaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.lblTaikaiMei = new System.Windows.Forms.Label();
            this.lblTaikaiMeiEng = new System.Windows.Forms.Label();
            this.btnOutputAll = new System.Windows.Forms.Button();
            this.btnOutputSelect = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeTable)).BeginInit();
            this.SuspendLayout();
            //
            // lblTaikaiMei
            //
            this.lblTaikaiMei.AutoSize = true;
            this.lblTaikaiMei.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            this.lblTaikaiMei.Location = new System.Drawing.Point(13, 9);
            this.lblTaikaiMei.Name = "lblTaikaiMei";
            this.lblTaikaiMei.Size = new System.Drawing.Size(0, 16);
            //
            // lblTaikaiMeiEng
            //
            this.lblTaikaiMeiEng.AutoSize = true;
            this.lblTaikaiMeiEng.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTaikaiMeiEng.Location = new System.Drawing.Point(13, 34);
            this.lblTaikaiMeiEng.Name = "lblTaikaiMeiEng";
            this.lblTaikaiMeiEng.Size = new System.Drawing.Size(0, 12);
            //
            // dgvTimeTable
            //
            this.dgvTimeTable.AllowUserToAddRows = false;
            this.dgvTimeTable.AllowUserToDeleteRows = false;
            this.dgvTimeTable.AllowUserToResizeRows = false;
            this.dgvTimeTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTimeTable.Location = new System.Drawing.Point(13, 56);
            this.dgvTimeTable.MultiSelect = true;
            this.dgvTimeTable.Name = "dgvTimeTable";
            this.dgvTimeTable.ReadOnly = true;
            this.dgvTimeTable.RowHeadersVisible = false;
            this.dgvTimeTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTimeTable.Size = new System.Drawing.Size(848, 374);
            this.dgvTimeTable.TabIndex = 0;
            //
            // sfdSaveDialog
            //
            this.sfdSaveDialog.DefaultExt = "csv";
            this.sfdSaveDialog.Title = "CSVデータの保存";
            //
            // btnOutputAll
            //
            this.btnOutputAll.Location = new System.Drawing.Point(541, 442);
            this.btnOutputAll.Name = "btnOutputAll";
            this.btnOutputAll.Size = new System.Drawing.Size(100, 30);
            this.btnOutputAll.TabIndex = 1;
            this.btnOutputAll.Text = "全件出力";
            this.btnOutputAll.UseVisualStyleBackColor = true;
            this.btnOutputAll.Click += new System.EventHandler(this.btnOutputAll_Click);
            //
            // btnOutputSelect
            //
            this.btnOutputSelect.Location = new System.Drawing.Point(651, 442);
            this.btnOutputSelect.Name = "btnOutputSelect";
            this.btnOutputSelect.Size = new System.Drawing.Size(100, 30);
            this.btnOutputSelect.TabIndex = 2;
            this.btnOutputSelect.Text = "選択出力";
            this.btnOutputSelect.UseVisualStyleBackColor = true;
            this.btnOutputSelect.Click += new System.EventHandler(this.btnOutputSelect_Click);
            //
            // btnClose
            //
            this.btnClose.Location = new System.Drawing.Point(761, 442);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // Timetable
            //
            this.ClientSize = new System.Drawing.Size(874, 484);
            this.Controls.Add(this.lblTaikaiMei);
            this.Controls.Add(this.lblTaikaiMeiEng);
            this.Controls.Add(this.dgvTimeTable);
            this.Controls.Add(this.btnOutputAll);
            this.Controls.Add(this.btnOutputSelect);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Timetable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "記録公認申請用CSVデータ作成";
            this.Load += new System.EventHandler(this.Timetable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvTimeTable;
        private System.Windows.Forms.SaveFileDialog sfdSaveDialog;
        private System.Windows.Forms.Label lblTaikaiMei;
        private System.Windows.Forms.Label lblTaikaiMeiEng;
        private System.Windows.Forms.Button btnOutputAll;
        private System.Windows.Forms.Button btnOutputSelect;
        private System.Windows.Forms.Button btnClose;
    }
}
