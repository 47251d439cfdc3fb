namespace MiteVio.DRADEBEX.MN01500.MixedRace
{
    partial class MixedRace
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

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kCLB = new System.Windows.Forms.DataGridView();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EVENT_STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S_SYUMOKUNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rDGV = new System.Windows.Forms.DataGridView();
            this.kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_kana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku_syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kDGV = new System.Windows.Forms.DataGridView();
            this.kyogi_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.kCLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).BeginInit();
            this.groupBox1.SuspendLayout();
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kCLB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.kCLB.ColumnHeadersHeight = 24;
            this.kCLB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kCLB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NAME,
            this.EVENT_STATUS,
            this.S_SYUMOKUNO});
            this.kCLB.Location = new System.Drawing.Point(9, 331);
            this.kCLB.MultiSelect = false;
            this.kCLB.Name = "kCLB";
            this.kCLB.RowHeadersVisible = false;
            this.kCLB.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kCLB.RowTemplate.Height = 21;
            this.kCLB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kCLB.Size = new System.Drawing.Size(297, 203);
            this.kCLB.TabIndex = 31;
            // 
            // NAME
            // 
            this.NAME.HeaderText = "種目名";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            this.NAME.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NAME.Width = 190;
            // 
            // EVENT_STATUS
            // 
            this.EVENT_STATUS.HeaderText = "ｽﾃｰﾀｽ";
            this.EVENT_STATUS.Name = "EVENT_STATUS";
            this.EVENT_STATUS.ReadOnly = true;
            this.EVENT_STATUS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EVENT_STATUS.Width = 102;
            // 
            // S_SYUMOKUNO
            // 
            this.S_SYUMOKUNO.HeaderText = "種目NO";
            this.S_SYUMOKUNO.Name = "S_SYUMOKUNO";
            this.S_SYUMOKUNO.Visible = false;
            // 
            // rDGV
            // 
            this.rDGV.AllowUserToAddRows = false;
            this.rDGV.AllowUserToDeleteRows = false;
            this.rDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.rDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.rDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.rDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.rDGV.ColumnHeadersHeight = 41;
            this.rDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kyogisyano,
            this.jyuni,
            this.resultn,
            this.r_kana,
            this.syozoku_syozokuti,
            this.Tokuten,
            this.comment});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rDGV.DefaultCellStyle = dataGridViewCellStyle5;
            this.rDGV.Location = new System.Drawing.Point(321, 8);
            this.rDGV.MultiSelect = false;
            this.rDGV.Name = "rDGV";
            this.rDGV.RowHeadersVisible = false;
            this.rDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rDGV.RowTemplate.Height = 41;
            this.rDGV.RowTemplate.ReadOnly = true;
            this.rDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rDGV.Size = new System.Drawing.Size(643, 526);
            this.rDGV.TabIndex = 30;
            this.rDGV.TabStop = false;
            // 
            // kyogisyano
            // 
            this.kyogisyano.HeaderText = "競技者Ｎｏ";
            this.kyogisyano.Name = "kyogisyano";
            this.kyogisyano.Visible = false;
            // 
            // jyuni
            // 
            this.jyuni.HeaderText = "順位";
            this.jyuni.Name = "jyuni";
            this.jyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jyuni.Width = 54;
            // 
            // resultn
            // 
            this.resultn.HeaderText = "ﾅﾝﾊﾞｰ";
            this.resultn.Name = "resultn";
            this.resultn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.resultn.Width = 50;
            // 
            // r_kana
            // 
            this.r_kana.HeaderText = "ｶﾅ\n競技者名";
            this.r_kana.Name = "r_kana";
            this.r_kana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // syozoku_syozokuti
            // 
            this.syozoku_syozokuti.HeaderText = "所属\n所属地";
            this.syozoku_syozokuti.Name = "syozoku_syozokuti";
            this.syozoku_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozoku_syozokuti.Width = 120;
            // 
            // Tokuten
            // 
            this.Tokuten.HeaderText = "総合";
            this.Tokuten.Name = "Tokuten";
            this.Tokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tokuten.Width = 80;
            // 
            // comment
            // 
            this.comment.HeaderText = "ｺﾒﾝﾄ";
            this.comment.Name = "comment";
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comment.Width = 110;
            // 
            // kDGV
            // 
            this.kDGV.AllowUserToAddRows = false;
            this.kDGV.AllowUserToDeleteRows = false;
            this.kDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            this.kDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.kDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.kDGV.ColumnHeadersHeight = 24;
            this.kDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kyogi_name,
            this.status,
            this.kyogino});
            this.kDGV.Location = new System.Drawing.Point(8, 8);
            this.kDGV.MultiSelect = false;
            this.kDGV.Name = "kDGV";
            this.kDGV.ReadOnly = true;
            this.kDGV.RowHeadersVisible = false;
            this.kDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kDGV.RowTemplate.Height = 21;
            this.kDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kDGV.Size = new System.Drawing.Size(297, 304);
            this.kDGV.TabIndex = 29;
            this.kDGV.TabStop = false;
            this.kDGV.CurrentCellChanged += new System.EventHandler(this.kDGV_Ch);
            // 
            // kyogi_name
            // 
            this.kyogi_name.HeaderText = "競技名";
            this.kyogi_name.Name = "kyogi_name";
            this.kyogi_name.ReadOnly = true;
            this.kyogi_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogi_name.Width = 190;
            // 
            // status
            // 
            this.status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.status.HeaderText = "ｽﾃｰﾀｽ";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kyogino
            // 
            this.kyogino.HeaderText = "競技Ｎｏ";
            this.kyogino.Name = "kyogino";
            this.kyogino.ReadOnly = true;
            this.kyogino.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.radioButton1.Location = new System.Drawing.Point(21, 15);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(55, 19);
            this.radioButton1.TabIndex = 32;
            this.radioButton1.Text = "詳細";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.radioButton2.Location = new System.Drawing.Point(82, 15);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(55, 19);
            this.radioButton2.TabIndex = 33;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "簡易";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.groupBox1.Location = new System.Drawing.Point(9, 539);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 40);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "出力設定";
            // 
            // MixedRace
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.kCLB);
            this.Controls.Add(this.rDGV);
            this.Controls.Add(this.kDGV);
            this.Name = "MixedRace";
            this.Size = new System.Drawing.Size(972, 584);
            ((System.ComponentModel.ISupportInitialize)(this.kCLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView kCLB;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn EVENT_STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_SYUMOKUNO;
        private System.Windows.Forms.DataGridView rDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn jyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultn;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_kana;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku_syozokuti;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment;
        private System.Windows.Forms.DataGridView kDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogi_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogino;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
