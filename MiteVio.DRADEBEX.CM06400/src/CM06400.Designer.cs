namespace MiteVio.DRADEBEX.CM06400
{
    partial class CM06400
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary> 
        /// デザイナのサポートに必要なメソッドです。 
        /// このメソッドの内容をコード エディタで変更しないでください。 
        /// </summary> 
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.viewKumi = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.viewKyogimei = new System.Windows.Forms.Label();
            this.viewTukakiroku = new System.Windows.Forms.Label();
            this.viewRoundmei = new System.Windows.Forms.Label();
            this.panelState = new System.Windows.Forms.Panel();
            this.viewStatus = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxViewMode = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dataGridMain = new System.Windows.Forms.DataGridView();
            this.colKyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisya = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxJumpOff = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.viewPage = new System.Windows.Forms.Label();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPre = new System.Windows.Forms.Button();
            this.radioButtonJyuni = new System.Windows.Forms.RadioButton();
            this.radioButtonLane = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRanking = new System.Windows.Forms.Button();
            this.buttonPlus = new System.Windows.Forms.Button();
            this.lblTitle_Sankaten = new System.Windows.Forms.Label();
            this.lblTitle_Kagenchi = new System.Windows.Forms.Label();
            this.lblSankaten = new System.Windows.Forms.Label();
            this.lblKagenchi = new System.Windows.Forms.Label();
            this.lblNumberOfAbsentees = new System.Windows.Forms.Label();
            this.lblAbsenteesTitle = new System.Windows.Forms.Label();
            this.lblNumberOfParticipants = new System.Windows.Forms.Label();
            this.lblParticipantsTitle = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panelState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(197,248,199);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.viewKumi);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.viewKyogimei);
            this.panel2.Controls.Add(this.viewTukakiroku);
            this.panel2.Controls.Add(this.viewRoundmei);
            this.panel2.Controls.Add(this.panelState);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.panel2.Location = new System.Drawing.Point(8, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1001, 36);
            this.panel2.TabIndex = 47;
            // 
            // viewKumi
            // 
            this.viewKumi.AutoEllipsis = true;
            this.viewKumi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewKumi.ForeColor = System.Drawing.Color.Navy;
            this.viewKumi.Location = new System.Drawing.Point(527, 8);
            this.viewKumi.Name = "viewKumi";
            this.viewKumi.Size = new System.Drawing.Size(148, 16);
            this.viewKumi.TabIndex = 7;
            this.viewKumi.Text = "ああああああああああ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(502, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 16);
            this.label8.TabIndex = 6;
            this.label8.Text = "組：";
            // 
            // viewKyogimei
            // 
            this.viewKyogimei.AutoEllipsis = true;
            this.viewKyogimei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewKyogimei.ForeColor = System.Drawing.Color.Navy;
            this.viewKyogimei.Location = new System.Drawing.Point(60, 8);
            this.viewKyogimei.Name = "viewKyogimei";
            this.viewKyogimei.Size = new System.Drawing.Size(255, 16);
            this.viewKyogimei.TabIndex = 2;
            this.viewKyogimei.Text = "あああああああああああああああああ";
            // 
            // viewTukakiroku
            // 
            this.viewTukakiroku.AutoSize = true;
            this.viewTukakiroku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewTukakiroku.ForeColor = System.Drawing.Color.Navy;
            this.viewTukakiroku.Location = new System.Drawing.Point(743, 8);
            this.viewTukakiroku.Name = "viewTukakiroku";
            this.viewTukakiroku.Size = new System.Drawing.Size(66, 16);
            this.viewTukakiroku.TabIndex = 7;
            this.viewTukakiroku.Text = "999m99";
            // 
            // viewRoundmei
            // 
            this.viewRoundmei.AutoEllipsis = true;
            this.viewRoundmei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewRoundmei.ForeColor = System.Drawing.Color.Navy;
            this.viewRoundmei.Location = new System.Drawing.Point(386, 8);
            this.viewRoundmei.Name = "viewRoundmei";
            this.viewRoundmei.Size = new System.Drawing.Size(121, 16);
            this.viewRoundmei.TabIndex = 3;
            this.viewRoundmei.Text = "ああああああああ";
            // 
            // panelState
            // 
            this.panelState.Controls.Add(this.viewStatus);
            this.panelState.Controls.Add(this.label4);
            this.panelState.Location = new System.Drawing.Point(809, -2);
            this.panelState.Name = "panelState";
            this.panelState.Size = new System.Drawing.Size(188, 36);
            this.panelState.TabIndex = 9;
            // 
            // viewStatus
            // 
            this.viewStatus.AutoSize = true;
            this.viewStatus.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewStatus.ForeColor = System.Drawing.Color.Navy;
            this.viewStatus.Location = new System.Drawing.Point(79, 10);
            this.viewStatus.Name = "viewStatus";
            this.viewStatus.Size = new System.Drawing.Size(82, 16);
            this.viewStatus.TabIndex = 1;
            this.viewStatus.Text = "RC入力中";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "ステータス：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(671, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 16);
            this.label7.TabIndex = 6;
            this.label7.Text = "通過記録：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(330, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "ラウンド：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "競技名：";
            // 
            // comboBoxViewMode
            // 
            this.comboBoxViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewMode.FormattingEnabled = true;
            this.comboBoxViewMode.Location = new System.Drawing.Point(51, 54);
            this.comboBoxViewMode.Name = "comboBoxViewMode";
            this.comboBoxViewMode.Size = new System.Drawing.Size(140, 23);
            this.comboBoxViewMode.TabIndex = 57;
            this.comboBoxViewMode.TabStop = false;
            this.comboBoxViewMode.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedComboBoxViewMode);
            this.comboBoxViewMode.DropDownClosed += new System.EventHandler(this.comboBoxViewMode_DropDownClosed);
            this.comboBoxViewMode.DropDown += new System.EventHandler(this.comboBoxViewMode_DropDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 15);
            this.label6.TabIndex = 56;
            this.label6.Text = "表示";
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
            this.colLane,
            this.colNumber,
            this.colKyogisya,
            this.colSyozoku,
            this.colKiroku,
            this.colJyuni,
            this.colTokuten,
            this.colComment,
            this.colBiko});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridMain.Location = new System.Drawing.Point(8, 83);
            this.dataGridMain.MultiSelect = false;
            this.dataGridMain.Name = "dataGridMain";
            this.dataGridMain.ReadOnly = true;
            this.dataGridMain.RowHeadersVisible = false;
            this.dataGridMain.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridMain.RowTemplate.Height = 41;
            this.dataGridMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridMain.Size = new System.Drawing.Size(1001, 528);
            this.dataGridMain.TabIndex = 58;
            this.dataGridMain.TabStop = false;
            this.dataGridMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridMain);
            this.dataGridMain.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.dataGridMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownDataGridMain);
            this.dataGridMain.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.dataGridMain.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridMain);
            // 
            // colKyogisyano
            // 
            this.colKyogisyano.Frozen = true;
            this.colKyogisyano.HeaderText = "競技者No";
            this.colKyogisyano.Name = "colKyogisyano";
            this.colKyogisyano.ReadOnly = true;
            this.colKyogisyano.Visible = false;
            // 
            // colLane
            // 
            this.colLane.Frozen = true;
            this.colLane.HeaderText = "試技";
            this.colLane.Name = "colLane";
            this.colLane.ReadOnly = true;
            this.colLane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLane.Width = 65;
            // 
            // colNumber
            // 
            this.colNumber.Frozen = true;
            this.colNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colNumber.Name = "colNumber";
            this.colNumber.ReadOnly = true;
            this.colNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNumber.Width = 65;
            // 
            // colKyogisya
            // 
            this.colKyogisya.Frozen = true;
            this.colKyogisya.HeaderText = "ｶﾅ\n競技者名";
            this.colKyogisya.Name = "colKyogisya";
            this.colKyogisya.ReadOnly = true;
            this.colKyogisya.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSyozoku
            // 
            this.colSyozoku.Frozen = true;
            this.colSyozoku.HeaderText = "所属\n所属地";
            this.colSyozoku.Name = "colSyozoku";
            this.colSyozoku.ReadOnly = true;
            this.colSyozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSyozoku.Width = 105;
            // 
            // colKiroku
            // 
            this.colKiroku.HeaderText = "記録";
            this.colKiroku.Name = "colKiroku";
            this.colKiroku.ReadOnly = true;
            this.colKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKiroku.Width = 70;
            // 
            // colJyuni
            // 
            this.colJyuni.HeaderText = "順位";
            this.colJyuni.Name = "colJyuni";
            this.colJyuni.ReadOnly = true;
            this.colJyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colJyuni.Width = 65;
            // 
            // colTokuten
            // 
            this.colTokuten.HeaderText = "得点";
            this.colTokuten.Name = "colTokuten";
            this.colTokuten.ReadOnly = true;
            this.colTokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTokuten.Visible = false;
            this.colTokuten.Width = 70;
            // 
            // colComment
            // 
            this.colComment.HeaderText = "ｺﾒﾝﾄ";
            this.colComment.Name = "colComment";
            this.colComment.ReadOnly = true;
            this.colComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBiko
            // 
            this.colBiko.HeaderText = "備考";
            this.colBiko.Name = "colBiko";
            this.colBiko.ReadOnly = true;
            this.colBiko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // textBoxJumpOff
            // 
            this.textBoxJumpOff.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxJumpOff.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Both;
            this.textBoxJumpOff.Location = new System.Drawing.Point(613, 617);
            this.textBoxJumpOff.Name = "textBoxJumpOff";
            this.textBoxJumpOff.Size = new System.Drawing.Size(46, 22);
            this.textBoxJumpOff.TabIndex = 64;
            this.textBoxJumpOff.TabStop = false;
            this.textBoxJumpOff.Visible = false;
            // 
            // viewPage
            // 
            this.viewPage.AutoSize = true;
            this.viewPage.Location = new System.Drawing.Point(875, 620);
            this.viewPage.Name = "viewPage";
            this.viewPage.Size = new System.Drawing.Size(47, 15);
            this.viewPage.TabIndex = 67;
            this.viewPage.Text = "nn/nn";
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(929, 617);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(80, 25);
            this.buttonNext.TabIndex = 66;
            this.buttonNext.TabStop = false;
            this.buttonNext.Text = "次組";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.OnClickButtonNext);
            // 
            // buttonPre
            // 
            this.buttonPre.Location = new System.Drawing.Point(789, 617);
            this.buttonPre.Name = "buttonPre";
            this.buttonPre.Size = new System.Drawing.Size(80, 25);
            this.buttonPre.TabIndex = 65;
            this.buttonPre.TabStop = false;
            this.buttonPre.Text = "前組";
            this.buttonPre.UseVisualStyleBackColor = true;
            this.buttonPre.Click += new System.EventHandler(this.OnClickButtonPre);
            // 
            // radioButtonJyuni
            // 
            this.radioButtonJyuni.AutoSize = true;
            this.radioButtonJyuni.Location = new System.Drawing.Point(284, 55);
            this.radioButtonJyuni.Name = "radioButtonJyuni";
            this.radioButtonJyuni.Size = new System.Drawing.Size(55, 19);
            this.radioButtonJyuni.TabIndex = 69;
            this.radioButtonJyuni.Text = "順位";
            this.radioButtonJyuni.UseVisualStyleBackColor = true;
            this.radioButtonJyuni.CheckedChanged += new System.EventHandler(this.OnCheckedChangedRadioButton);
            // 
            // radioButtonLane
            // 
            this.radioButtonLane.AutoSize = true;
            this.radioButtonLane.Checked = true;
            this.radioButtonLane.Location = new System.Drawing.Point(208, 55);
            this.radioButtonLane.Name = "radioButtonLane";
            this.radioButtonLane.Size = new System.Drawing.Size(70, 19);
            this.radioButtonLane.TabIndex = 68;
            this.radioButtonLane.TabStop = true;
            this.radioButtonLane.Text = "試技順";
            this.radioButtonLane.UseVisualStyleBackColor = true;
            this.radioButtonLane.CheckedChanged += new System.EventHandler(this.OnCheckedChangedRadioButton);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(800, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 80;
            this.label1.Text = "表示";
            // 
            // buttonRanking
            // 
            this.buttonRanking.Location = new System.Drawing.Point(929, 52);
            this.buttonRanking.Name = "buttonRanking";
            this.buttonRanking.Size = new System.Drawing.Size(80, 25);
            this.buttonRanking.TabIndex = 79;
            this.buttonRanking.TabStop = false;
            this.buttonRanking.Text = "ランキング";
            this.buttonRanking.UseVisualStyleBackColor = true;
            this.buttonRanking.Click += new System.EventHandler(this.OnClickButtonRanking);
            // 
            // buttonPlus
            // 
            this.buttonPlus.Location = new System.Drawing.Point(843, 52);
            this.buttonPlus.Name = "buttonPlus";
            this.buttonPlus.Size = new System.Drawing.Size(80, 25);
            this.buttonPlus.TabIndex = 78;
            this.buttonPlus.TabStop = false;
            this.buttonPlus.Text = "進出者";
            this.buttonPlus.UseVisualStyleBackColor = true;
            this.buttonPlus.Click += new System.EventHandler(this.OnClickButtonPlus);
            // 
            // lblTitle_Sankaten
            // 
            this.lblTitle_Sankaten.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle_Sankaten.ForeColor = System.Drawing.Color.Navy;
            this.lblTitle_Sankaten.Location = new System.Drawing.Point(695, 59);
            this.lblTitle_Sankaten.Name = "lblTitle_Sankaten";
            this.lblTitle_Sankaten.Size = new System.Drawing.Size(55, 18);
            this.lblTitle_Sankaten.TabIndex = 85;
            this.lblTitle_Sankaten.Text = "参加点：";
            this.lblTitle_Sankaten.Visible = false;
            // 
            // lblTitle_Kagenchi
            // 
            this.lblTitle_Kagenchi.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle_Kagenchi.ForeColor = System.Drawing.Color.Navy;
            this.lblTitle_Kagenchi.Location = new System.Drawing.Point(581, 59);
            this.lblTitle_Kagenchi.Name = "lblTitle_Kagenchi";
            this.lblTitle_Kagenchi.Size = new System.Drawing.Size(55, 19);
            this.lblTitle_Kagenchi.TabIndex = 84;
            this.lblTitle_Kagenchi.Text = "最低点：";
            this.lblTitle_Kagenchi.Visible = false;
            // 
            // lblSankaten
            // 
            this.lblSankaten.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSankaten.ForeColor = System.Drawing.Color.Navy;
            this.lblSankaten.Location = new System.Drawing.Point(750, 59);
            this.lblSankaten.Name = "lblSankaten";
            this.lblSankaten.Size = new System.Drawing.Size(52, 14);
            this.lblSankaten.TabIndex = 83;
            this.lblSankaten.Text = "999 点";
            this.lblSankaten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblSankaten.Visible = false;
            // 
            // lblKagenchi
            //
            this.lblKagenchi.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKagenchi.ForeColor = System.Drawing.Color.Navy;
            this.lblKagenchi.Location = new System.Drawing.Point(636, 59);
            this.lblKagenchi.Name = "lblKagenchi";
            this.lblKagenchi.Size = new System.Drawing.Size(59, 14);
            this.lblKagenchi.TabIndex = 82;
            this.lblKagenchi.Text = "999 点";
            this.lblKagenchi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblKagenchi.Visible = false;
            //
            // lblNumberOfAbsentees
            //
            this.lblNumberOfAbsentees.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNumberOfAbsentees.Location = new System.Drawing.Point(214, 619);
            this.lblNumberOfAbsentees.Name = "lblNumberOfAbsentees";
            this.lblNumberOfAbsentees.Size = new System.Drawing.Size(101, 21);
            this.lblNumberOfAbsentees.TabIndex = 101;
            //
            // lblAbsenteesTitle
            //
            this.lblAbsenteesTitle.AutoSize = true;
            this.lblAbsenteesTitle.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAbsenteesTitle.Location = new System.Drawing.Point(158, 619);
            this.lblAbsenteesTitle.Name = "lblAbsenteesTitle";
            this.lblAbsenteesTitle.Size = new System.Drawing.Size(63, 21);
            this.lblAbsenteesTitle.TabIndex = 100;
            this.lblAbsenteesTitle.Text = "欠場：";
            //
            // lblNumberOfParticipants
            //
            this.lblNumberOfParticipants.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNumberOfParticipants.Location = new System.Drawing.Point(69, 619);
            this.lblNumberOfParticipants.Name = "lblNumberOfParticipants";
            this.lblNumberOfParticipants.Size = new System.Drawing.Size(101, 21);
            this.lblNumberOfParticipants.TabIndex = 99;
            //
            // lblParticipantsTitle
            //
            this.lblParticipantsTitle.AutoSize = true;
            this.lblParticipantsTitle.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblParticipantsTitle.Location = new System.Drawing.Point(13, 619);
            this.lblParticipantsTitle.Name = "lblParticipantsTitle";
            this.lblParticipantsTitle.Size = new System.Drawing.Size(66, 21);
            this.lblParticipantsTitle.TabIndex = 98;
            this.lblParticipantsTitle.Text = "出場：";
            //
            // CM06400
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(231, 252, 232);
            this.Controls.Add(this.lblNumberOfAbsentees);
            this.Controls.Add(this.lblAbsenteesTitle);
            this.Controls.Add(this.lblNumberOfParticipants);
            this.Controls.Add(this.lblParticipantsTitle);
            this.Controls.Add(this.lblTitle_Sankaten);
            this.Controls.Add(this.lblTitle_Kagenchi);
            this.Controls.Add(this.lblSankaten);
            this.Controls.Add(this.lblKagenchi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonRanking);
            this.Controls.Add(this.buttonPlus);
            this.Controls.Add(this.radioButtonJyuni);
            this.Controls.Add(this.radioButtonLane);
            this.Controls.Add(this.viewPage);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonPre);
            this.Controls.Add(this.textBoxJumpOff);
            this.Controls.Add(this.dataGridMain);
            this.Controls.Add(this.comboBoxViewMode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "CM06400";
            this.Size = new System.Drawing.Size(1020, 652);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelState.ResumeLayout(false);
            this.panelState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label viewTukakiroku;
        private System.Windows.Forms.Label viewKumi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label viewRoundmei;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label viewKyogimei;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox comboBoxViewMode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dataGridMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLane;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKyogisya;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSyozoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBiko;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox textBoxJumpOff;
        private System.Windows.Forms.Label viewPage;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonPre;

        private System.Windows.Forms.Panel panelState;
        private System.Windows.Forms.Label viewStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButtonJyuni;
        private System.Windows.Forms.RadioButton radioButtonLane;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonRanking;
        private System.Windows.Forms.Button buttonPlus;
        private System.Windows.Forms.Label lblTitle_Sankaten;
        private System.Windows.Forms.Label lblTitle_Kagenchi;
        private System.Windows.Forms.Label lblSankaten;
        private System.Windows.Forms.Label lblKagenchi;
        private System.Windows.Forms.Label lblNumberOfParticipants;
        private System.Windows.Forms.Label lblParticipantsTitle;
        private System.Windows.Forms.Label lblNumberOfAbsentees;
        private System.Windows.Forms.Label lblAbsenteesTitle;
    }
}
