namespace MiteVio.DRADEBEX.CM05200
{
    partial class CM05200
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

#if CM05200_OTHER_VERSION // another version's InitializeComponent (its handlers exist nowhere); the one that matches the handlers is in CM05200.InitializeComponent.cs
        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.viewTyakudori = new System.Windows.Forms.Label();
            this.viewKumi = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.viewRoundmei = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.viewKyogimei = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRekidai = new System.Windows.Forms.Button();
            this.buttonDeleteKiroku = new System.Windows.Forms.Button();
            this.buttonEditKiroku = new System.Windows.Forms.Button();
            this.buttonRollCall = new System.Windows.Forms.Button();
            this.buttonComment = new System.Windows.Forms.Button();
            this.inputNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonInputKiroku = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxViewMode = new System.Windows.Forms.ComboBox();
            this.dataGridMain = new System.Windows.Forms.DataGridView();
            this.colMainKyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMainNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMainKyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMainTotalJyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMainTotalKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMainComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMainBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelSub = new System.Windows.Forms.Panel();
            this.dataGridSubLeft = new System.Windows.Forms.DataGridView();
            this.colSubLKanmonno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubLKanmonmei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubLBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubLState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridSubRight = new System.Windows.Forms.DataGridView();
            this.colSubRKyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRNumber1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRNumber2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRKyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRTukaJyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRTukaTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRKanmonkanKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.viewStartTime = new System.Windows.Forms.Label();
            this.buttonTimeChange = new System.Windows.Forms.Button();
            this.buttonEditJyuni = new System.Windows.Forms.Button();
            this.panelInputNumber = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelSub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSubLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSubRight)).BeginInit();
            this.panelInputNumber.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Controls.Add(this.viewStartTime);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.viewTyakudori);
            this.panel1.Controls.Add(this.viewKumi);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.viewRoundmei);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.viewKyogimei);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 80);
            this.panel1.TabIndex = 0;
            // 
            // viewTyakudori
            // 
            this.viewTyakudori.AutoSize = true;
            this.viewTyakudori.Location = new System.Drawing.Point(883, 32);
            this.viewTyakudori.Name = "viewTyakudori";
            this.viewTyakudori.Size = new System.Drawing.Size(101, 14);
            this.viewTyakudori.TabIndex = 9;
            this.viewTyakudori.Text = "（着取り○組～）";
            // 
            // viewKumi
            // 
            this.viewKumi.AutoSize = true;
            this.viewKumi.Location = new System.Drawing.Point(598, 32);
            this.viewKumi.Name = "viewKumi";
            this.viewKumi.Size = new System.Drawing.Size(53, 14);
            this.viewKumi.TabIndex = 8;
            this.viewKumi.Text = "000組";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(559, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 14);
            this.label8.TabIndex = 7;
            this.label8.Text = "組番号";
            // 
            // viewRoundmei
            // 
            this.viewRoundmei.AutoSize = true;
            this.viewRoundmei.Location = new System.Drawing.Point(170, 32);
            this.viewRoundmei.Name = "viewRoundmei";
            this.viewRoundmei.Size = new System.Drawing.Size(109, 14);
            this.viewRoundmei.TabIndex = 6;
            this.viewRoundmei.Text = "予選ラウンド3回戦　\t";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(127, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "ラウンド";
            // 
            // viewKyogimei
            // 
            this.viewKyogimei.AutoSize = true;
            this.viewKyogimei.Location = new System.Drawing.Point(50, 5);
            this.viewKyogimei.Name = "viewKyogimei";
            this.viewKyogimei.Size = new System.Drawing.Size(26, 14);
            this.viewKyogimei.TabIndex = 4;
            this.viewKyogimei.Text = "××";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(749, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "着取り確認";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "競技名";
            // 
            // buttonRekidai
            // 
            this.buttonRekidai.Location = new System.Drawing.Point(4, 11);
            this.buttonRekidai.Name = "buttonRekidai";
            this.buttonRekidai.Size = new System.Drawing.Size(130, 33);
            this.buttonRekidai.TabIndex = 0;
            this.buttonRekidai.Tag = "MC05200CM05200buttonRekidai";
            this.buttonRekidai.Text = "CM05200_100:歴代記録";
            this.buttonRekidai.UseVisualStyleBackColor = true;
            this.buttonRekidai.Click += new System.EventHandler(this.buttonRekidai_Click);
            // 
            // buttonDeleteKiroku
            // 
            this.buttonDeleteKiroku.Location = new System.Drawing.Point(287, 11);
            this.buttonDeleteKiroku.Name = "buttonDeleteKiroku";
            this.buttonDeleteKiroku.Size = new System.Drawing.Size(150, 33);
            this.buttonDeleteKiroku.TabIndex = 2;
            this.buttonDeleteKiroku.Tag = "MC05200CM05200buttonDeleteKiroku";
            this.buttonDeleteKiroku.Text = "CM05200_102:記録削除";
            this.buttonDeleteKiroku.UseVisualStyleBackColor = true;
            this.buttonDeleteKiroku.Click += new System.EventHandler(this.buttonDeleteKiroku_Click);
            // 
            // buttonEditKiroku
            // 
            this.buttonEditKiroku.Location = new System.Drawing.Point(211, 11);
            this.buttonEditKiroku.Name = "buttonEditKiroku";
            this.buttonEditKiroku.Size = new System.Drawing.Size(70, 33);
            this.buttonEditKiroku.TabIndex = 1;
            this.buttonEditKiroku.Tag = "MC05200CM05200buttonEditKiroku";
            this.buttonEditKiroku.Text = "CM05200_101:記録修正";
            this.buttonEditKiroku.UseVisualStyleBackColor = true;
            this.buttonEditKiroku.Click += new System.EventHandler(this.buttonEditKiroku_Click);
            // 
            // buttonRollCall
            // 
            this.buttonRollCall.Location = new System.Drawing.Point(583, 11);
            this.buttonRollCall.Name = "buttonRollCall";
            this.buttonRollCall.Size = new System.Drawing.Size(100, 33);
            this.buttonRollCall.TabIndex = 4;
            this.buttonRollCall.Tag = "MC05200CM05200buttonRollCall";
            this.buttonRollCall.Text = "CM05200_104:欠場";
            this.buttonRollCall.UseVisualStyleBackColor = true;
            this.buttonRollCall.Click += new System.EventHandler(this.buttonRollCall_Click);
            // 
            // buttonComment
            // 
            this.buttonComment.Location = new System.Drawing.Point(466, 11);
            this.buttonComment.Name = "buttonComment";
            this.buttonComment.Size = new System.Drawing.Size(100, 33);
            this.buttonComment.TabIndex = 3;
            this.buttonComment.Tag = "MC05200CM05200buttonComment";
            this.buttonComment.Text = "CM05200_103:コメント";
            this.buttonComment.UseVisualStyleBackColor = true;
            this.buttonComment.Click += new System.EventHandler(this.buttonComment_Click);
            // 
            // inputNumber
            // 
            this.inputNumber.BackColor = System.Drawing.SystemColors.Control;
            this.inputNumber.Location = new System.Drawing.Point(100, 16);
            this.inputNumber.MaxLength = 6;
            this.inputNumber.Name = "inputNumber";
            this.inputNumber.Size = new System.Drawing.Size(60, 21);
            this.inputNumber.TabIndex = 5;
            this.inputNumber.Text = "1";
            this.inputNumber.Leave += new System.EventHandler(this.inputNumberLeave);
            this.inputNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inputNumberKeyDown);
            this.inputNumber.Enter += new System.EventHandler(this.inputNumberEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "記録入力Ｎｏ";
            // 
            // buttonInputKiroku
            // 
            this.buttonInputKiroku.Location = new System.Drawing.Point(160, 11);
            this.buttonInputKiroku.Name = "buttonInputKiroku";
            this.buttonInputKiroku.Size = new System.Drawing.Size(50, 33);
            this.buttonInputKiroku.TabIndex = 6;
            this.buttonInputKiroku.Tag = "MC05200CM05200buttonInputKiroku";
            this.buttonInputKiroku.Text = "CM05200_115:入力";
            this.buttonInputKiroku.UseVisualStyleBackColor = true;
            this.buttonInputKiroku.Click += new System.EventHandler(this.buttonInputKiroku_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "表示形式";
            // 
            // comboBoxViewMode
            // 
            this.comboBoxViewMode.BackColor = System.Drawing.SystemColors.Control;
            this.comboBoxViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewMode.FormattingEnabled = true;
            this.comboBoxViewMode.Location = new System.Drawing.Point(102, 40);
            this.comboBoxViewMode.Name = "comboBoxViewMode";
            this.comboBoxViewMode.Size = new System.Drawing.Size(120, 22);
            this.comboBoxViewMode.TabIndex = 7;
            this.comboBoxViewMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxViewModeSelectedIndexChanged);
            // 
            // dataGridMain
            // 
            this.dataGridMain.AllowUserToAddRows = false;
            this.dataGridMain.AllowUserToDeleteRows = false;
            this.dataGridMain.AllowUserToResizeRows = false;
            this.dataGridMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMainKyogisyano,
            this.colMainNumber,
            this.colMainKyogisyamei,
            this.colMainTotalJyuni,
            this.colMainTotalKiroku,
            this.colMainComment,
            this.colMainBiko});
            this.dataGridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridMain.GridColor = System.Drawing.Color.Gray;
            this.dataGridMain.Location = new System.Drawing.Point(0, 0);
            this.dataGridMain.MultiSelect = false;
            this.dataGridMain.Name = "dataGridMain";
            this.dataGridMain.ReadOnly = true;
            this.dataGridMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridMain.RowTemplate.Height = 41;
            this.dataGridMain.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridMain.ShowCellErrors = false;
            this.dataGridMain.ShowCellToolTips = false;
            this.dataGridMain.ShowEditingIcon = false;
            this.dataGridMain.ShowRowErrors = false;
            this.dataGridMain.Size = new System.Drawing.Size(1016, 553);
            this.dataGridMain.TabIndex = 9;
            this.dataGridMain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridMainScroll);
            this.dataGridMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridMainCellPainting);
            this.dataGridMain.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridMainColumnHeaderMouseClick);
            this.dataGridMain.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridMainClick);
            this.dataGridMain.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridMainRowPostPaint);
            this.dataGridMain.Click += new System.EventHandler(this.dataGridMainClick);
            this.dataGridMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMainCellContentClick);
            this.dataGridMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridMainKeyDown);
            // 
            // colMainKyogisyano
            // 
            this.colMainKyogisyano.HeaderText = "競技者No";
            this.colMainKyogisyano.Name = "colMainKyogisyano";
            this.colMainKyogisyano.ReadOnly = true;
            this.colMainKyogisyano.Width = 120;
            // 
            // colMainNumber
            // 
            this.colMainNumber.HeaderText = "ゼッケン";
            this.colMainNumber.Name = "colMainNumber";
            this.colMainNumber.ReadOnly = true;
            this.colMainNumber.Width = 70;
            // 
            // colMainKyogisyamei
            // 
            this.colMainKyogisyamei.HeaderText = "競技者名";
            this.colMainKyogisyamei.Name = "colMainKyogisyamei";
            this.colMainKyogisyamei.ReadOnly = true;
            this.colMainKyogisyamei.Width = 270;
            // 
            // colMainTotalJyuni
            // 
            this.colMainTotalJyuni.HeaderText = "合計順位";
            this.colMainTotalJyuni.Name = "colMainTotalJyuni";
            this.colMainTotalJyuni.ReadOnly = true;
            this.colMainTotalJyuni.Width = 80;
            // 
            // colMainTotalKiroku
            // 
            this.colMainTotalKiroku.HeaderText = "合計記録";
            this.colMainTotalKiroku.Name = "colMainTotalKiroku";
            this.colMainTotalKiroku.ReadOnly = true;
            this.colMainTotalKiroku.Width = 90;
            // 
            // colMainComment
            // 
            this.colMainComment.HeaderText = "コメント";
            this.colMainComment.Name = "colMainComment";
            this.colMainComment.ReadOnly = true;
            this.colMainComment.Width = 180;
            // 
            // colMainBiko
            // 
            this.colMainBiko.HeaderText = "備考";
            this.colMainBiko.Name = "colMainBiko";
            this.colMainBiko.ReadOnly = true;
            this.colMainBiko.Width = 200;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.dataGridMain);
            this.panelMain.Controls.Add(this.panelInputNumber);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMain.Location = new System.Drawing.Point(0, 80);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1016, 673);
            this.panelMain.TabIndex = 11;
            // 
            // panelSub
            // 
            this.panelSub.Controls.Add(this.dataGridSubLeft);
            this.panelSub.Controls.Add(this.dataGridSubRight);
            this.panelSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSub.Location = new System.Drawing.Point(1016, 80);
            this.panelSub.Name = "panelSub";
            this.panelSub.Size = new System.Drawing.Size(144, 673);
            this.panelSub.TabIndex = 12;
            // 
            // dataGridSubLeft
            // 
            this.dataGridSubLeft.AllowUserToAddRows = false;
            this.dataGridSubLeft.AllowUserToDeleteRows = false;
            this.dataGridSubLeft.AllowUserToResizeColumns = false;
            this.dataGridSubLeft.AllowUserToResizeRows = false;
            this.dataGridSubLeft.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridSubLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridSubLeft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSubLKanmonno,
            this.colSubLKanmonmei,
            this.colSubLBiko,
            this.colSubLState});
            this.dataGridSubLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridSubLeft.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridSubLeft.Location = new System.Drawing.Point(0, 0);
            this.dataGridSubLeft.MultiSelect = false;
            this.dataGridSubLeft.Name = "dataGridSubLeft";
            this.dataGridSubLeft.ReadOnly = true;
            this.dataGridSubLeft.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridSubLeft.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridSubLeft.RowHeadersVisible = false;
            this.dataGridSubLeft.RowTemplate.Height = 41;
            this.dataGridSubLeft.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridSubLeft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridSubLeft.ShowCellErrors = false;
            this.dataGridSubLeft.ShowCellToolTips = false;
            this.dataGridSubLeft.ShowEditingIcon = false;
            this.dataGridSubLeft.ShowRowErrors = false;
            this.dataGridSubLeft.Size = new System.Drawing.Size(144, 699);
            this.dataGridSubLeft.TabIndex = 3;
            this.dataGridSubLeft.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridSubLeftCellPainting);
            this.dataGridSubLeft.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridSubLeftColumnHeaderMouseClick);
            this.dataGridSubLeft.Click += new System.EventHandler(this.dataGridSubLeftClick);
            // 
            // colSubLKanmonno
            // 
            this.colSubLKanmonno.HeaderText = "番号";
            this.colSubLKanmonno.Name = "colSubLKanmonno";
            this.colSubLKanmonno.ReadOnly = true;
            this.colSubLKanmonno.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubLKanmonno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubLKanmonno.Width = 90;
            // 
            // colSubLKanmonmei
            // 
            this.colSubLKanmonmei.HeaderText = "①競技者名";
            this.colSubLKanmonmei.Name = "colSubLKanmonmei";
            this.colSubLKanmonmei.ReadOnly = true;
            this.colSubLKanmonmei.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubLKanmonmei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubLKanmonmei.Width = 383;
            // 
            // colSubLBiko
            // 
            this.colSubLBiko.HeaderText = "①備考";
            this.colSubLBiko.Name = "colSubLBiko";
            this.colSubLBiko.ReadOnly = true;
            this.colSubLBiko.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubLBiko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubLBiko.Width = 90;
            // 
            // colSubLState
            // 
            this.colSubLState.HeaderText = "①状態";
            this.colSubLState.Name = "colSubLState";
            this.colSubLState.ReadOnly = true;
            this.colSubLState.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubLState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubLState.Width = 90;
            // 
            // dataGridSubRight
            // 
            this.dataGridSubRight.AllowUserToAddRows = false;
            this.dataGridSubRight.AllowUserToDeleteRows = false;
            this.dataGridSubRight.AllowUserToResizeRows = false;
            this.dataGridSubRight.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridSubRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridSubRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSubRKyogisyano,
            this.colSubRNumber1,
            this.colSubRNumber2,
            this.colSubRNumber,
            this.colSubRKyogisyamei,
            this.colSubRTukaJyuni,
            this.colSubRTukaTime,
            this.colSubRKanmonkanKiroku,
            this.colSubRComment,
            this.colSubRBiko});
            this.dataGridSubRight.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridSubRight.Location = new System.Drawing.Point(143, 0);
            this.dataGridSubRight.MultiSelect = false;
            this.dataGridSubRight.Name = "dataGridSubRight";
            this.dataGridSubRight.ReadOnly = true;
            this.dataGridSubRight.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridSubRight.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridSubRight.RowHeadersVisible = false;
            this.dataGridSubRight.RowTemplate.Height = 41;
            this.dataGridSubRight.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridSubRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridSubRight.ShowCellErrors = false;
            this.dataGridSubRight.ShowCellToolTips = false;
            this.dataGridSubRight.ShowEditingIcon = false;
            this.dataGridSubRight.ShowRowErrors = false;
            this.dataGridSubRight.Size = new System.Drawing.Size(1270, 828);
            this.dataGridSubRight.TabIndex = 2;
            this.dataGridSubRight.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridSubRightCellPainting);
            this.dataGridSubRight.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridSubRightColumnHeaderMouseClick);
            this.dataGridSubRight.Click += new System.EventHandler(this.dataGridSubRightClick);
            this.dataGridSubRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridSubRightKeyDown);
            // 
            // colSubRKyogisyano
            // 
            dataGridViewCellStyle7.NullValue = null;
            this.colSubRKyogisyano.DefaultCellStyle = dataGridViewCellStyle7;
            this.colSubRKyogisyano.HeaderText = "競技者No";
            this.colSubRKyogisyano.Name = "colSubRKyogisyano";
            this.colSubRKyogisyano.ReadOnly = true;
            this.colSubRKyogisyano.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubRKyogisyano.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRKyogisyano.Width = 120;
            // 
            // colSubRNumber1
            // 
            dataGridViewCellStyle8.NullValue = null;
            this.colSubRNumber1.DefaultCellStyle = dataGridViewCellStyle8;
            this.colSubRNumber1.HeaderText = "ゼッケン１";
            this.colSubRNumber1.Name = "colSubRNumber1";
            this.colSubRNumber1.ReadOnly = true;
            this.colSubRNumber1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubRNumber1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRNumber1.Width = 71;
            // 
            // colSubRNumber2
            // 
            dataGridViewCellStyle9.NullValue = null;
            this.colSubRNumber2.DefaultCellStyle = dataGridViewCellStyle9;
            this.colSubRNumber2.HeaderText = "ゼッケン２";
            this.colSubRNumber2.Name = "colSubRNumber2";
            this.colSubRNumber2.ReadOnly = true;
            this.colSubRNumber2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubRNumber2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRNumber2.Width = 71;
            // 
            // colSubRNumber
            // 
            dataGridViewCellStyle10.NullValue = null;
            this.colSubRNumber.DefaultCellStyle = dataGridViewCellStyle10;
            this.colSubRNumber.HeaderText = "ゼッケン";
            this.colSubRNumber.Name = "colSubRNumber";
            this.colSubRNumber.ReadOnly = true;
            this.colSubRNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubRNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRNumber.Width = 71;
            // 
            // colSubRKyogisyamei
            // 
            dataGridViewCellStyle11.NullValue = null;
            this.colSubRKyogisyamei.DefaultCellStyle = dataGridViewCellStyle11;
            this.colSubRKyogisyamei.HeaderText = "①競技者名";
            this.colSubRKyogisyamei.Name = "colSubRKyogisyamei";
            this.colSubRKyogisyamei.ReadOnly = true;
            this.colSubRKyogisyamei.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubRKyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRKyogisyamei.Width = 270;
            // 
            // colSubRTukaJyuni
            // 
            dataGridViewCellStyle12.NullValue = null;
            this.colSubRTukaJyuni.DefaultCellStyle = dataGridViewCellStyle12;
            this.colSubRTukaJyuni.HeaderText = "①順位";
            this.colSubRTukaJyuni.Name = "colSubRTukaJyuni";
            this.colSubRTukaJyuni.ReadOnly = true;
            this.colSubRTukaJyuni.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubRTukaJyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRTukaJyuni.Width = 50;
            // 
            // colSubRTukaTime
            // 
            dataGridViewCellStyle13.NullValue = null;
            this.colSubRTukaTime.DefaultCellStyle = dataGridViewCellStyle13;
            this.colSubRTukaTime.HeaderText = "①記録";
            this.colSubRTukaTime.Name = "colSubRTukaTime";
            this.colSubRTukaTime.ReadOnly = true;
            this.colSubRTukaTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubRTukaTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubRKanmonkanKiroku
            // 
            dataGridViewCellStyle14.NullValue = null;
            this.colSubRKanmonkanKiroku.DefaultCellStyle = dataGridViewCellStyle14;
            this.colSubRKanmonkanKiroku.HeaderText = "①関門間記録";
            this.colSubRKanmonkanKiroku.Name = "colSubRKanmonkanKiroku";
            this.colSubRKanmonkanKiroku.ReadOnly = true;
            this.colSubRKanmonkanKiroku.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubRKanmonkanKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRKanmonkanKiroku.Width = 71;
            // 
            // colSubRComment
            // 
            dataGridViewCellStyle15.NullValue = null;
            this.colSubRComment.DefaultCellStyle = dataGridViewCellStyle15;
            this.colSubRComment.HeaderText = "①コメント";
            this.colSubRComment.Name = "colSubRComment";
            this.colSubRComment.ReadOnly = true;
            this.colSubRComment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubRComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRComment.Width = 200;
            // 
            // colSubRBiko
            // 
            dataGridViewCellStyle16.NullValue = null;
            this.colSubRBiko.DefaultCellStyle = dataGridViewCellStyle16;
            this.colSubRBiko.HeaderText = "①備考";
            this.colSubRBiko.Name = "colSubRBiko";
            this.colSubRBiko.ReadOnly = true;
            this.colSubRBiko.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubRBiko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRBiko.Width = 90;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "発砲";
            // 
            // viewStartTime
            // 
            this.viewStartTime.AutoSize = true;
            this.viewStartTime.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewStartTime.Location = new System.Drawing.Point(278, 5);
            this.viewStartTime.Name = "viewStartTime";
            this.viewStartTime.Size = new System.Drawing.Size(130, 15);
            this.viewStartTime.TabIndex = 10;
            this.viewStartTime.Text = "2025/09/10  09:00:00\t";
            // 
            // buttonTimeChange
            // 
            this.buttonTimeChange.Location = new System.Drawing.Point(465, 42);
            this.buttonTimeChange.Name = "buttonTimeChange";
            this.buttonTimeChange.Size = new System.Drawing.Size(100, 33);
            this.buttonTimeChange.TabIndex = 11;
            this.buttonTimeChange.Tag = "MC05200CM05200buttonTimeChange";
            this.buttonTimeChange.Text = "CM05200_105:発砲変更";
            this.buttonTimeChange.UseVisualStyleBackColor = true;
            this.buttonTimeChange.Click += new System.EventHandler(this.buttonTimeChangeClick);
            // 
            // buttonEditJyuni
            // 
            this.buttonEditJyuni.Location = new System.Drawing.Point(583, 42);
            this.buttonEditJyuni.Name = "buttonEditJyuni";
            this.buttonEditJyuni.Size = new System.Drawing.Size(100, 33);
            this.buttonEditJyuni.TabIndex = 12;
            this.buttonEditJyuni.Tag = "MC05200CM05200buttonEditJyuni";
            this.buttonEditJyuni.Text = "CM05200_108:順位修正";
            this.buttonEditJyuni.UseVisualStyleBackColor = true;
            this.buttonEditJyuni.Click += new System.EventHandler(this.buttonEditJyuniClick);
            // 
            // panelInputNumber
            // 
            this.panelInputNumber.Controls.Add(this.inputNumber);
            this.panelInputNumber.Controls.Add(this.buttonInputKiroku);
            this.panelInputNumber.Controls.Add(this.label5);
            this.panelInputNumber.Controls.Add(this.label3);
            this.panelInputNumber.Controls.Add(this.buttonEditJyuni);
            this.panelInputNumber.Controls.Add(this.buttonRekidai);
            this.panelInputNumber.Controls.Add(this.buttonTimeChange);
            this.panelInputNumber.Controls.Add(this.buttonEditKiroku);
            this.panelInputNumber.Controls.Add(this.buttonDeleteKiroku);
            this.panelInputNumber.Controls.Add(this.comboBoxViewMode);
            this.panelInputNumber.Controls.Add(this.buttonComment);
            this.panelInputNumber.Controls.Add(this.buttonRollCall);
            this.panelInputNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInputNumber.Location = new System.Drawing.Point(0, 0);
            this.panelInputNumber.Name = "panelInputNumber";
            this.panelInputNumber.Size = new System.Drawing.Size(1016, 80);
            this.panelInputNumber.TabIndex = 10;
            // 
            // CM05200
            // 
            this.Controls.Add(this.panelSub);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panel1);
            this.Name = "CM05200";
            this.Size = new System.Drawing.Size(1160, 753);
            this.Load += new System.EventHandler(this.CM05200_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelSub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSubLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSubRight)).EndInit();
            this.panelInputNumber.ResumeLayout(false);
            this.panelInputNumber.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
#endif

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label viewTyakudori;
        private System.Windows.Forms.Label viewKumi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label viewRoundmei;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label viewKyogimei;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonRekidai;
        private System.Windows.Forms.Button buttonDeleteKiroku;
        private System.Windows.Forms.Button buttonEditKiroku;
        private System.Windows.Forms.Button buttonRollCall;
        private System.Windows.Forms.Button buttonComment;
        private System.Windows.Forms.TextBox inputNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonInputKiroku;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxViewMode;
        private System.Windows.Forms.DataGridView dataGridMain;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelSub;
        private System.Windows.Forms.DataGridView dataGridSubLeft;
        private System.Windows.Forms.DataGridView dataGridSubRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubLKanmonno;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubLKanmonmei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubLBiko;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubLState;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label viewStartTime;
        private System.Windows.Forms.Button buttonTimeChange;
        private System.Windows.Forms.Button buttonEditJyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMainKyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMainNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMainKyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMainTotalJyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMainTotalKiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMainComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMainBiko;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRKyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRNumber1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRNumber2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRKyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRTukaJyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRTukaTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRKanmonkanKiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRBiko;
        private System.Windows.Forms.Panel panelInputNumber;
    }
}
