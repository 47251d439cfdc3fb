namespace MiteVio.DRADEBEX.CM02810
{
    partial class CM02810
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRelief = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.colKyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSigi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOUSHOSHIGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HYOUJIJI_SHIGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSensyutuSettei = new System.Windows.Forms.Panel();
            this.btnSensyutu = new System.Windows.Forms.Button();
            this.lblComment05 = new System.Windows.Forms.Label();
            this.lblComment04 = new System.Windows.Forms.Label();
            this.rdbJyoiKaraKai = new System.Windows.Forms.RadioButton();
            this.numUpDwnSensyutuNinzu = new System.Windows.Forms.NumericUpDown();
            this.rdbKaiKaraJyoi = new System.Windows.Forms.RadioButton();
            this.lblComment03 = new System.Windows.Forms.Label();
            this.lblComment01 = new System.Windows.Forms.Label();
            this.lblComment02 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.pnlSensyutuSettei.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnSensyutuNinzu)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(694, 646);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            // OK is set by btnOk_Click once the checks pass (Mono closes before the handler can reset it)
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Location = new System.Drawing.Point(606, 646);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 25);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 646);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRelief
            // 
            this.btnRelief.Location = new System.Drawing.Point(98, 646);
            this.btnRelief.Name = "btnRelief";
            this.btnRelief.Size = new System.Drawing.Size(80, 25);
            this.btnRelief.TabIndex = 6;
            this.btnRelief.Text = "救済";
            this.btnRelief.UseVisualStyleBackColor = true;
            this.btnRelief.Click += new System.EventHandler(this.btnRelief_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(184, 646);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMain.ColumnHeadersHeight = 41;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKyogisyano,
            this.colSigi,
            this.colJyuni,
            this.TOUSHOSHIGI,
            this.colNumber,
            this.colKyogisyamei,
            this.colSyozoku,
            this.colKiroku,
            this.colBiko,
            this.HYOUJIJI_SHIGI});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMain.Location = new System.Drawing.Point(12, 113);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dgvMain.RowTemplate.Height = 41;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(776, 520);
            this.dgvMain.TabIndex = 4;
            this.dgvMain.TabStop = false;
            this.dgvMain.SelectionChanged += new System.EventHandler(this.dgvMain_SelectionChanged);
            // 
            // colKyogisyano
            // 
            this.colKyogisyano.HeaderText = "競技者No";
            this.colKyogisyano.Name = "colKyogisyano";
            this.colKyogisyano.ReadOnly = true;
            this.colKyogisyano.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyano.Visible = false;
            // 
            // colSigi
            // 
            this.colSigi.HeaderText = "試技";
            this.colSigi.Name = "colSigi";
            this.colSigi.ReadOnly = true;
            this.colSigi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSigi.Width = 63;
            // 
            // colJyuni
            // 
            this.colJyuni.HeaderText = "順位";
            this.colJyuni.Name = "colJyuni";
            this.colJyuni.ReadOnly = true;
            this.colJyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colJyuni.Width = 60;
            // 
            // TOUSHOSHIGI
            // 
            this.TOUSHOSHIGI.HeaderText = "当初試技";
            this.TOUSHOSHIGI.Name = "TOUSHOSHIGI";
            this.TOUSHOSHIGI.ReadOnly = true;
            this.TOUSHOSHIGI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNumber
            // 
            this.colNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colNumber.Name = "colNumber";
            this.colNumber.ReadOnly = true;
            this.colNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNumber.Width = 80;
            // 
            // colKyogisyamei
            // 
            this.colKyogisyamei.HeaderText = "ｶﾅ\n競技者名";
            this.colKyogisyamei.Name = "colKyogisyamei";
            this.colKyogisyamei.ReadOnly = true;
            this.colKyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyamei.Width = 130;
            // 
            // colSyozoku
            // 
            this.colSyozoku.HeaderText = "所属\n所属地";
            this.colSyozoku.Name = "colSyozoku";
            this.colSyozoku.ReadOnly = true;
            this.colSyozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSyozoku.Width = 130;
            // 
            // colKiroku
            // 
            this.colKiroku.HeaderText = "記録";
            this.colKiroku.Name = "colKiroku";
            this.colKiroku.ReadOnly = true;
            this.colKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBiko
            // 
            this.colBiko.HeaderText = "備考";
            this.colBiko.Name = "colBiko";
            this.colBiko.ReadOnly = true;
            this.colBiko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // HYOUJIJI_SHIGI
            // 
            this.HYOUJIJI_SHIGI.HeaderText = "表示時試技";
            this.HYOUJIJI_SHIGI.Name = "HYOUJIJI_SHIGI";
            this.HYOUJIJI_SHIGI.ReadOnly = true;
            this.HYOUJIJI_SHIGI.Visible = false;
            // 
            // pnlSensyutuSettei
            // 
            this.pnlSensyutuSettei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSensyutuSettei.Controls.Add(this.btnSensyutu);
            this.pnlSensyutuSettei.Controls.Add(this.lblComment05);
            this.pnlSensyutuSettei.Controls.Add(this.lblComment04);
            this.pnlSensyutuSettei.Controls.Add(this.rdbJyoiKaraKai);
            this.pnlSensyutuSettei.Controls.Add(this.numUpDwnSensyutuNinzu);
            this.pnlSensyutuSettei.Controls.Add(this.rdbKaiKaraJyoi);
            this.pnlSensyutuSettei.Controls.Add(this.lblComment03);
            this.pnlSensyutuSettei.Location = new System.Drawing.Point(12, 39);
            this.pnlSensyutuSettei.Name = "pnlSensyutuSettei";
            this.pnlSensyutuSettei.Size = new System.Drawing.Size(774, 68);
            this.pnlSensyutuSettei.TabIndex = 3;
            // 
            // btnSensyutu
            // 
            this.btnSensyutu.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSensyutu.Location = new System.Drawing.Point(639, 11);
            this.btnSensyutu.Name = "btnSensyutu";
            this.btnSensyutu.Size = new System.Drawing.Size(119, 44);
            this.btnSensyutu.TabIndex = 7;
            this.btnSensyutu.Text = "選\u3000出";
            this.btnSensyutu.UseVisualStyleBackColor = true;
            this.btnSensyutu.Click += new System.EventHandler(this.btnSensyutu_Click);
            // 
            // lblComment05
            // 
            this.lblComment05.AutoSize = true;
            this.lblComment05.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment05.Location = new System.Drawing.Point(263, 11);
            this.lblComment05.Name = "lblComment05";
            this.lblComment05.Size = new System.Drawing.Size(90, 16);
            this.lblComment05.TabIndex = 4;
            this.lblComment05.Text = "オーダー設定";
            // 
            // lblComment04
            // 
            this.lblComment04.AutoSize = true;
            this.lblComment04.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment04.Location = new System.Drawing.Point(181, 10);
            this.lblComment04.Name = "lblComment04";
            this.lblComment04.Size = new System.Drawing.Size(24, 16);
            this.lblComment04.TabIndex = 3;
            this.lblComment04.Text = "人";
            // 
            // rdbJyoiKaraKai
            // 
            this.rdbJyoiKaraKai.AutoSize = true;
            this.rdbJyoiKaraKai.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbJyoiKaraKai.Location = new System.Drawing.Point(369, 35);
            this.rdbJyoiKaraKai.Name = "rdbJyoiKaraKai";
            this.rdbJyoiKaraKai.Size = new System.Drawing.Size(127, 20);
            this.rdbJyoiKaraKai.TabIndex = 6;
            this.rdbJyoiKaraKai.Text = "上位から下位へ";
            this.rdbJyoiKaraKai.UseVisualStyleBackColor = true;
            // 
            // numUpDwnSensyutuNinzu
            // 
            this.numUpDwnSensyutuNinzu.BackColor = System.Drawing.SystemColors.Window;
            this.numUpDwnSensyutuNinzu.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numUpDwnSensyutuNinzu.Location = new System.Drawing.Point(126, 8);
            this.numUpDwnSensyutuNinzu.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numUpDwnSensyutuNinzu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDwnSensyutuNinzu.Name = "numUpDwnSensyutuNinzu";
            this.numUpDwnSensyutuNinzu.ReadOnly = true;
            this.numUpDwnSensyutuNinzu.Size = new System.Drawing.Size(49, 23);
            this.numUpDwnSensyutuNinzu.TabIndex = 2;
            this.numUpDwnSensyutuNinzu.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // rdbKaiKaraJyoi
            // 
            this.rdbKaiKaraJyoi.AutoSize = true;
            this.rdbKaiKaraJyoi.Checked = true;
            this.rdbKaiKaraJyoi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbKaiKaraJyoi.Location = new System.Drawing.Point(369, 9);
            this.rdbKaiKaraJyoi.Name = "rdbKaiKaraJyoi";
            this.rdbKaiKaraJyoi.Size = new System.Drawing.Size(127, 20);
            this.rdbKaiKaraJyoi.TabIndex = 5;
            this.rdbKaiKaraJyoi.TabStop = true;
            this.rdbKaiKaraJyoi.Text = "下位から上位へ";
            this.rdbKaiKaraJyoi.UseVisualStyleBackColor = true;
            // 
            // lblComment03
            // 
            this.lblComment03.AutoSize = true;
            this.lblComment03.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment03.Location = new System.Drawing.Point(8, 11);
            this.lblComment03.Name = "lblComment03";
            this.lblComment03.Size = new System.Drawing.Size(115, 16);
            this.lblComment03.TabIndex = 1;
            this.lblComment03.Text = "選出人数\u3000上位";
            // 
            // lblComment01
            // 
            this.lblComment01.AutoSize = true;
            this.lblComment01.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment01.Location = new System.Drawing.Point(12, 10);
            this.lblComment01.Name = "lblComment01";
            this.lblComment01.Size = new System.Drawing.Size(62, 19);
            this.lblComment01.TabIndex = 1;
            this.lblComment01.Text = "N試技";
            // 
            // lblComment02
            // 
            this.lblComment02.AutoSize = true;
            this.lblComment02.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment02.Location = new System.Drawing.Point(72, 12);
            this.lblComment02.Name = "lblComment02";
            this.lblComment02.Size = new System.Drawing.Size(191, 16);
            this.lblComment02.TabIndex = 2;
            this.lblComment02.Text = "へ進む競技者を選出します。";
            // 
            // CM02810
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(798, 685);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRelief);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.pnlSensyutuSettei);
            this.Controls.Add(this.lblComment01);
            this.Controls.Add(this.lblComment02);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM02810";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.pnlSensyutuSettei.ResumeLayout(false);
            this.pnlSensyutuSettei.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnSensyutuNinzu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRelief;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.Panel pnlSensyutuSettei;
        private System.Windows.Forms.Button btnSensyutu;
        private System.Windows.Forms.Label lblComment05;
        private System.Windows.Forms.Label lblComment04;
        private System.Windows.Forms.RadioButton rdbJyoiKaraKai;
        private System.Windows.Forms.NumericUpDown numUpDwnSensyutuNinzu;
        private System.Windows.Forms.RadioButton rdbKaiKaraJyoi;
        private System.Windows.Forms.Label lblComment03;
        private System.Windows.Forms.Label lblComment01;
        private System.Windows.Forms.Label lblComment02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSigi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOUSHOSHIGI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSyozoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBiko;
        private System.Windows.Forms.DataGridViewTextBoxColumn HYOUJIJI_SHIGI;
    }
}
