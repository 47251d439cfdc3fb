namespace MiteVio.DRADEBEX.CM05100
{
    partial class CM05100
    {
        #region コンポーネント デザイナで生成されたコード
    
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    
#if CM05100_OTHER_VERSION // another version's InitializeComponent (its handlers exist nowhere); the one that matches the handlers is in CM05100.InitializeComponent.cs
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBoxViewMode = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.viewStartTime = new System.Windows.Forms.Label();
            this.viewRoundmei = new System.Windows.Forms.Label();
            this.viewKyogimei = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonTimeChange = new System.Windows.Forms.Button();
            this.buttonRekidai = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.inputNumber = new System.Windows.Forms.TextBox();
            this.labelNumber = new System.Windows.Forms.Label();
            this.buttonInputRecord = new System.Windows.Forms.Button();
            this.buttonDeleteRecord = new System.Windows.Forms.Button();
            this.buttonEditRecord = new System.Windows.Forms.Button();
            this.buttonRollCall = new System.Windows.Forms.Button();
            this.buttonComment = new System.Windows.Forms.Button();
            this.panelIntegrate = new System.Windows.Forms.Panel();
            this.dataGridIntegrate = new System.Windows.Forms.DataGridView();
            this.synthesis_team_kana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.synthesis_kana_teammei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.synthesis_juni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.synthesis_comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelSection = new System.Windows.Forms.Panel();
            this.dataGridLap = new System.Windows.Forms.DataGridView();
            this.buttonAdvancing = new System.Windows.Forms.Button();
            this.dataGridSection = new System.Windows.Forms.DataGridView();
            this.section_teamno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_kana_teamname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_kana_kyogisyaname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_tukajyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_tukatime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_tukakirokujyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_tukakiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_kukanjyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_kukankiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_kuriage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_bikou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonEditOrder = new System.Windows.Forms.Button();
            this.sectionname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblStartHosei = new System.Windows.Forms.Label();
            this.ttpHoseiInfo = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panelIntegrate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIntegrate)).BeginInit();
            this.panelSection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSection)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.comboBoxViewMode);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.viewStartTime);
            this.panel1.Controls.Add(this.viewRoundmei);
            this.panel1.Controls.Add(this.viewKyogimei);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonTimeChange);
            this.panel1.Controls.Add(this.buttonRekidai);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.inputNumber);
            this.panel1.Controls.Add(this.labelNumber);
            this.panel1.Controls.Add(this.buttonInputRecord);
            this.panel1.Controls.Add(this.buttonDeleteRecord);
            this.panel1.Controls.Add(this.buttonEditRecord);
            this.panel1.Controls.Add(this.buttonRollCall);
            this.panel1.Controls.Add(this.buttonComment);
            this.panel1.Controls.Add(this.panelIntegrate);
            this.panel1.Controls.Add(this.panelSection);
            this.panel1.Controls.Add(this.buttonAdvancing);
            this.panel1.Controls.Add(this.lblStartHosei);
            this.panel1.Controls.Add(this.buttonEditOrder);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 738);
            this.panel1.TabIndex = 41;
            // 
            // comboBoxViewMode
            // 
            this.comboBoxViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewMode.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxViewMode.Location = new System.Drawing.Point(851, 680);
            this.comboBoxViewMode.Name = "comboBoxViewMode";
            this.comboBoxViewMode.Size = new System.Drawing.Size(158, 24);
            this.comboBoxViewMode.TabIndex = 54;
            this.comboBoxViewMode.SelectedIndexChanged += new System.EventHandler(this.OnComboboxViewMode_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(36, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(368, 19);
            this.label4.TabIndex = 75;
            this.label4.Text = "開始時刻（空白状態でリレー累計で扱われます）";
            // 
            // viewStartTime
            // 
            this.viewStartTime.Location = new System.Drawing.Point(364, 38);
            this.viewStartTime.Name = "viewStartTime";
            this.viewStartTime.Size = new System.Drawing.Size(94, 20);
            this.viewStartTime.TabIndex = 74;
            this.viewStartTime.Text = "0\'";
            this.viewStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // viewRoundmei
            // 
            this.viewRoundmei.Font = new System.Drawing.Font("ＭＳ ゴシック", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewRoundmei.Location = new System.Drawing.Point(154, 38);
            this.viewRoundmei.Name = "viewRoundmei";
            this.viewRoundmei.Size = new System.Drawing.Size(178, 20);
            this.viewRoundmei.TabIndex = 73;
            this.viewRoundmei.Text = "男子走高跳";
            // 
            // viewKyogimei
            // 
            this.viewKyogimei.Font = new System.Drawing.Font("ＭＳ ゴシック", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewKyogimei.Location = new System.Drawing.Point(4, 38);
            this.viewKyogimei.Name = "viewKyogimei";
            this.viewKyogimei.Size = new System.Drawing.Size(150, 20);
            this.viewKyogimei.TabIndex = 72;
            this.viewKyogimei.Text = "陸上-24";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(154, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 19);
            this.label2.TabIndex = 71;
            this.label2.Text = "種目";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(4, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 19);
            this.label1.TabIndex = 70;
            this.label1.Text = "競技";
            // 
            // buttonTimeChange
            // 
            this.buttonTimeChange.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTimeChange.Location = new System.Drawing.Point(764, 37);
            this.buttonTimeChange.Name = "buttonTimeChange";
            this.buttonTimeChange.Size = new System.Drawing.Size(94, 24);
            this.buttonTimeChange.TabIndex = 69;
            this.buttonTimeChange.Text = "開始補正";
            this.buttonTimeChange.UseVisualStyleBackColor = true;
            this.buttonTimeChange.Click += new System.EventHandler(this.OnButtonChangeTime_Click);
            // 
            // buttonRekidai
            // 
            this.buttonRekidai.Location = new System.Drawing.Point(873, 37);
            this.buttonRekidai.Name = "buttonRekidai";
            this.buttonRekidai.Size = new System.Drawing.Size(136, 24);
            this.buttonRekidai.TabIndex = 68;
            this.buttonRekidai.Text = "レキダイ記録";
            this.buttonRekidai.UseVisualStyleBackColor = true;
            this.buttonRekidai.Click += new System.EventHandler(this.OnButtonRekidai_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(749, 680);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 19);
            this.label3.TabIndex = 53;
            this.label3.Text = "表示モード";
            // 
            // inputNumber
            // 
            this.inputNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inputNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputNumber.Location = new System.Drawing.Point(90, 678);
            this.inputNumber.Name = "inputNumber";
            this.inputNumber.Size = new System.Drawing.Size(93, 26);
            this.inputNumber.TabIndex = 51;
            this.inputNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNumber.Location = new System.Drawing.Point(7, 682);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(79, 19);
            this.labelNumber.TabIndex = 50;
            this.labelNumber.Text = "チーム番号";
            // 
            // buttonInputRecord
            // 
            this.buttonInputRecord.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInputRecord.Location = new System.Drawing.Point(189, 674);
            this.buttonInputRecord.Name = "buttonInputRecord";
            this.buttonInputRecord.Size = new System.Drawing.Size(160, 36);
            this.buttonInputRecord.TabIndex = 57;
            this.buttonInputRecord.Text = "記録入力";
            this.buttonInputRecord.UseVisualStyleBackColor = true;
            this.buttonInputRecord.Click += new System.EventHandler(this.ButtonInputRecord_Click);
            // 
            // buttonDeleteRecord
            // 
            this.buttonDeleteRecord.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDeleteRecord.Location = new System.Drawing.Point(526, 674);
            this.buttonDeleteRecord.Name = "buttonDeleteRecord";
            this.buttonDeleteRecord.Size = new System.Drawing.Size(86, 36);
            this.buttonDeleteRecord.TabIndex = 59;
            this.buttonDeleteRecord.Text = "記録削除";
            this.buttonDeleteRecord.UseVisualStyleBackColor = true;
            this.buttonDeleteRecord.Click += new System.EventHandler(this.OnButtonDeleteRecord_Click);
            // 
            // buttonEditRecord
            // 
            this.buttonEditRecord.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonEditRecord.Location = new System.Drawing.Point(365, 674);
            this.buttonEditRecord.Name = "buttonEditRecord";
            this.buttonEditRecord.Size = new System.Drawing.Size(160, 36);
            this.buttonEditRecord.TabIndex = 58;
            this.buttonEditRecord.Text = "記録修正";
            this.buttonEditRecord.UseVisualStyleBackColor = true;
            this.buttonEditRecord.Click += new System.EventHandler(this.ButtonEditRecord_Click);
            // 
            // buttonRollCall
            // 
            this.buttonRollCall.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRollCall.Location = new System.Drawing.Point(630, 674);
            this.buttonRollCall.Name = "buttonRollCall";
            this.buttonRollCall.Size = new System.Drawing.Size(90, 36);
            this.buttonRollCall.TabIndex = 60;
            this.buttonRollCall.Text = "出欠";
            this.buttonRollCall.UseVisualStyleBackColor = true;
            this.buttonRollCall.Click += new System.EventHandler(this.ButtonRollCall_Click);
            // 
            // buttonComment
            // 
            this.buttonComment.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonComment.Location = new System.Drawing.Point(720, 674);
            this.buttonComment.Name = "buttonComment";
            this.buttonComment.Size = new System.Drawing.Size(118, 36);
            this.buttonComment.TabIndex = 61;
            this.buttonComment.Text = "コメント";
            this.buttonComment.UseVisualStyleBackColor = true;
            this.buttonComment.Click += new System.EventHandler(this.ButtonComment_Click);
            // 
            // panelIntegrate
            // 
            this.panelIntegrate.BackColor = System.Drawing.Color.White;
            this.panelIntegrate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelIntegrate.Controls.Add(this.dataGridIntegrate);
            this.panelIntegrate.Location = new System.Drawing.Point(8, 470);
            this.panelIntegrate.Name = "panelIntegrate";
            this.panelIntegrate.Size = new System.Drawing.Size(1008, 200);
            this.panelIntegrate.TabIndex = 56;
            // 
            // dataGridIntegrate
            // 
            this.dataGridIntegrate.AllowUserToAddRows = false;
            this.dataGridIntegrate.AllowUserToDeleteRows = false;
            this.dataGridIntegrate.AllowUserToResizeColumns = false;
            this.dataGridIntegrate.AllowUserToResizeRows = false;
            this.dataGridIntegrate.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.dataGridIntegrate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.synthesis_team_kana,
            this.synthesis_kana_teammei,
            this.synthesis_juni,
            this.Column2,
            this.synthesis_comment,
            this.Column1,
            this.Column3});
            this.dataGridIntegrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridIntegrate.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F);
            this.dataGridIntegrate.Location = new System.Drawing.Point(0, 0);
            this.dataGridIntegrate.Name = "dataGridIntegrate";
            this.dataGridIntegrate.ReadOnly = true;
            this.dataGridIntegrate.RowHeadersVisible = false;
            this.dataGridIntegrate.RowTemplate.Height = 21;
            this.dataGridIntegrate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridIntegrate.Size = new System.Drawing.Size(1006, 198);
            this.dataGridIntegrate.TabIndex = 2;
            this.dataGridIntegrate.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnDataGridIntegrate_CellDoubleClick);
            // 
            // synthesis_team_kana
            // 
            this.synthesis_team_kana.DataPropertyName = "TEAMNO";
            this.synthesis_team_kana.HeaderText = "チーム";
            this.synthesis_team_kana.Name = "synthesis_team_kana";
            this.synthesis_team_kana.ReadOnly = true;
            this.synthesis_team_kana.Width = 72;
            // 
            // synthesis_kana_teammei
            // 
            this.synthesis_kana_teammei.DataPropertyName = "SOUGOU_TEAMMEI";
            this.synthesis_kana_teammei.HeaderText = "チーム";
            this.synthesis_kana_teammei.Name = "synthesis_kana_teammei";
            this.synthesis_kana_teammei.ReadOnly = true;
            this.synthesis_kana_teammei.Width = 192;
            // 
            // synthesis_juni
            // 
            this.synthesis_juni.DataPropertyName = "SOUGOU_CHAKUJUNI";
            this.synthesis_juni.HeaderText = "リレー累計順位";
            this.synthesis_juni.Name = "synthesis_juni";
            this.synthesis_juni.ReadOnly = true;
            this.synthesis_juni.Width = 104;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "RKRUIKEITIME";
            this.Column2.HeaderText = "リレー累計時間";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 120;
            // 
            // synthesis_comment
            // 
            this.synthesis_comment.DataPropertyName = "COMMENT";
            this.synthesis_comment.HeaderText = "備考";
            this.synthesis_comment.Name = "synthesis_comment";
            this.synthesis_comment.ReadOnly = true;
            this.synthesis_comment.Width = 112;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "YORYOSA_TIME";
            this.Column1.HeaderText = "予量差";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "YORYOSA_JYUNI";
            this.Column3.HeaderText = "予量差";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 80;
            // 
            // panelSection
            // 
            this.panelSection.BackColor = System.Drawing.Color.White;
            this.panelSection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSection.Controls.Add(this.dataGridLap);
            this.panelSection.Controls.Add(this.dataGridSection);
            this.panelSection.Location = new System.Drawing.Point(8, 62);
            this.panelSection.Name = "panelSection";
            this.panelSection.Size = new System.Drawing.Size(1008, 404);
            this.panelSection.TabIndex = 55;
            // 
            // dataGridLap
            // 
            this.dataGridLap.AllowUserToAddRows = false;
            this.dataGridLap.AllowUserToDeleteRows = false;
            this.dataGridLap.AllowUserToResizeColumns = false;
            this.dataGridLap.AllowUserToResizeRows = false;
            this.dataGridLap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridLap.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.dataGridLap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridLap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sectionname,
            this.section_status});
            this.dataGridLap.Dock = System.Windows.Forms.DockStyle.Right;
            this.dataGridLap.Location = new System.Drawing.Point(811, 0);
            this.dataGridLap.MultiSelect = false;
            this.dataGridLap.Name = "dataGridLap";
            this.dataGridLap.ReadOnly = true;
            this.dataGridLap.RowHeadersVisible = false;
            this.dataGridLap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridLap.Size = new System.Drawing.Size(195, 402);
            this.dataGridLap.TabIndex = 1;
            // 
            // buttonAdvancing
            // 
            this.buttonAdvancing.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAdvancing.Location = new System.Drawing.Point(845, 10);
            this.buttonAdvancing.Name = "buttonAdvancing";
            this.buttonAdvancing.Size = new System.Drawing.Size(164, 48);
            this.buttonAdvancing.TabIndex = 53;
            this.buttonAdvancing.Text = "中継所経過入力";
            this.buttonAdvancing.UseVisualStyleBackColor = true;
            this.buttonAdvancing.Click += new System.EventHandler(this.OnButtonAdvancing_Click);
            // 
            // dataGridSection
            // 
            this.dataGridSection.AllowUserToAddRows = false;
            this.dataGridSection.AllowUserToDeleteRows = false;
            this.dataGridSection.AllowUserToResizeColumns = false;
            this.dataGridSection.AllowUserToResizeRows = false;
            this.dataGridSection.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridSection.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.dataGridSection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridSection.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.section_teamno,
            this.section_kana_teamname,
            this.section_kana_kyogisyaname,
            this.section_tukajyuni,
            this.section_tukatime,
            this.section_tukakirokujyuni,
            this.section_tukakiroku,
            this.section_kukanjyuni,
            this.section_kukankiroku,
            this.section_kuriage,
            this.section_comment,
            this.section_bikou});
            this.dataGridSection.Location = new System.Drawing.Point(0, 0);
            this.dataGridSection.MultiSelect = false;
            this.dataGridSection.Name = "dataGridSection";
            this.dataGridSection.ReadOnly = true;
            this.dataGridSection.RowHeadersVisible = false;
            this.dataGridSection.RowTemplate.Height = 21;
            this.dataGridSection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridSection.Size = new System.Drawing.Size(1004, 400);
            this.dataGridSection.TabIndex = 0;
            this.dataGridSection.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.OnSectionRightSortCompare);
            this.dataGridSection.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnSectionLeftDoubleClick);
            this.dataGridSection.Sorted += new System.EventHandler(this.OnSectionRightSorted);
            // 
            // section_teamno
            // 
            this.section_teamno.DataPropertyName = "TEAMNO";
            this.section_teamno.HeaderText = "チーム";
            this.section_teamno.Name = "section_teamno";
            this.section_teamno.ReadOnly = true;
            this.section_teamno.Width = 72;
            // 
            // section_kana_teamname
            // 
            this.section_kana_teamname.DataPropertyName = "KANA_TEAMNAME";
            this.section_kana_teamname.HeaderText = "チーム名";
            this.section_kana_teamname.Name = "section_kana_teamname";
            this.section_kana_teamname.ReadOnly = true;
            this.section_kana_teamname.Width = 192;
            // 
            // section_kana_kyogisyaname
            // 
            this.section_kana_kyogisyaname.DataPropertyName = "KANA_NAME";
            this.section_kana_kyogisyaname.HeaderText = "区間者名";
            this.section_kana_kyogisyaname.Name = "section_kana_kyogisyaname";
            this.section_kana_kyogisyaname.ReadOnly = true;
            this.section_kana_kyogisyaname.Width = 144;
            // 
            // section_tukajyuni
            // 
            this.section_tukajyuni.DataPropertyName = "TUKAJYUNI";
            this.section_tukajyuni.HeaderText = "通過順";
            this.section_tukajyuni.Name = "section_tukajyuni";
            this.section_tukajyuni.ReadOnly = true;
            this.section_tukajyuni.Width = 80;
            // 
            // section_tukatime
            // 
            this.section_tukatime.DataPropertyName = "TUKATIME";
            dataGridViewCellStyle1.Format = "N1";
            dataGridViewCellStyle1.NullValue = null;
            this.section_tukatime.DefaultCellStyle = dataGridViewCellStyle1;
            this.section_tukatime.HeaderText = "通過時刻";
            this.section_tukatime.Name = "section_tukatime";
            this.section_tukatime.ReadOnly = true;
            this.section_tukatime.Width = 112;
            // 
            // section_tukakirokujyuni
            // 
            this.section_tukakirokujyuni.DataPropertyName = "TUKAKIROKUJYUNI";
            this.section_tukakirokujyuni.HeaderText = "通過記録順位";
            this.section_tukakirokujyuni.Name = "section_tukakirokujyuni";
            this.section_tukakirokujyuni.ReadOnly = true;
            this.section_tukakirokujyuni.Width = 120;
            // 
            // section_tukakiroku
            // 
            this.section_tukakiroku.DataPropertyName = "TUKAKIROKU";
            dataGridViewCellStyle2.Format = "N1";
            dataGridViewCellStyle2.NullValue = null;
            this.section_tukakiroku.DefaultCellStyle = dataGridViewCellStyle2;
            this.section_tukakiroku.HeaderText = "通過記録";
            this.section_tukakiroku.Name = "section_tukakiroku";
            this.section_tukakiroku.ReadOnly = true;
            this.section_tukakiroku.Width = 120;
            // 
            // section_kukanjyuni
            // 
            this.section_kukanjyuni.DataPropertyName = "KUKANJYUNI";
            this.section_kukanjyuni.HeaderText = "区間順位";
            this.section_kukanjyuni.Name = "section_kukanjyuni";
            this.section_kukanjyuni.ReadOnly = true;
            this.section_kukanjyuni.Width = 96;
            // 
            // section_kukankiroku
            // 
            this.section_kukankiroku.DataPropertyName = "KUKANKIROKU";
            dataGridViewCellStyle3.Format = "N1";
            dataGridViewCellStyle3.NullValue = null;
            this.section_kukankiroku.DefaultCellStyle = dataGridViewCellStyle3;
            this.section_kukankiroku.HeaderText = "区間記録";
            this.section_kukankiroku.Name = "section_kukankiroku";
            this.section_kukankiroku.ReadOnly = true;
            this.section_kukankiroku.Width = 96;
            // 
            // section_kuriage
            // 
            this.section_kuriage.DataPropertyName = "KURIAGE";
            dataGridViewCellStyle4.Format = "N1";
            dataGridViewCellStyle4.NullValue = null;
            this.section_kuriage.DefaultCellStyle = dataGridViewCellStyle4;
            this.section_kuriage.HeaderText = "繰上げ";
            this.section_kuriage.Name = "section_kuriage";
            this.section_kuriage.ReadOnly = true;
            this.section_kuriage.Width = 80;
            // 
            // section_comment
            // 
            this.section_comment.DataPropertyName = "COMMENT";
            this.section_comment.HeaderText = "備考";
            this.section_comment.Name = "section_comment";
            this.section_comment.ReadOnly = true;
            this.section_comment.Width = 112;
            // 
            // section_bikou
            // 
            this.section_bikou.DataPropertyName = "bikou";
            this.section_bikou.HeaderText = "備考";
            this.section_bikou.Name = "section_bikou";
            this.section_bikou.ReadOnly = true;
            this.section_bikou.Width = 80;
            // 
            // buttonEditOrder
            // 
            this.buttonEditOrder.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonEditOrder.Location = new System.Drawing.Point(44, 674);
            this.buttonEditOrder.Name = "buttonEditOrder";
            this.buttonEditOrder.Size = new System.Drawing.Size(92, 36);
            this.buttonEditOrder.TabIndex = 56;
            this.buttonEditOrder.Text = "訂正";
            this.buttonEditOrder.UseVisualStyleBackColor = true;
            this.buttonEditOrder.Click += new System.EventHandler(this.OnButtonEditOrder_Click);
            // 
            // sectionname
            // 
            this.sectionname.DataPropertyName = "YUKOU";
            this.sectionname.HeaderText = "中継所";
            this.sectionname.Name = "sectionname";
            this.sectionname.ReadOnly = true;
            this.sectionname.Width = 64;
            // 
            // section_status
            // 
            this.section_status.DataPropertyName = "KYOGIFLG";
            this.section_status.HeaderText = "確定";
            this.section_status.Name = "section_status";
            this.section_status.ReadOnly = true;
            this.section_status.Width = 56;
            // 
            // lblStartHosei
            // 
            this.lblStartHosei.AutoSize = true;
            this.lblStartHosei.ForeColor = System.Drawing.Color.Red;
            this.lblStartHosei.Location = new System.Drawing.Point(361, 39);
            this.lblStartHosei.Name = "lblStartHosei";
            this.lblStartHosei.Size = new System.Drawing.Size(41, 12);
            this.lblStartHosei.TabIndex = 55;
            this.lblStartHosei.Text = "*開始補正";
            this.ttpHoseiInfo.SetToolTip(this.lblStartHosei, "全チームの通過時刻、通過記録に対して\r\n補正値がプラスされます。\r\n");
            // 
            // ttpHoseiInfo
            // 
            this.ttpHoseiInfo.InitialDelay = 0;
            // 
            // CM05100
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.panel1);
            this.Name = "CM05100";
            this.Size = new System.Drawing.Size(1024, 738);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelIntegrate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIntegrate)).EndInit();
            this.panelSection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSection)).EndInit();
            this.ResumeLayout(false);

        }
#endif
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label viewStartTime;
        private System.Windows.Forms.Label viewRoundmei;
        private System.Windows.Forms.Label viewKyogimei;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonTimeChange;
        private System.Windows.Forms.Button buttonRekidai;
        private System.Windows.Forms.ComboBox comboBoxViewMode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox inputNumber;
        private System.Windows.Forms.Label labelNumber;
        private System.Windows.Forms.Button buttonInputRecord;
        private System.Windows.Forms.Button buttonDeleteRecord;
        private System.Windows.Forms.Button buttonEditRecord;
        private System.Windows.Forms.Button buttonRollCall;
        private System.Windows.Forms.Button buttonComment;
        private System.Windows.Forms.Panel panelIntegrate;
        private System.Windows.Forms.DataGridView dataGridIntegrate;
        private System.Windows.Forms.Panel panelSection;
        private System.Windows.Forms.DataGridView dataGridLap;
        private System.Windows.Forms.Button buttonAdvancing;
        private System.Windows.Forms.DataGridView dataGridSection;
        private System.Windows.Forms.Button buttonEditOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn synthesis_team_kana;
        private System.Windows.Forms.DataGridViewTextBoxColumn synthesis_kana_teammei;
        private System.Windows.Forms.DataGridViewTextBoxColumn synthesis_juni;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn synthesis_comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn sectionname;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_status;
        private System.Windows.Forms.Label lblStartHosei;
        private System.Windows.Forms.ToolTip ttpHoseiInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_teamno;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_kana_teamname;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_kana_kyogisyaname;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_tukajyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_tukatime;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_tukakirokujyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_tukakiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_kukanjyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_kukankiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_kuriage;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn section_bikou;
    }
}
