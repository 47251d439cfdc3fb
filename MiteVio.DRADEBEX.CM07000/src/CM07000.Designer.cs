namespace MiteVio.DRADEBEX.CM07000 {
    partial class CM07000 {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合 true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kCLB = new System.Windows.Forms.DataGridView();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EVENT_STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EVENT_KYOGINO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rDGV = new System.Windows.Forms.DataGridView();
            this.kDGV = new System.Windows.Forms.DataGridView();
            this.TaikosenName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaikosenNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HouHou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sentaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku_syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BonusTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SankaTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kCLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // kCLB
            // 
            this.kCLB.AllowUserToAddRows = false;
            this.kCLB.AllowUserToDeleteRows = false;
            this.kCLB.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.kCLB.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.kCLB.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kCLB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kCLB.ColumnHeadersHeight = 21;
            this.kCLB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kCLB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NAME,
            this.EVENT_STATUS,
            this.EVENT_KYOGINO});
            this.kCLB.Location = new System.Drawing.Point(12, 331);
            this.kCLB.MultiSelect = false;
            this.kCLB.Name = "kCLB";
            this.kCLB.ReadOnly = true;
            this.kCLB.RowHeadersVisible = false;
            this.kCLB.RowTemplate.Height = 21;
            this.kCLB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kCLB.Size = new System.Drawing.Size(297, 304);
            this.kCLB.TabIndex = 33;
            // 
            // NAME
            // 
            this.NAME.HeaderText = "競技名";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            this.NAME.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NAME.Width = 180;
            // 
            // EVENT_STATUS
            // 
            this.EVENT_STATUS.HeaderText = "ｽﾃｰﾀｽ";
            this.EVENT_STATUS.Name = "EVENT_STATUS";
            this.EVENT_STATUS.ReadOnly = true;
            this.EVENT_STATUS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EVENT_STATUS.Width = 113;
            // 
            // EVENT_KYOGINO
            // 
            this.EVENT_KYOGINO.HeaderText = "Column1";
            this.EVENT_KYOGINO.Name = "EVENT_KYOGINO";
            this.EVENT_KYOGINO.ReadOnly = true;
            this.EVENT_KYOGINO.Visible = false;
            // 
            // rDGV
            // 
            this.rDGV.AllowUserToAddRows = false;
            this.rDGV.AllowUserToDeleteRows = false;
            this.rDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.rDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.rDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.rDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rDGV.ColumnHeadersHeight = 41;
            this.rDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jyuni,
            this.syozoku_syozokuti,
            this.TotalTokuten,
            this.BonusTokuten,
            this.SankaTokuten});
            this.rDGV.Location = new System.Drawing.Point(326, 12);
            this.rDGV.MultiSelect = false;
            this.rDGV.Name = "rDGV";
            this.rDGV.RowHeadersVisible = false;
            this.rDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rDGV.RowTemplate.Height = 41;
            this.rDGV.RowTemplate.ReadOnly = true;
            this.rDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rDGV.Size = new System.Drawing.Size(676, 623);
            this.rDGV.TabIndex = 28;
            this.rDGV.TabStop = false;
            // 
            // kDGV
            // 
            this.kDGV.AllowUserToAddRows = false;
            this.kDGV.AllowUserToDeleteRows = false;
            this.kDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.kDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.kDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kDGV.ColumnHeadersHeight = 24;
            this.kDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TaikosenName,
            this.Status,
            this.TaikosenNo,
            this.HouHou,
            this.Sentaku,
            this.StatusCode});
            this.kDGV.Location = new System.Drawing.Point(12, 12);
            this.kDGV.MultiSelect = false;
            this.kDGV.Name = "kDGV";
            this.kDGV.ReadOnly = true;
            this.kDGV.RowHeadersVisible = false;
            this.kDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kDGV.RowTemplate.Height = 21;
            this.kDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kDGV.Size = new System.Drawing.Size(297, 304);
            this.kDGV.TabIndex = 27;
            this.kDGV.TabStop = false;
            this.kDGV.CurrentCellChanged += new System.EventHandler(this.OnChangedFocusEventDataGridView);
            // 
            // TaikosenName
            // 
            this.TaikosenName.HeaderText = "集計名";
            this.TaikosenName.Name = "TaikosenName";
            this.TaikosenName.ReadOnly = true;
            this.TaikosenName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TaikosenName.Width = 190;
            // 
            // Status
            // 
            this.Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Status.HeaderText = "ｽﾃｰﾀｽ";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TaikosenNo
            // 
            this.TaikosenNo.HeaderText = "対抗戦Ｎｏ";
            this.TaikosenNo.Name = "TaikosenNo";
            this.TaikosenNo.ReadOnly = true;
            this.TaikosenNo.Visible = false;
            // 
            // HouHou
            // 
            this.HouHou.HeaderText = "集計方法";
            this.HouHou.Name = "HouHou";
            this.HouHou.ReadOnly = true;
            this.HouHou.Visible = false;
            // 
            // Sentaku
            // 
            this.Sentaku.HeaderText = "順位選択";
            this.Sentaku.Name = "Sentaku";
            this.Sentaku.ReadOnly = true;
            this.Sentaku.Visible = false;
            // 
            // StatusCode
            // 
            this.StatusCode.HeaderText = "ステータスコード";
            this.StatusCode.Name = "StatusCode";
            this.StatusCode.ReadOnly = true;
            this.StatusCode.Visible = false;
            // 
            // jyuni
            // 
            this.jyuni.Frozen = true;
            this.jyuni.HeaderText = "順位";
            this.jyuni.Name = "jyuni";
            this.jyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jyuni.Width = 54;
            // 
            // syozoku_syozokuti
            // 
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.syozoku_syozokuti.DefaultCellStyle = dataGridViewCellStyle4;
            this.syozoku_syozokuti.Frozen = true;
            this.syozoku_syozokuti.HeaderText = "所属\n所属地";
            this.syozoku_syozokuti.Name = "syozoku_syozokuti";
            this.syozoku_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozoku_syozokuti.Width = 120;
            // 
            // TotalTokuten
            // 
            this.TotalTokuten.Frozen = true;
            this.TotalTokuten.HeaderText = "総合得点";
            this.TotalTokuten.Name = "TotalTokuten";
            this.TotalTokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalTokuten.Width = 110;
            // 
            // BonusTokuten
            // 
            this.BonusTokuten.HeaderText = "ﾎﾞｰﾅｽ得点";
            this.BonusTokuten.Name = "BonusTokuten";
            this.BonusTokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BonusTokuten.Width = 110;
            // 
            // SankaTokuten
            // 
            this.SankaTokuten.HeaderText = "参加得点";
            this.SankaTokuten.Name = "SankaTokuten";
            this.SankaTokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SankaTokuten.Width = 110;
            // 
            // CM07000
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(252)))), ((int)(((byte)(232)))));
            this.Controls.Add(this.kCLB);
            this.Controls.Add(this.rDGV);
            this.Controls.Add(this.kDGV);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "CM07000";
            this.Size = new System.Drawing.Size(1018, 650);
            ((System.ComponentModel.ISupportInitialize)(this.kCLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView kCLB;
        private System.Windows.Forms.DataGridView rDGV;
        private System.Windows.Forms.DataGridView kDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaikosenName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaikosenNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HouHou;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sentaku;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn EVENT_STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn EVENT_KYOGINO;
        private System.Windows.Forms.DataGridViewTextBoxColumn jyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku_syozokuti;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalTokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn BonusTokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn SankaTokuten;
    }
}
