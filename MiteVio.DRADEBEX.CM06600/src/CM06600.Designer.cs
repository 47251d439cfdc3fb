using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

namespace MiteVio.DRADEBEX.CM06600
{
    partial class CM06600
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonOk = new System.Windows.Forms.Button();
            this.dataGridMain = new System.Windows.Forms.DataGridView();
            this.colKyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTuka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTuka2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButtonAll = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radioButtonPlus = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.viewKyogimei = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.viewRoundmei = new System.Windows.Forms.Label();
            this.labelTuka = new System.Windows.Forms.Label();
            this.viewTuka = new System.Windows.Forms.Label();
            this.radioButtonPlusAlpha = new System.Windows.Forms.RadioButton();
            this.comboBoxPlusAlpha = new System.Windows.Forms.ComboBox();
            this.labelTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(407, 655);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(80, 25);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.TabStop = false;
            this.buttonOk.Text = "閉じる";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // dataGridMain
            // 
            this.dataGridMain.AllowUserToAddRows = false;
            this.dataGridMain.AllowUserToDeleteRows = false;
            this.dataGridMain.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridMain.ColumnHeadersHeight = 41;
            this.dataGridMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKyogisyano,
            this.colTuka,
            this.colRank,
            this.colNumber,
            this.colKyogisyamei,
            this.colSyozokumei,
            this.colKumi,
            this.colLane,
            this.colJyuni,
            this.colKiroku,
            this.colTokuten,
            this.colTuka2,
            this.colBiko});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridMain.Location = new System.Drawing.Point(12, 68);
            this.dataGridMain.MultiSelect = false;
            this.dataGridMain.Name = "dataGridMain";
            this.dataGridMain.ReadOnly = true;
            this.dataGridMain.RowHeadersVisible = false;
            this.dataGridMain.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridMain.RowTemplate.Height = 41;
            this.dataGridMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridMain.Size = new System.Drawing.Size(870, 577);
            this.dataGridMain.TabIndex = 1;
            this.dataGridMain.TabStop = false;
            this.dataGridMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridMain);
            this.dataGridMain.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.dataGridMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridMain_KeyDown);
            this.dataGridMain.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // colKyogisyano
            // 
            this.colKyogisyano.HeaderText = "競技者No";
            this.colKyogisyano.Name = "colKyogisyano";
            this.colKyogisyano.ReadOnly = true;
            this.colKyogisyano.Visible = false;
            // 
            // colTuka
            // 
            this.colTuka.HeaderText = "通過";
            this.colTuka.Name = "colTuka";
            this.colTuka.ReadOnly = true;
            this.colTuka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTuka.Width = 50;
            // 
            // colRank
            // 
            this.colRank.HeaderText = "ﾗﾝｷﾝｸﾞ";
            this.colRank.Name = "colRank";
            this.colRank.ReadOnly = true;
            this.colRank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRank.Width = 65;
            // 
            // colNumber
            // 
            this.colNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colNumber.Name = "colNumber";
            this.colNumber.ReadOnly = true;
            this.colNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNumber.Width = 70;
            // 
            // colKyogisyamei
            // 
            this.colKyogisyamei.HeaderText = "ｶﾅ\n競技者名";
            this.colKyogisyamei.Name = "colKyogisyamei";
            this.colKyogisyamei.ReadOnly = true;
            this.colKyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyamei.Width = 160;
            // 
            // colSyozokumei
            // 
            this.colSyozokumei.HeaderText = "所属\n所属地";
            this.colSyozokumei.Name = "colSyozokumei";
            this.colSyozokumei.ReadOnly = true;
            this.colSyozokumei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSyozokumei.Width = 160;
            // 
            // colKumi
            // 
            this.colKumi.HeaderText = "組";
            this.colKumi.Name = "colKumi";
            this.colKumi.ReadOnly = true;
            this.colKumi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKumi.Width = 40;
            // 
            // colLane
            // 
            this.colLane.HeaderText = "ﾚｰﾝ";
            this.colLane.Name = "colLane";
            this.colLane.ReadOnly = true;
            this.colLane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLane.Width = 50;
            // 
            // colJyuni
            // 
            this.colJyuni.HeaderText = "順位";
            this.colJyuni.Name = "colJyuni";
            this.colJyuni.ReadOnly = true;
            this.colJyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colJyuni.Width = 50;
            // 
            // colKiroku
            // 
            this.colKiroku.HeaderText = "記録";
            this.colKiroku.Name = "colKiroku";
            this.colKiroku.ReadOnly = true;
            this.colKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTokuten
            // 
            this.colTokuten.FillWeight = 80F;
            this.colTokuten.HeaderText = "得点";
            this.colTokuten.Name = "colTokuten";
            this.colTokuten.ReadOnly = true;
            this.colTokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTokuten.Width = 80;
            // 
            // colTuka2
            // 
            this.colTuka2.HeaderText = "通過";
            this.colTuka2.Name = "colTuka2";
            this.colTuka2.ReadOnly = true;
            this.colTuka2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTuka2.Width = 50;
            // 
            // colBiko
            // 
            this.colBiko.HeaderText = "備考";
            this.colBiko.Name = "colBiko";
            this.colBiko.ReadOnly = true;
            this.colBiko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new System.Drawing.Point(12, 37);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(85, 19);
            this.radioButtonAll.TabIndex = 3;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "全競技者";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // radioButtonPlus
            // 
            this.radioButtonPlus.AutoSize = true;
            this.radioButtonPlus.Location = new System.Drawing.Point(103, 37);
            this.radioButtonPlus.Name = "radioButtonPlus";
            this.radioButtonPlus.Size = new System.Drawing.Size(70, 19);
            this.radioButtonPlus.TabIndex = 2;
            this.radioButtonPlus.Text = "進出者";
            this.radioButtonPlus.UseVisualStyleBackColor = true;
            this.radioButtonPlus.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // viewKyogimei
            // 
            this.viewKyogimei.AutoSize = true;
            this.viewKyogimei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewKyogimei.ForeColor = System.Drawing.Color.Navy;
            this.viewKyogimei.Location = new System.Drawing.Point(12, 14);
            this.viewKyogimei.Name = "viewKyogimei";
            this.viewKyogimei.Size = new System.Drawing.Size(17, 16);
            this.viewKyogimei.TabIndex = 4;
            this.viewKyogimei.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(446, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "ラウンド：";
            // 
            // viewRoundmei
            // 
            this.viewRoundmei.AutoSize = true;
            this.viewRoundmei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewRoundmei.ForeColor = System.Drawing.Color.Navy;
            this.viewRoundmei.Location = new System.Drawing.Point(508, 14);
            this.viewRoundmei.Name = "viewRoundmei";
            this.viewRoundmei.Size = new System.Drawing.Size(17, 16);
            this.viewRoundmei.TabIndex = 5;
            this.viewRoundmei.Text = "-";
            // 
            // labelTuka
            // 
            this.labelTuka.AutoSize = true;
            this.labelTuka.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTuka.Location = new System.Drawing.Point(633, 14);
            this.labelTuka.Name = "labelTuka";
            this.labelTuka.Size = new System.Drawing.Size(80, 16);
            this.labelTuka.TabIndex = 6;
            this.labelTuka.Text = "通過記録：";
            // 
            // viewTuka
            // 
            this.viewTuka.AutoSize = true;
            this.viewTuka.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewTuka.ForeColor = System.Drawing.Color.Navy;
            this.viewTuka.Location = new System.Drawing.Point(713, 14);
            this.viewTuka.Name = "viewTuka";
            this.viewTuka.Size = new System.Drawing.Size(17, 16);
            this.viewTuka.TabIndex = 6;
            this.viewTuka.Text = "-";
            // 
            // radioButtonPlusAlpha
            // 
            this.radioButtonPlusAlpha.AutoSize = true;
            this.radioButtonPlusAlpha.Location = new System.Drawing.Point(179, 37);
            this.radioButtonPlusAlpha.Name = "radioButtonPlusAlpha";
            this.radioButtonPlusAlpha.Size = new System.Drawing.Size(48, 19);
            this.radioButtonPlusAlpha.TabIndex = 7;
            this.radioButtonPlusAlpha.Text = "+α";
            this.radioButtonPlusAlpha.UseVisualStyleBackColor = true;
            this.radioButtonPlusAlpha.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // comboBoxPlusAlpha
            // 
            this.comboBoxPlusAlpha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlusAlpha.FormattingEnabled = true;
            this.comboBoxPlusAlpha.Items.AddRange(new object[] {
            "記録順",
            "組+順位"});
            this.comboBoxPlusAlpha.Location = new System.Drawing.Point(233, 37);
            this.comboBoxPlusAlpha.Name = "comboBoxPlusAlpha";
            this.comboBoxPlusAlpha.Size = new System.Drawing.Size(100, 23);
            this.comboBoxPlusAlpha.TabIndex = 8;
            this.comboBoxPlusAlpha.TabStop = false;
            this.comboBoxPlusAlpha.SelectedIndexChanged += new System.EventHandler(this.comboBoxPlusAlpha_SelectedIndexChanged);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(349, 14);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(201, 16);
            this.labelTitle.TabIndex = 9;
            this.labelTitle.Text = "─\u3000記 録 ラ ン キ ン グ\u3000─";
            // 
            // CM06600
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(894, 688);
            this.ControlBox = false;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.comboBoxPlusAlpha);
            this.Controls.Add(this.radioButtonPlusAlpha);
            this.Controls.Add(this.viewTuka);
            this.Controls.Add(this.viewRoundmei);
            this.Controls.Add(this.viewKyogimei);
            this.Controls.Add(this.radioButtonAll);
            this.Controls.Add(this.radioButtonPlus);
            this.Controls.Add(this.dataGridMain);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelTuka);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM06600";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.DataGridView dataGridMain;
        private CustomRadioButton radioButtonAll;
        private CustomRadioButton radioButtonPlus;
        private System.Windows.Forms.Label viewKyogimei;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label viewRoundmei;
        private System.Windows.Forms.Label labelTuka;
        private System.Windows.Forms.Label viewTuka;
        private System.Windows.Forms.RadioButton radioButtonPlusAlpha;
        private System.Windows.Forms.ComboBox comboBoxPlusAlpha;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTuka;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRank;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSyozokumei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLane;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTuka2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBiko;
    }
}
