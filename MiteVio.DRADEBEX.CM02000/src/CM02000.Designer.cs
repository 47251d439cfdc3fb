namespace MiteVio.DRADEBEX.CM02000
{
    partial class CM02000
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.colPlusMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlusRank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlusNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlusKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlusSyozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlusKumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlusKumiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlusLane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlusJyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlusKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonExcel = new System.Windows.Forms.Button();
            this.radioButtonAll = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radioButtonPlus = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonFixation = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxKiroku = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.labelTyakudori = new System.Windows.Forms.Label();
            this.viewTyakudoriPlus = new System.Windows.Forms.TextBox();
            this.labelRankedByOrder = new System.Windows.Forms.Label();
            this.labelRankedByRecord = new System.Windows.Forms.Label();
            this.lblAdvancing03 = new System.Windows.Forms.Label();
            this.viewTyakudori = new System.Windows.Forms.Label();
            this.viewPlus = new System.Windows.Forms.Label();
            this.viewAdvancing03 = new System.Windows.Forms.Label();
            this.btnPrintScreen = new System.Windows.Forms.Button();
            this.pnlKyogiInfo = new System.Windows.Forms.Panel();
            this.lblRoundMei = new System.Windows.Forms.Label();
            this.lblRoundMeiTitle = new System.Windows.Forms.Label();
            this.lblKyogiMei = new System.Windows.Forms.Label();
            this.lblKyogiMeiTitle = new System.Windows.Forms.Label();
            this.viewAdvancing04 = new System.Windows.Forms.Label();
            this.lblAdvancing04 = new System.Windows.Forms.Label();
            this.lblAdvancing05 = new System.Windows.Forms.Label();
            this.viewAdvancing05 = new System.Windows.Forms.Label();
            this.comboBoxAdvancingType = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.btnOtherAdd = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCountConfirm = new System.Windows.Forms.Label();
            this.viewAdvancing06 = new System.Windows.Forms.Label();
            this.lblAdvancing06 = new System.Windows.Forms.Label();
            this.viewAdvancing07 = new System.Windows.Forms.Label();
            this.lblAdvancing07 = new System.Windows.Forms.Label();
            this.viewAdvancing12 = new System.Windows.Forms.Label();
            this.lblAdvancing12 = new System.Windows.Forms.Label();
            this.viewAdvancing11 = new System.Windows.Forms.Label();
            this.lblAdvancing11 = new System.Windows.Forms.Label();
            this.viewAdvancing10 = new System.Windows.Forms.Label();
            this.lblAdvancing10 = new System.Windows.Forms.Label();
            this.viewAdvancing09 = new System.Windows.Forms.Label();
            this.lblAdvancing09 = new System.Windows.Forms.Label();
            this.viewAdvancing08 = new System.Windows.Forms.Label();
            this.lblAdvancing08 = new System.Windows.Forms.Label();
            this.viewAdvancing17 = new System.Windows.Forms.Label();
            this.lblAdvancing17 = new System.Windows.Forms.Label();
            this.viewAdvancing16 = new System.Windows.Forms.Label();
            this.lblAdvancing16 = new System.Windows.Forms.Label();
            this.viewAdvancing15 = new System.Windows.Forms.Label();
            this.lblAdvancing15 = new System.Windows.Forms.Label();
            this.viewAdvancing14 = new System.Windows.Forms.Label();
            this.lblAdvancing14 = new System.Windows.Forms.Label();
            this.viewAdvancing13 = new System.Windows.Forms.Label();
            this.lblAdvancing13 = new System.Windows.Forms.Label();
            this.viewAdvancing18 = new System.Windows.Forms.Label();
            this.lblAdvancing18 = new System.Windows.Forms.Label();
            this.viewAdvancing19 = new System.Windows.Forms.Label();
            this.lblAdvancing19 = new System.Windows.Forms.Label();
            this.viewAdvancing20 = new System.Windows.Forms.Label();
            this.lblAdvancing20 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlKyogiInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView.ColumnHeadersHeight = 41;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPlusMark,
            this.colPlusRank,
            this.colPlusNumber,
            this.colPlusKana,
            this.colPlusSyozokumei,
            this.colPlusKumi,
            this.colPlusKumiMei,
            this.colPlusLane,
            this.colPlusJyuni,
            this.colPlusKiroku,
            this.Column10});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.Location = new System.Drawing.Point(14, 61);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridView.RowTemplate.Height = 41;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(750, 550);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView_Scroll);
            this.dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridView);
            this.dataGridView.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.dataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.dataGridView.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridView);
            // 
            // colPlusMark
            // 
            this.colPlusMark.HeaderText = "";
            this.colPlusMark.Name = "colPlusMark";
            this.colPlusMark.ReadOnly = true;
            this.colPlusMark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPlusMark.Width = 30;
            // 
            // colPlusRank
            // 
            this.colPlusRank.HeaderText = "ﾗﾝｷﾝｸﾞ";
            this.colPlusRank.Name = "colPlusRank";
            this.colPlusRank.ReadOnly = true;
            this.colPlusRank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPlusRank.Width = 60;
            // 
            // colPlusNumber
            // 
            this.colPlusNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colPlusNumber.Name = "colPlusNumber";
            this.colPlusNumber.ReadOnly = true;
            this.colPlusNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPlusNumber.Width = 70;
            // 
            // colPlusKana
            // 
            this.colPlusKana.HeaderText = "ｶﾅ\n競技者名";
            this.colPlusKana.Name = "colPlusKana";
            this.colPlusKana.ReadOnly = true;
            this.colPlusKana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPlusKana.Width = 115;
            // 
            // colPlusSyozokumei
            // 
            this.colPlusSyozokumei.HeaderText = "所属\n所属地";
            this.colPlusSyozokumei.Name = "colPlusSyozokumei";
            this.colPlusSyozokumei.ReadOnly = true;
            this.colPlusSyozokumei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPlusSyozokumei.Width = 115;
            // 
            // colPlusKumi
            // 
            this.colPlusKumi.HeaderText = "組";
            this.colPlusKumi.Name = "colPlusKumi";
            this.colPlusKumi.ReadOnly = true;
            this.colPlusKumi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPlusKumi.Width = 50;
            // 
            // colPlusKumiMei
            // 
            this.colPlusKumiMei.HeaderText = "組名";
            this.colPlusKumiMei.Name = "colPlusKumiMei";
            this.colPlusKumiMei.ReadOnly = true;
            this.colPlusKumiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPlusKumiMei.Width = 50;
            // 
            // colPlusLane
            // 
            this.colPlusLane.HeaderText = "ﾚｰﾝ";
            this.colPlusLane.Name = "colPlusLane";
            this.colPlusLane.ReadOnly = true;
            this.colPlusLane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPlusLane.Width = 50;
            // 
            // colPlusJyuni
            // 
            this.colPlusJyuni.HeaderText = "順位";
            this.colPlusJyuni.Name = "colPlusJyuni";
            this.colPlusJyuni.ReadOnly = true;
            this.colPlusJyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPlusJyuni.Width = 50;
            // 
            // colPlusKiroku
            // 
            this.colPlusKiroku.HeaderText = "記録";
            this.colPlusKiroku.Name = "colPlusKiroku";
            this.colPlusKiroku.ReadOnly = true;
            this.colPlusKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 90;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(779, 129);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(100, 25);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "[q] 追加";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.OnClickButtonAdd);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(779, 285);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(100, 25);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "削除";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.OnClickButtonDelete);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonPrint);
            this.groupBox1.Controls.Add(this.buttonExcel);
            this.groupBox1.Controls.Add(this.radioButtonAll);
            this.groupBox1.Controls.Add(this.radioButtonPlus);
            this.groupBox1.Location = new System.Drawing.Point(14, 618);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 50);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(278, 17);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(99, 25);
            this.buttonPrint.TabIndex = 3;
            this.buttonPrint.Text = "EXCEL印刷";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.OnClickButtonPrint);
            // 
            // buttonExcel
            // 
            this.buttonExcel.Location = new System.Drawing.Point(173, 17);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(99, 25);
            this.buttonExcel.TabIndex = 2;
            this.buttonExcel.Text = "EXCEL起動";
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.Click += new System.EventHandler(this.OnClickButtonExcel);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new System.Drawing.Point(82, 20);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(85, 19);
            this.radioButtonAll.TabIndex = 1;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "全競技者";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(this.OnCheckedChangedRadioButton);
            // 
            // radioButtonPlus
            // 
            this.radioButtonPlus.AutoSize = true;
            this.radioButtonPlus.Location = new System.Drawing.Point(6, 20);
            this.radioButtonPlus.Name = "radioButtonPlus";
            this.radioButtonPlus.Size = new System.Drawing.Size(70, 19);
            this.radioButtonPlus.TabIndex = 0;
            this.radioButtonPlus.Text = "進出者";
            this.radioButtonPlus.UseVisualStyleBackColor = true;
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(664, 630);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(100, 35);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // buttonFixation
            // 
            // OK is set by OnClickButtonFixation once the checks pass (Mono closes before the handler can reset it)
            this.buttonFixation.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonFixation.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.buttonFixation.Location = new System.Drawing.Point(558, 630);
            this.buttonFixation.Name = "buttonFixation";
            this.buttonFixation.Size = new System.Drawing.Size(100, 35);
            this.buttonFixation.TabIndex = 3;
            this.buttonFixation.Text = "確定";
            this.buttonFixation.UseVisualStyleBackColor = true;
            this.buttonFixation.Click += new System.EventHandler(this.OnClickButtonFixation);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(776, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "記録表示";
            // 
            // comboBoxKiroku
            // 
            this.comboBoxKiroku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKiroku.FormattingEnabled = true;
            this.comboBoxKiroku.Location = new System.Drawing.Point(779, 80);
            this.comboBoxKiroku.Name = "comboBoxKiroku";
            this.comboBoxKiroku.Size = new System.Drawing.Size(98, 23);
            this.comboBoxKiroku.TabIndex = 6;
            this.comboBoxKiroku.TabStop = false;
            this.comboBoxKiroku.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedComboBoxKiroku);
            // 
            // labelTyakudori
            // 
            this.labelTyakudori.AutoSize = true;
            this.labelTyakudori.Location = new System.Drawing.Point(776, 336);
            this.labelTyakudori.Name = "labelTyakudori";
            this.labelTyakudori.Size = new System.Drawing.Size(37, 15);
            this.labelTyakudori.TabIndex = 7;
            this.labelTyakudori.Text = "着取";
            // 
            // viewTyakudoriPlus
            // 
            this.viewTyakudoriPlus.Enabled = false;
            this.viewTyakudoriPlus.Location = new System.Drawing.Point(779, 354);
            this.viewTyakudoriPlus.Name = "viewTyakudoriPlus";
            this.viewTyakudoriPlus.ReadOnly = true;
            this.viewTyakudoriPlus.Size = new System.Drawing.Size(98, 22);
            this.viewTyakudoriPlus.TabIndex = 8;
            // 
            // labelRankedByOrder
            // 
            this.labelRankedByOrder.AutoSize = true;
            this.labelRankedByOrder.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRankedByOrder.Location = new System.Drawing.Point(780, 430);
            this.labelRankedByOrder.Name = "labelRankedByOrder";
            this.labelRankedByOrder.Size = new System.Drawing.Size(20, 16);
            this.labelRankedByOrder.TabIndex = 9;
            this.labelRankedByOrder.Text = "Q";
            // 
            // labelRankedByRecord
            // 
            this.labelRankedByRecord.AutoSize = true;
            this.labelRankedByRecord.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRankedByRecord.Location = new System.Drawing.Point(780, 453);
            this.labelRankedByRecord.Name = "labelRankedByRecord";
            this.labelRankedByRecord.Size = new System.Drawing.Size(17, 16);
            this.labelRankedByRecord.TabIndex = 10;
            this.labelRankedByRecord.Text = "q";
            // 
            // lblAdvancing03
            // 
            this.lblAdvancing03.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing03.Location = new System.Drawing.Point(780, 478);
            this.lblAdvancing03.Name = "lblAdvancing03";
            this.lblAdvancing03.Size = new System.Drawing.Size(50, 16);
            this.lblAdvancing03.TabIndex = 10;
            this.lblAdvancing03.Text = "qR";
            // 
            // viewTyakudori
            // 
            this.viewTyakudori.AutoSize = true;
            this.viewTyakudori.Location = new System.Drawing.Point(815, 430);
            this.viewTyakudori.Name = "viewTyakudori";
            this.viewTyakudori.Size = new System.Drawing.Size(31, 15);
            this.viewTyakudori.TabIndex = 9;
            this.viewTyakudori.Text = "0/0";
            // 
            // viewPlus
            // 
            this.viewPlus.AutoSize = true;
            this.viewPlus.Location = new System.Drawing.Point(815, 455);
            this.viewPlus.Name = "viewPlus";
            this.viewPlus.Size = new System.Drawing.Size(31, 15);
            this.viewPlus.TabIndex = 10;
            this.viewPlus.Text = "0/0";
            // 
            // viewAdvancing03
            // 
            this.viewAdvancing03.AutoSize = true;
            this.viewAdvancing03.Location = new System.Drawing.Point(831, 480);
            this.viewAdvancing03.Name = "viewAdvancing03";
            this.viewAdvancing03.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing03.TabIndex = 10;
            this.viewAdvancing03.Text = "0";
            // 
            // btnPrintScreen
            // 
            this.btnPrintScreen.Location = new System.Drawing.Point(420, 635);
            this.btnPrintScreen.Name = "btnPrintScreen";
            this.btnPrintScreen.Size = new System.Drawing.Size(96, 25);
            this.btnPrintScreen.TabIndex = 84;
            this.btnPrintScreen.Text = "画面印刷";
            this.btnPrintScreen.UseVisualStyleBackColor = true;
            this.btnPrintScreen.Click += new System.EventHandler(this.btnPrintScreen_Click);
            // 
            // pnlKyogiInfo
            // 
            this.pnlKyogiInfo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlKyogiInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlKyogiInfo.Controls.Add(this.lblRoundMei);
            this.pnlKyogiInfo.Controls.Add(this.lblRoundMeiTitle);
            this.pnlKyogiInfo.Controls.Add(this.lblKyogiMei);
            this.pnlKyogiInfo.Controls.Add(this.lblKyogiMeiTitle);
            this.pnlKyogiInfo.Location = new System.Drawing.Point(14, 12);
            this.pnlKyogiInfo.Name = "pnlKyogiInfo";
            this.pnlKyogiInfo.Size = new System.Drawing.Size(968, 40);
            this.pnlKyogiInfo.TabIndex = 85;
            // 
            // lblRoundMei
            // 
            this.lblRoundMei.AutoEllipsis = true;
            this.lblRoundMei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRoundMei.ForeColor = System.Drawing.Color.Navy;
            this.lblRoundMei.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblRoundMei.Location = new System.Drawing.Point(838, 11);
            this.lblRoundMei.Name = "lblRoundMei";
            this.lblRoundMei.Size = new System.Drawing.Size(119, 20);
            this.lblRoundMei.TabIndex = 5;
            this.lblRoundMei.Text = "ラウンド";
            // 
            // lblRoundMeiTitle
            // 
            this.lblRoundMeiTitle.AutoSize = true;
            this.lblRoundMeiTitle.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRoundMeiTitle.Location = new System.Drawing.Point(784, 12);
            this.lblRoundMeiTitle.Name = "lblRoundMeiTitle";
            this.lblRoundMeiTitle.Size = new System.Drawing.Size(58, 15);
            this.lblRoundMeiTitle.TabIndex = 4;
            this.lblRoundMeiTitle.Text = "ラウンド：";
            // 
            // lblKyogiMei
            // 
            this.lblKyogiMei.AutoEllipsis = true;
            this.lblKyogiMei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKyogiMei.ForeColor = System.Drawing.Color.Navy;
            this.lblKyogiMei.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblKyogiMei.Location = new System.Drawing.Point(66, 11);
            this.lblKyogiMei.Name = "lblKyogiMei";
            this.lblKyogiMei.Size = new System.Drawing.Size(712, 20);
            this.lblKyogiMei.TabIndex = 3;
            this.lblKyogiMei.Text = "競技名";
            // 
            // lblKyogiMeiTitle
            // 
            this.lblKyogiMeiTitle.AutoSize = true;
            this.lblKyogiMeiTitle.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKyogiMeiTitle.Location = new System.Drawing.Point(10, 11);
            this.lblKyogiMeiTitle.Name = "lblKyogiMeiTitle";
            this.lblKyogiMeiTitle.Size = new System.Drawing.Size(60, 15);
            this.lblKyogiMeiTitle.TabIndex = 2;
            this.lblKyogiMeiTitle.Text = "競技名：";
            // 
            // viewAdvancing04
            // 
            this.viewAdvancing04.AutoSize = true;
            this.viewAdvancing04.Location = new System.Drawing.Point(831, 505);
            this.viewAdvancing04.Name = "viewAdvancing04";
            this.viewAdvancing04.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing04.TabIndex = 87;
            this.viewAdvancing04.Text = "0";
            // 
            // lblAdvancing04
            // 
            this.lblAdvancing04.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing04.Location = new System.Drawing.Point(780, 503);
            this.lblAdvancing04.Name = "lblAdvancing04";
            this.lblAdvancing04.Size = new System.Drawing.Size(50, 16);
            this.lblAdvancing04.TabIndex = 86;
            this.lblAdvancing04.Text = "qJ";
            // 
            // lblAdvancing05
            // 
            this.lblAdvancing05.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing05.Location = new System.Drawing.Point(780, 528);
            this.lblAdvancing05.Name = "lblAdvancing05";
            this.lblAdvancing05.Size = new System.Drawing.Size(50, 16);
            this.lblAdvancing05.TabIndex = 93;
            this.lblAdvancing05.Text = "qD";
            // 
            // viewAdvancing05
            // 
            this.viewAdvancing05.AutoSize = true;
            this.viewAdvancing05.Location = new System.Drawing.Point(831, 530);
            this.viewAdvancing05.Name = "viewAdvancing05";
            this.viewAdvancing05.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing05.TabIndex = 94;
            this.viewAdvancing05.Text = "0";
            // 
            // comboBoxAdvancingType
            // 
            this.comboBoxAdvancingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvancingType.FormattingEnabled = true;
            this.comboBoxAdvancingType.Location = new System.Drawing.Point(779, 198);
            this.comboBoxAdvancingType.Name = "comboBoxAdvancingType";
            this.comboBoxAdvancingType.Size = new System.Drawing.Size(203, 23);
            this.comboBoxAdvancingType.TabIndex = 95;
            this.comboBoxAdvancingType.TabStop = false;
            // 
            // btnOtherAdd
            // 
            this.btnOtherAdd.Location = new System.Drawing.Point(779, 227);
            this.btnOtherAdd.Name = "btnOtherAdd";
            this.btnOtherAdd.Size = new System.Drawing.Size(100, 25);
            this.btnOtherAdd.TabIndex = 96;
            this.btnOtherAdd.Text = "追加";
            this.btnOtherAdd.UseVisualStyleBackColor = true;
            this.btnOtherAdd.Click += new System.EventHandler(this.btnOtherAdd_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(777, 175);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(166, 20);
            this.label6.TabIndex = 97;
            this.label6.Text = "その他の理由による進出";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCountConfirm
            // 
            this.lblCountConfirm.AutoSize = true;
            this.lblCountConfirm.Location = new System.Drawing.Point(776, 402);
            this.lblCountConfirm.Name = "lblCountConfirm";
            this.lblCountConfirm.Size = new System.Drawing.Size(67, 15);
            this.lblCountConfirm.TabIndex = 98;
            this.lblCountConfirm.Text = "人数確認";
            // 
            // viewAdvancing06
            // 
            this.viewAdvancing06.AutoSize = true;
            this.viewAdvancing06.Location = new System.Drawing.Point(831, 555);
            this.viewAdvancing06.Name = "viewAdvancing06";
            this.viewAdvancing06.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing06.TabIndex = 100;
            this.viewAdvancing06.Text = "0";
            // 
            // lblAdvancing06
            // 
            this.lblAdvancing06.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing06.Location = new System.Drawing.Point(780, 553);
            this.lblAdvancing06.Name = "lblAdvancing06";
            this.lblAdvancing06.Size = new System.Drawing.Size(50, 16);
            this.lblAdvancing06.TabIndex = 99;
            this.lblAdvancing06.Text = "qB";
            // 
            // viewAdvancing07
            // 
            this.viewAdvancing07.AutoSize = true;
            this.viewAdvancing07.Location = new System.Drawing.Point(831, 580);
            this.viewAdvancing07.Name = "viewAdvancing07";
            this.viewAdvancing07.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing07.TabIndex = 102;
            this.viewAdvancing07.Text = "0";
            // 
            // lblAdvancing07
            // 
            this.lblAdvancing07.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing07.Location = new System.Drawing.Point(780, 578);
            this.lblAdvancing07.Name = "lblAdvancing07";
            this.lblAdvancing07.Size = new System.Drawing.Size(50, 16);
            this.lblAdvancing07.TabIndex = 101;
            this.lblAdvancing07.Text = "qA";
            // 
            // viewAdvancing12
            // 
            this.viewAdvancing12.AutoSize = true;
            this.viewAdvancing12.Location = new System.Drawing.Point(907, 555);
            this.viewAdvancing12.Name = "viewAdvancing12";
            this.viewAdvancing12.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing12.TabIndex = 112;
            this.viewAdvancing12.Text = "0";
            // 
            // lblAdvancing12
            // 
            this.lblAdvancing12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing12.Location = new System.Drawing.Point(856, 553);
            this.lblAdvancing12.Name = "lblAdvancing12";
            this.lblAdvancing12.Size = new System.Drawing.Size(50, 16);
            this.lblAdvancing12.TabIndex = 111;
            this.lblAdvancing12.Text = "qAAA";
            // 
            // viewAdvancing11
            // 
            this.viewAdvancing11.AutoSize = true;
            this.viewAdvancing11.Location = new System.Drawing.Point(907, 530);
            this.viewAdvancing11.Name = "viewAdvancing11";
            this.viewAdvancing11.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing11.TabIndex = 110;
            this.viewAdvancing11.Text = "0";
            // 
            // lblAdvancing11
            // 
            this.lblAdvancing11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing11.Location = new System.Drawing.Point(856, 528);
            this.lblAdvancing11.Name = "lblAdvancing11";
            this.lblAdvancing11.Size = new System.Drawing.Size(50, 16);
            this.lblAdvancing11.TabIndex = 109;
            this.lblAdvancing11.Text = "qAAA";
            // 
            // viewAdvancing10
            // 
            this.viewAdvancing10.AutoSize = true;
            this.viewAdvancing10.Location = new System.Drawing.Point(907, 505);
            this.viewAdvancing10.Name = "viewAdvancing10";
            this.viewAdvancing10.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing10.TabIndex = 108;
            this.viewAdvancing10.Text = "0";
            // 
            // lblAdvancing10
            // 
            this.lblAdvancing10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing10.Location = new System.Drawing.Point(856, 503);
            this.lblAdvancing10.Name = "lblAdvancing10";
            this.lblAdvancing10.Size = new System.Drawing.Size(50, 16);
            this.lblAdvancing10.TabIndex = 107;
            this.lblAdvancing10.Text = "qAAA";
            // 
            // viewAdvancing09
            // 
            this.viewAdvancing09.AutoSize = true;
            this.viewAdvancing09.Location = new System.Drawing.Point(907, 480);
            this.viewAdvancing09.Name = "viewAdvancing09";
            this.viewAdvancing09.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing09.TabIndex = 106;
            this.viewAdvancing09.Text = "0";
            // 
            // lblAdvancing09
            // 
            this.lblAdvancing09.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing09.Location = new System.Drawing.Point(856, 478);
            this.lblAdvancing09.Name = "lblAdvancing09";
            this.lblAdvancing09.Size = new System.Drawing.Size(50, 16);
            this.lblAdvancing09.TabIndex = 105;
            this.lblAdvancing09.Text = "qAAA";
            // 
            // viewAdvancing08
            // 
            this.viewAdvancing08.AutoSize = true;
            this.viewAdvancing08.Location = new System.Drawing.Point(831, 605);
            this.viewAdvancing08.Name = "viewAdvancing08";
            this.viewAdvancing08.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing08.TabIndex = 103;
            this.viewAdvancing08.Text = "0";
            // 
            // lblAdvancing08
            // 
            this.lblAdvancing08.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing08.Location = new System.Drawing.Point(780, 603);
            this.lblAdvancing08.Name = "lblAdvancing08";
            this.lblAdvancing08.Size = new System.Drawing.Size(50, 16);
            this.lblAdvancing08.TabIndex = 104;
            this.lblAdvancing08.Text = "qAAA";
            // 
            // viewAdvancing17
            // 
            this.viewAdvancing17.AutoSize = true;
            this.viewAdvancing17.Location = new System.Drawing.Point(975, 530);
            this.viewAdvancing17.Name = "viewAdvancing17";
            this.viewAdvancing17.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing17.TabIndex = 122;
            this.viewAdvancing17.Text = "0";
            // 
            // lblAdvancing17
            // 
            this.lblAdvancing17.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing17.Location = new System.Drawing.Point(932, 528);
            this.lblAdvancing17.Name = "lblAdvancing17";
            this.lblAdvancing17.Size = new System.Drawing.Size(40, 16);
            this.lblAdvancing17.TabIndex = 121;
            this.lblAdvancing17.Text = "qAA";
            // 
            // viewAdvancing16
            // 
            this.viewAdvancing16.AutoSize = true;
            this.viewAdvancing16.Location = new System.Drawing.Point(975, 505);
            this.viewAdvancing16.Name = "viewAdvancing16";
            this.viewAdvancing16.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing16.TabIndex = 120;
            this.viewAdvancing16.Text = "0";
            // 
            // lblAdvancing16
            // 
            this.lblAdvancing16.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing16.Location = new System.Drawing.Point(932, 503);
            this.lblAdvancing16.Name = "lblAdvancing16";
            this.lblAdvancing16.Size = new System.Drawing.Size(40, 16);
            this.lblAdvancing16.TabIndex = 119;
            this.lblAdvancing16.Text = "qAA";
            // 
            // viewAdvancing15
            // 
            this.viewAdvancing15.Location = new System.Drawing.Point(975, 480);
            this.viewAdvancing15.Name = "viewAdvancing15";
            this.viewAdvancing15.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing15.TabIndex = 118;
            this.viewAdvancing15.Text = "0";
            // 
            // lblAdvancing15
            // 
            this.lblAdvancing15.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing15.Location = new System.Drawing.Point(932, 478);
            this.lblAdvancing15.Name = "lblAdvancing15";
            this.lblAdvancing15.Size = new System.Drawing.Size(40, 16);
            this.lblAdvancing15.TabIndex = 117;
            this.lblAdvancing15.Text = "qAA";
            // 
            // viewAdvancing14
            // 
            this.viewAdvancing14.AutoSize = true;
            this.viewAdvancing14.Location = new System.Drawing.Point(907, 605);
            this.viewAdvancing14.Name = "viewAdvancing14";
            this.viewAdvancing14.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing14.TabIndex = 116;
            this.viewAdvancing14.Text = "0";
            // 
            // lblAdvancing14
            // 
            this.lblAdvancing14.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing14.Location = new System.Drawing.Point(856, 603);
            this.lblAdvancing14.Name = "lblAdvancing14";
            this.lblAdvancing14.Size = new System.Drawing.Size(50, 16);
            this.lblAdvancing14.TabIndex = 115;
            this.lblAdvancing14.Text = "qAAA";
            // 
            // viewAdvancing13
            // 
            this.viewAdvancing13.AutoSize = true;
            this.viewAdvancing13.Location = new System.Drawing.Point(907, 580);
            this.viewAdvancing13.Name = "viewAdvancing13";
            this.viewAdvancing13.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing13.TabIndex = 113;
            this.viewAdvancing13.Text = "0";
            // 
            // lblAdvancing13
            // 
            this.lblAdvancing13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing13.Location = new System.Drawing.Point(856, 578);
            this.lblAdvancing13.Name = "lblAdvancing13";
            this.lblAdvancing13.Size = new System.Drawing.Size(50, 16);
            this.lblAdvancing13.TabIndex = 114;
            this.lblAdvancing13.Text = "qAAA";
            // 
            // viewAdvancing18
            // 
            this.viewAdvancing18.AutoSize = true;
            this.viewAdvancing18.Location = new System.Drawing.Point(975, 555);
            this.viewAdvancing18.Name = "viewAdvancing18";
            this.viewAdvancing18.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing18.TabIndex = 124;
            this.viewAdvancing18.Text = "0";
            // 
            // lblAdvancing18
            // 
            this.lblAdvancing18.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing18.Location = new System.Drawing.Point(932, 553);
            this.lblAdvancing18.Name = "lblAdvancing18";
            this.lblAdvancing18.Size = new System.Drawing.Size(40, 16);
            this.lblAdvancing18.TabIndex = 123;
            this.lblAdvancing18.Text = "qAA";
            // 
            // viewAdvancing19
            // 
            this.viewAdvancing19.AutoSize = true;
            this.viewAdvancing19.Location = new System.Drawing.Point(975, 580);
            this.viewAdvancing19.Name = "viewAdvancing19";
            this.viewAdvancing19.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing19.TabIndex = 126;
            this.viewAdvancing19.Text = "0";
            // 
            // lblAdvancing19
            // 
            this.lblAdvancing19.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing19.Location = new System.Drawing.Point(932, 578);
            this.lblAdvancing19.Name = "lblAdvancing19";
            this.lblAdvancing19.Size = new System.Drawing.Size(40, 16);
            this.lblAdvancing19.TabIndex = 125;
            this.lblAdvancing19.Text = "qAA";
            // 
            // viewAdvancing20
            // 
            this.viewAdvancing20.AutoSize = true;
            this.viewAdvancing20.Location = new System.Drawing.Point(975, 605);
            this.viewAdvancing20.Name = "viewAdvancing20";
            this.viewAdvancing20.Size = new System.Drawing.Size(15, 15);
            this.viewAdvancing20.TabIndex = 128;
            this.viewAdvancing20.Text = "0";
            // 
            // lblAdvancing20
            // 
            this.lblAdvancing20.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdvancing20.Location = new System.Drawing.Point(932, 603);
            this.lblAdvancing20.Name = "lblAdvancing20";
            this.lblAdvancing20.Size = new System.Drawing.Size(40, 16);
            this.lblAdvancing20.TabIndex = 127;
            this.lblAdvancing20.Text = "qAA";
            // 
            // CM02000
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(994, 680);
            this.Controls.Add(this.viewAdvancing20);
            this.Controls.Add(this.lblAdvancing20);
            this.Controls.Add(this.viewAdvancing19);
            this.Controls.Add(this.lblAdvancing19);
            this.Controls.Add(this.viewAdvancing18);
            this.Controls.Add(this.lblAdvancing18);
            this.Controls.Add(this.viewAdvancing17);
            this.Controls.Add(this.lblAdvancing17);
            this.Controls.Add(this.viewAdvancing16);
            this.Controls.Add(this.lblAdvancing16);
            this.Controls.Add(this.viewAdvancing15);
            this.Controls.Add(this.lblAdvancing15);
            this.Controls.Add(this.viewAdvancing14);
            this.Controls.Add(this.lblAdvancing14);
            this.Controls.Add(this.viewAdvancing13);
            this.Controls.Add(this.lblAdvancing13);
            this.Controls.Add(this.viewAdvancing12);
            this.Controls.Add(this.lblAdvancing12);
            this.Controls.Add(this.viewAdvancing11);
            this.Controls.Add(this.lblAdvancing11);
            this.Controls.Add(this.viewAdvancing10);
            this.Controls.Add(this.lblAdvancing10);
            this.Controls.Add(this.viewAdvancing09);
            this.Controls.Add(this.lblAdvancing09);
            this.Controls.Add(this.viewAdvancing08);
            this.Controls.Add(this.lblAdvancing08);
            this.Controls.Add(this.viewAdvancing07);
            this.Controls.Add(this.lblAdvancing07);
            this.Controls.Add(this.viewAdvancing06);
            this.Controls.Add(this.lblAdvancing06);
            this.Controls.Add(this.lblCountConfirm);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnOtherAdd);
            this.Controls.Add(this.comboBoxAdvancingType);
            this.Controls.Add(this.viewAdvancing05);
            this.Controls.Add(this.lblAdvancing05);
            this.Controls.Add(this.viewAdvancing04);
            this.Controls.Add(this.lblAdvancing04);
            this.Controls.Add(this.pnlKyogiInfo);
            this.Controls.Add(this.btnPrintScreen);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.viewAdvancing03);
            this.Controls.Add(this.lblAdvancing03);
            this.Controls.Add(this.viewPlus);
            this.Controls.Add(this.labelRankedByRecord);
            this.Controls.Add(this.viewTyakudori);
            this.Controls.Add(this.labelRankedByOrder);
            this.Controls.Add(this.viewTyakudoriPlus);
            this.Controls.Add(this.labelTyakudori);
            this.Controls.Add(this.comboBoxKiroku);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonFixation);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonAdd);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM02000";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CM02000_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlKyogiInfo.ResumeLayout(false);
            this.pnlKyogiInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.GroupBox groupBox1;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton radioButtonAll;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton radioButtonPlus;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonExcel;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonFixation;
        private System.Windows.Forms.Label label1;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox comboBoxKiroku;
        private System.Windows.Forms.Label labelTyakudori;
        private System.Windows.Forms.TextBox viewTyakudoriPlus;
        private System.Windows.Forms.Label labelRankedByOrder;
        private System.Windows.Forms.Label labelRankedByRecord;
        private System.Windows.Forms.Label lblAdvancing03;
        private System.Windows.Forms.Label viewTyakudori;
        private System.Windows.Forms.Label viewPlus;
        private System.Windows.Forms.Label viewAdvancing03;
        private System.Windows.Forms.Button btnPrintScreen;
        private System.Windows.Forms.Panel pnlKyogiInfo;
        private System.Windows.Forms.Label lblKyogiMeiTitle;
        private System.Windows.Forms.Label lblKyogiMei;
        private System.Windows.Forms.Label lblRoundMei;
        private System.Windows.Forms.Label lblRoundMeiTitle;
        private System.Windows.Forms.Label viewAdvancing04;
        private System.Windows.Forms.Label lblAdvancing04;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlusMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlusRank;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlusNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlusKana;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlusSyozokumei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlusKumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlusKumiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlusLane;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlusJyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlusKiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.Label lblAdvancing05;
        private System.Windows.Forms.Label viewAdvancing05;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox comboBoxAdvancingType;
        private System.Windows.Forms.Button btnOtherAdd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCountConfirm;
        private System.Windows.Forms.Label viewAdvancing06;
        private System.Windows.Forms.Label lblAdvancing06;
        private System.Windows.Forms.Label viewAdvancing07;
        private System.Windows.Forms.Label lblAdvancing07;
        private System.Windows.Forms.Label viewAdvancing12;
        private System.Windows.Forms.Label lblAdvancing12;
        private System.Windows.Forms.Label viewAdvancing11;
        private System.Windows.Forms.Label lblAdvancing11;
        private System.Windows.Forms.Label viewAdvancing10;
        private System.Windows.Forms.Label lblAdvancing10;
        private System.Windows.Forms.Label viewAdvancing09;
        private System.Windows.Forms.Label lblAdvancing09;
        private System.Windows.Forms.Label viewAdvancing08;
        private System.Windows.Forms.Label lblAdvancing08;
        private System.Windows.Forms.Label viewAdvancing17;
        private System.Windows.Forms.Label lblAdvancing17;
        private System.Windows.Forms.Label viewAdvancing16;
        private System.Windows.Forms.Label lblAdvancing16;
        private System.Windows.Forms.Label viewAdvancing15;
        private System.Windows.Forms.Label lblAdvancing15;
        private System.Windows.Forms.Label viewAdvancing14;
        private System.Windows.Forms.Label lblAdvancing14;
        private System.Windows.Forms.Label viewAdvancing13;
        private System.Windows.Forms.Label lblAdvancing13;
        private System.Windows.Forms.Label viewAdvancing18;
        private System.Windows.Forms.Label lblAdvancing18;
        private System.Windows.Forms.Label viewAdvancing19;
        private System.Windows.Forms.Label lblAdvancing19;
        private System.Windows.Forms.Label viewAdvancing20;
        private System.Windows.Forms.Label lblAdvancing20;
    }
}
