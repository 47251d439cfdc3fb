using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

namespace MiteVio.DRADEBEX.CM03000
{
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Builds the screen's controls. Setting TabStop false on every button keeps keyboard focus
        /// on the results grid, whose KeyDown and the control's KeyDown handle input.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTitle_Sankaten = new System.Windows.Forms.Label();
            this.lblTitle_Kagenchi = new System.Windows.Forms.Label();
            this.lblSankaten = new System.Windows.Forms.Label();
            this.lblKagenchi = new System.Windows.Forms.Label();
            this.lblRekidaiInf = new System.Windows.Forms.Label();
            this.lblRekidaiInf_Title = new System.Windows.Forms.Label();
            this.viewTukakiroku = new System.Windows.Forms.Label();
            this.viewKumi = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.viewRoundmei = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.viewKyogimei = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonRekidai = new System.Windows.Forms.Button();
            this.comboBoxViewMode = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonEditPoint = new System.Windows.Forms.Button();
            this.buttonEditJyuni = new System.Windows.Forms.Button();
            this.buttonEditKiroku = new System.Windows.Forms.Button();
            this.buttonDeleteKiroku = new System.Windows.Forms.Button();
            this.buttonRollCall = new System.Windows.Forms.Button();
            this.buttonInputComment = new System.Windows.Forms.Button();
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
            this.colShigiYuukouFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsMainGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiDeleteKiroku = new System.Windows.Forms.ToolStripMenuItem();
            this.panelDenko = new System.Windows.Forms.Panel();
            this.buttonF1 = new System.Windows.Forms.Button();
            this.buttonF5 = new System.Windows.Forms.Button();
            this.buttonF2 = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.buttonF3 = new System.Windows.Forms.Button();
            this.buttonF4 = new System.Windows.Forms.Button();
            this.buttonElectionJumpOff = new System.Windows.Forms.Button();
            this.buttonDeleteJumpOff = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxJumpOff = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.checkBoxBatchInput = new System.Windows.Forms.CheckBox();
            this.buttonAddSigi = new System.Windows.Forms.Button();
            this.buttonChangeSigi = new System.Windows.Forms.Button();
            this.buttonDeleteSigi = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelJumpOff = new System.Windows.Forms.Panel();
            this.labelTitleOfJumpOff = new System.Windows.Forms.Label();
            this.buttonSetTitleOfJumpOff = new System.Windows.Forms.Button();
            this.PanelSubDenko = new System.Windows.Forms.GroupBox();
            this.checkBoxDenkoAccess = new System.Windows.Forms.CheckBox();
            this.viewDenkoDeviceStatus = new System.Windows.Forms.Label();
            this.viewSubDenkoDeviceStatus = new System.Windows.Forms.Label();
            this.checkBoxSubDenkoAccess = new System.Windows.Forms.CheckBox();
            this.btnJyuniFurinaoshi = new System.Windows.Forms.Button();
            this.btnKiken = new System.Windows.Forms.Button();
            this.btnPass = new System.Windows.Forms.Button();
            this.chkIsInputSort = new System.Windows.Forms.CheckBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).BeginInit();
            this.cmsMainGrid.SuspendLayout();
            this.panelDenko.SuspendLayout();
            this.panelJumpOff.SuspendLayout();
            this.PanelSubDenko.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.lblTitle_Sankaten);
            this.panel2.Controls.Add(this.lblTitle_Kagenchi);
            this.panel2.Controls.Add(this.lblSankaten);
            this.panel2.Controls.Add(this.lblKagenchi);
            this.panel2.Controls.Add(this.lblRekidaiInf);
            this.panel2.Controls.Add(this.lblRekidaiInf_Title);
            this.panel2.Controls.Add(this.viewTukakiroku);
            this.panel2.Controls.Add(this.viewKumi);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.viewRoundmei);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.viewKyogimei);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.buttonRekidai);
            this.panel2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.panel2.Location = new System.Drawing.Point(8, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1001, 53);
            this.panel2.TabIndex = 46;
            // 
            // lblTitle_Sankaten
            // 
            this.lblTitle_Sankaten.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle_Sankaten.ForeColor = System.Drawing.Color.Navy;
            this.lblTitle_Sankaten.Location = new System.Drawing.Point(806, 33);
            this.lblTitle_Sankaten.Name = "lblTitle_Sankaten";
            this.lblTitle_Sankaten.Size = new System.Drawing.Size(55, 18);
            this.lblTitle_Sankaten.TabIndex = 32;
            this.lblTitle_Sankaten.Text = "参加点：";
            this.lblTitle_Sankaten.Visible = false;
            // 
            // lblTitle_Kagenchi
            // 
            this.lblTitle_Kagenchi.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle_Kagenchi.ForeColor = System.Drawing.Color.Navy;
            this.lblTitle_Kagenchi.Location = new System.Drawing.Point(692, 33);
            this.lblTitle_Kagenchi.Name = "lblTitle_Kagenchi";
            this.lblTitle_Kagenchi.Size = new System.Drawing.Size(55, 19);
            this.lblTitle_Kagenchi.TabIndex = 31;
            this.lblTitle_Kagenchi.Text = "最低点：";
            this.lblTitle_Kagenchi.Visible = false;
            // 
            // lblSankaten
            // 
            this.lblSankaten.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSankaten.ForeColor = System.Drawing.Color.Navy;
            this.lblSankaten.Location = new System.Drawing.Point(861, 33);
            this.lblSankaten.Name = "lblSankaten";
            this.lblSankaten.Size = new System.Drawing.Size(52, 14);
            this.lblSankaten.TabIndex = 30;
            this.lblSankaten.Text = "999 点";
            this.lblSankaten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblSankaten.Visible = false;
            // 
            // lblKagenchi
            // 
            this.lblKagenchi.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKagenchi.ForeColor = System.Drawing.Color.Navy;
            this.lblKagenchi.Location = new System.Drawing.Point(747, 33);
            this.lblKagenchi.Name = "lblKagenchi";
            this.lblKagenchi.Size = new System.Drawing.Size(59, 14);
            this.lblKagenchi.TabIndex = 29;
            this.lblKagenchi.Text = "999 点";
            this.lblKagenchi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblKagenchi.Visible = false;
            // 
            // lblRekidaiInf
            // 
            this.lblRekidaiInf.AutoSize = true;
            this.lblRekidaiInf.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRekidaiInf.ForeColor = System.Drawing.Color.Navy;
            this.lblRekidaiInf.Location = new System.Drawing.Point(84, 33);
            this.lblRekidaiInf.Name = "lblRekidaiInf";
            this.lblRekidaiInf.Size = new System.Drawing.Size(504, 13);
            this.lblRekidaiInf.TabIndex = 26;
            this.lblRekidaiInf.Text = "WR 999m99    GR 999m99    NR 999m99    =WR 999m99    =GR 999m99    =NR 999m99";
            // 
            // lblRekidaiInf_Title
            // 
            this.lblRekidaiInf_Title.AutoSize = true;
            this.lblRekidaiInf_Title.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRekidaiInf_Title.ForeColor = System.Drawing.Color.Black;
            this.lblRekidaiInf_Title.Location = new System.Drawing.Point(19, 33);
            this.lblRekidaiInf_Title.Name = "lblRekidaiInf_Title";
            this.lblRekidaiInf_Title.Size = new System.Drawing.Size(66, 13);
            this.lblRekidaiInf_Title.TabIndex = 25;
            this.lblRekidaiInf_Title.Text = "歴代記録：";
            // 
            // viewTukakiroku
            // 
            this.viewTukakiroku.AutoEllipsis = true;
            this.viewTukakiroku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewTukakiroku.ForeColor = System.Drawing.Color.Navy;
            this.viewTukakiroku.Location = new System.Drawing.Point(750, 8);
            this.viewTukakiroku.Name = "viewTukakiroku";
            this.viewTukakiroku.Size = new System.Drawing.Size(66, 16);
            this.viewTukakiroku.TabIndex = 7;
            this.viewTukakiroku.Text = "-";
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(677, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 16);
            this.label7.TabIndex = 6;
            this.label7.Text = "通過記録：";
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
            // buttonRekidai
            // 
            this.buttonRekidai.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRekidai.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonRekidai.Location = new System.Drawing.Point(915, 4);
            this.buttonRekidai.Name = "buttonRekidai";
            this.buttonRekidai.Size = new System.Drawing.Size(80, 42);
            this.buttonRekidai.TabIndex = 22;
            this.buttonRekidai.TabStop = false;
            this.buttonRekidai.Text = "歴代記録\r\n詳細";
            this.buttonRekidai.UseVisualStyleBackColor = true;
            this.buttonRekidai.Click += new System.EventHandler(this.OnClickButtonRekidai);
            // 
            // comboBoxViewMode
            // 
            this.comboBoxViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewMode.FormattingEnabled = true;
            this.comboBoxViewMode.Location = new System.Drawing.Point(46, 66);
            this.comboBoxViewMode.Name = "comboBoxViewMode";
            this.comboBoxViewMode.Size = new System.Drawing.Size(103, 23);
            this.comboBoxViewMode.TabIndex = 55;
            this.comboBoxViewMode.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 15);
            this.label6.TabIndex = 54;
            this.label6.Text = "表示";
            // 
            // buttonEditPoint
            // 
            this.buttonEditPoint.Location = new System.Drawing.Point(502, 65);
            this.buttonEditPoint.Name = "buttonEditPoint";
            this.buttonEditPoint.Size = new System.Drawing.Size(76, 25);
            this.buttonEditPoint.TabIndex = 52;
            this.buttonEditPoint.TabStop = false;
            this.buttonEditPoint.Text = "得点編集";
            this.buttonEditPoint.UseVisualStyleBackColor = true;
            this.buttonEditPoint.Click += new System.EventHandler(this.OnClickButtonEditPoint);
            // 
            // buttonEditJyuni
            // 
            this.buttonEditJyuni.Location = new System.Drawing.Point(425, 65);
            this.buttonEditJyuni.Name = "buttonEditJyuni";
            this.buttonEditJyuni.Size = new System.Drawing.Size(76, 25);
            this.buttonEditJyuni.TabIndex = 51;
            this.buttonEditJyuni.TabStop = false;
            this.buttonEditJyuni.Text = "順位編集";
            this.buttonEditJyuni.UseVisualStyleBackColor = true;
            this.buttonEditJyuni.Click += new System.EventHandler(this.OnClickButtonEditJyuni);
            // 
            // buttonEditKiroku
            // 
            this.buttonEditKiroku.Location = new System.Drawing.Point(271, 65);
            this.buttonEditKiroku.Name = "buttonEditKiroku";
            this.buttonEditKiroku.Size = new System.Drawing.Size(76, 25);
            this.buttonEditKiroku.TabIndex = 49;
            this.buttonEditKiroku.TabStop = false;
            this.buttonEditKiroku.Text = "記録編集";
            this.buttonEditKiroku.UseVisualStyleBackColor = true;
            this.buttonEditKiroku.Click += new System.EventHandler(this.OnClickButtonEditKiroku);
            // 
            // buttonDeleteKiroku
            // 
            this.buttonDeleteKiroku.Location = new System.Drawing.Point(348, 65);
            this.buttonDeleteKiroku.Name = "buttonDeleteKiroku";
            this.buttonDeleteKiroku.Size = new System.Drawing.Size(76, 25);
            this.buttonDeleteKiroku.TabIndex = CONST_SIGISU_LIMIT;
            this.buttonDeleteKiroku.TabStop = false;
            this.buttonDeleteKiroku.Text = "記録削除";
            this.buttonDeleteKiroku.UseVisualStyleBackColor = true;
            this.buttonDeleteKiroku.Click += new System.EventHandler(this.OnClickButtonDeleteKiroku);
            // 
            // buttonRollCall
            // 
            this.buttonRollCall.Location = new System.Drawing.Point(214, 65);
            this.buttonRollCall.Name = "buttonRollCall";
            this.buttonRollCall.Size = new System.Drawing.Size(56, 25);
            this.buttonRollCall.TabIndex = 48;
            this.buttonRollCall.TabStop = false;
            this.buttonRollCall.Text = "出/欠";
            this.buttonRollCall.UseVisualStyleBackColor = true;
            this.buttonRollCall.Click += new System.EventHandler(this.OnClickButtonRollCall);
            // 
            // buttonInputComment
            // 
            this.buttonInputComment.Location = new System.Drawing.Point(152, 65);
            this.buttonInputComment.Name = "buttonInputComment";
            this.buttonInputComment.Size = new System.Drawing.Size(61, 25);
            this.buttonInputComment.TabIndex = 47;
            this.buttonInputComment.TabStop = false;
            this.buttonInputComment.Text = "コメント";
            this.buttonInputComment.UseVisualStyleBackColor = true;
            this.buttonInputComment.Click += new System.EventHandler(this.OnClickButtonInputComment);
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
            this.colBiko,
            this.colShigiYuukouFlag});
            this.dataGridMain.ContextMenuStrip = this.cmsMainGrid;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridMain.Location = new System.Drawing.Point(8, 97);
            this.dataGridMain.MultiSelect = false;
            this.dataGridMain.Name = "dataGridMain";
            this.dataGridMain.ReadOnly = true;
            this.dataGridMain.RowHeadersVisible = false;
            this.dataGridMain.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridMain.RowTemplate.Height = 41;
            this.dataGridMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridMain.Size = new System.Drawing.Size(1001, 510);
            this.dataGridMain.TabIndex = 56;
            this.dataGridMain.TabStop = false;
            this.dataGridMain.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.OnSortCompareDataGridMain);
            this.dataGridMain.Sorted += new System.EventHandler(this.OnSortedDataGridMain);
            this.dataGridMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridMain);
            this.dataGridMain.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridMain_ColumnHeaderMouseClick);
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
            this.colLane.Name = CS_COLUMN_NAME_LANE;
            this.colLane.ReadOnly = true;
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
            this.colKyogisya.Width = 110;
            // 
            // colSyozoku
            // 
            this.colSyozoku.Frozen = true;
            this.colSyozoku.HeaderText = "所属\n所属地";
            this.colSyozoku.Name = "colSyozoku";
            this.colSyozoku.ReadOnly = true;
            this.colSyozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSyozoku.Width = 110;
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
            this.colJyuni.Name = CS_COLUMN_NAME_JYUNI;
            this.colJyuni.ReadOnly = true;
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
            // colShigiYuukouFlag
            // 
            this.colShigiYuukouFlag.HeaderText = "試技有効フラグ";
            this.colShigiYuukouFlag.Name = "colShigiYuukouFlag";
            this.colShigiYuukouFlag.ReadOnly = true;
            this.colShigiYuukouFlag.Visible = false;
            // 
            // cmsMainGrid
            // 
            this.cmsMainGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiDeleteKiroku});
            this.cmsMainGrid.Name = "cmsMainGrid";
            this.cmsMainGrid.Size = new System.Drawing.Size(123, 26);
            this.cmsMainGrid.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMainGrid_Opening);
            // 
            // smiDeleteKiroku
            // 
            this.smiDeleteKiroku.Name = "smiDeleteKiroku";
            this.smiDeleteKiroku.Size = new System.Drawing.Size(122, 22);
            this.smiDeleteKiroku.Text = "記録削除";
            this.smiDeleteKiroku.Click += new System.EventHandler(this.smiDeleteKiroku_Click);
            // 
            // panelDenko
            // 
            this.panelDenko.Controls.Add(this.buttonF1);
            this.panelDenko.Controls.Add(this.buttonF5);
            this.panelDenko.Controls.Add(this.buttonF2);
            this.panelDenko.Controls.Add(this.checkBox2);
            this.panelDenko.Controls.Add(this.buttonF3);
            this.panelDenko.Controls.Add(this.buttonF4);
            this.panelDenko.Location = new System.Drawing.Point(6, 611);
            this.panelDenko.Name = "panelDenko";
            this.panelDenko.Size = new System.Drawing.Size(527, 38);
            this.panelDenko.TabIndex = 57;
            // 
            // buttonF1
            // 
            this.buttonF1.Location = new System.Drawing.Point(2, 4);
            this.buttonF1.Name = "buttonF1";
            this.buttonF1.Size = new System.Drawing.Size(80, 25);
            this.buttonF1.TabIndex = 24;
            this.buttonF1.TabStop = false;
            this.buttonF1.Text = "F1：紹介";
            this.buttonF1.UseVisualStyleBackColor = true;
            this.buttonF1.Click += new System.EventHandler(this.OnClickButtonFunction);
            // 
            // buttonF5
            // 
            this.buttonF5.Location = new System.Drawing.Point(346, 4);
            this.buttonF5.Name = "buttonF5";
            this.buttonF5.Size = new System.Drawing.Size(80, 25);
            this.buttonF5.TabIndex = 29;
            this.buttonF5.TabStop = false;
            this.buttonF5.Text = "F5：消去";
            this.buttonF5.UseVisualStyleBackColor = true;
            this.buttonF5.Click += new System.EventHandler(this.OnClickButtonFunction);
            // 
            // buttonF2
            // 
            this.buttonF2.Location = new System.Drawing.Point(88, 4);
            this.buttonF2.Name = "buttonF2";
            this.buttonF2.Size = new System.Drawing.Size(80, 25);
            this.buttonF2.TabIndex = 25;
            this.buttonF2.TabStop = false;
            this.buttonF2.Text = "F2：有効";
            this.buttonF2.UseVisualStyleBackColor = true;
            this.buttonF2.Click += new System.EventHandler(this.OnClickButtonFunction);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(432, 7);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(86, 19);
            this.checkBox2.TabIndex = 30;
            this.checkBox2.TabStop = false;
            this.checkBox2.Text = "自動制御";
            this.checkBox2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // buttonF3
            // 
            this.buttonF3.Location = new System.Drawing.Point(174, 4);
            this.buttonF3.Name = "buttonF3";
            this.buttonF3.Size = new System.Drawing.Size(80, 25);
            this.buttonF3.TabIndex = 26;
            this.buttonF3.TabStop = false;
            this.buttonF3.Text = "F3：無効";
            this.buttonF3.UseVisualStyleBackColor = true;
            this.buttonF3.Click += new System.EventHandler(this.OnClickButtonFunction);
            // 
            // buttonF4
            // 
            this.buttonF4.Location = new System.Drawing.Point(260, 4);
            this.buttonF4.Name = "buttonF4";
            this.buttonF4.Size = new System.Drawing.Size(80, 25);
            this.buttonF4.TabIndex = 28;
            this.buttonF4.TabStop = false;
            this.buttonF4.Text = "F4：回転";
            this.buttonF4.UseVisualStyleBackColor = true;
            this.buttonF4.Click += new System.EventHandler(this.OnClickButtonFunction);
            // 
            // buttonElectionJumpOff
            // 
            this.buttonElectionJumpOff.Location = new System.Drawing.Point(279, 3);
            this.buttonElectionJumpOff.Name = "buttonElectionJumpOff";
            this.buttonElectionJumpOff.Size = new System.Drawing.Size(45, 25);
            this.buttonElectionJumpOff.TabIndex = 58;
            this.buttonElectionJumpOff.TabStop = false;
            this.buttonElectionJumpOff.Text = "選出";
            this.buttonElectionJumpOff.UseVisualStyleBackColor = true;
            this.buttonElectionJumpOff.Click += new System.EventHandler(this.OnClickButtonElectionJumpOff);
            // 
            // buttonDeleteJumpOff
            // 
            this.buttonDeleteJumpOff.Location = new System.Drawing.Point(328, 3);
            this.buttonDeleteJumpOff.Name = "buttonDeleteJumpOff";
            this.buttonDeleteJumpOff.Size = new System.Drawing.Size(45, 25);
            this.buttonDeleteJumpOff.TabIndex = 58;
            this.buttonDeleteJumpOff.TabStop = false;
            this.buttonDeleteJumpOff.Text = "削除";
            this.buttonDeleteJumpOff.UseVisualStyleBackColor = true;
            this.buttonDeleteJumpOff.Click += new System.EventHandler(this.OnClickButtonDeleteJumpOff);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(210, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(COL_WIDTH_SIGI, 15);
            this.label1.TabIndex = 59;
            this.label1.Text = "位決定戦";
            // 
            // textBoxJumpOff
            // 
            this.textBoxJumpOff.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxJumpOff.KeyInputMode = ((MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode)(MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.HalfWidthAlphabetKeyNumpad));
            this.textBoxJumpOff.Location = new System.Drawing.Point(185, 5);
            this.textBoxJumpOff.Name = "textBoxJumpOff";
            this.textBoxJumpOff.Size = new System.Drawing.Size(25, 22);
            this.textBoxJumpOff.TabIndex = 60;
            this.textBoxJumpOff.TabStop = false;
            // 
            // checkBoxBatchInput
            // 
            this.checkBoxBatchInput.AutoSize = true;
            this.checkBoxBatchInput.Location = new System.Drawing.Point(725, 69);
            this.checkBoxBatchInput.Name = "checkBoxBatchInput";
            this.checkBoxBatchInput.Size = new System.Drawing.Size(86, 19);
            this.checkBoxBatchInput.TabIndex = 53;
            this.checkBoxBatchInput.TabStop = false;
            this.checkBoxBatchInput.Text = "一括入力";
            this.checkBoxBatchInput.UseVisualStyleBackColor = true;
            // 
            // buttonAddSigi
            // 
            this.buttonAddSigi.Location = new System.Drawing.Point(866, 65);
            this.buttonAddSigi.Name = "buttonAddSigi";
            this.buttonAddSigi.Size = new System.Drawing.Size(45, 25);
            this.buttonAddSigi.TabIndex = 62;
            this.buttonAddSigi.TabStop = false;
            this.buttonAddSigi.Text = "登録";
            this.buttonAddSigi.UseVisualStyleBackColor = true;
            this.buttonAddSigi.Click += new System.EventHandler(this.OnClickButtonAddSigi);
            // 
            // buttonChangeSigi
            // 
            this.buttonChangeSigi.Location = new System.Drawing.Point(915, 65);
            this.buttonChangeSigi.Name = "buttonChangeSigi";
            this.buttonChangeSigi.Size = new System.Drawing.Size(45, 25);
            this.buttonChangeSigi.TabIndex = 62;
            this.buttonChangeSigi.TabStop = false;
            this.buttonChangeSigi.Text = "変更";
            this.buttonChangeSigi.UseVisualStyleBackColor = true;
            this.buttonChangeSigi.Click += new System.EventHandler(this.OnClickButtonChangeSigi);
            // 
            // buttonDeleteSigi
            // 
            this.buttonDeleteSigi.Location = new System.Drawing.Point(964, 65);
            this.buttonDeleteSigi.Name = "buttonDeleteSigi";
            this.buttonDeleteSigi.Size = new System.Drawing.Size(45, 25);
            this.buttonDeleteSigi.TabIndex = 62;
            this.buttonDeleteSigi.TabStop = false;
            this.buttonDeleteSigi.Text = "削除";
            this.buttonDeleteSigi.UseVisualStyleBackColor = true;
            this.buttonDeleteSigi.Click += new System.EventHandler(this.OnClickButtonDeleteSigi);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(812, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 15);
            this.label3.TabIndex = 63;
            this.label3.Text = "試技値";
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(809, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 20);
            this.label4.TabIndex = 64;
            // 
            // panelJumpOff
            // 
            this.panelJumpOff.Controls.Add(this.labelTitleOfJumpOff);
            this.panelJumpOff.Controls.Add(this.textBoxJumpOff);
            this.panelJumpOff.Controls.Add(this.buttonElectionJumpOff);
            this.panelJumpOff.Controls.Add(this.buttonSetTitleOfJumpOff);
            this.panelJumpOff.Controls.Add(this.buttonDeleteJumpOff);
            this.panelJumpOff.Controls.Add(this.label1);
            this.panelJumpOff.Location = new System.Drawing.Point(539, 611);
            this.panelJumpOff.Name = "panelJumpOff";
            this.panelJumpOff.Size = new System.Drawing.Size(470, 38);
            this.panelJumpOff.TabIndex = 65;
            // 
            // labelTitleOfJumpOff
            // 
            this.labelTitleOfJumpOff.AutoEllipsis = true;
            this.labelTitleOfJumpOff.Location = new System.Drawing.Point(93, 8);
            this.labelTitleOfJumpOff.Name = "labelTitleOfJumpOff";
            this.labelTitleOfJumpOff.Size = new System.Drawing.Size(90, 22);
            this.labelTitleOfJumpOff.TabIndex = 61;
            this.labelTitleOfJumpOff.Text = "99位決定戦";
            this.labelTitleOfJumpOff.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelTitleOfJumpOff.Visible = false;
            // 
            // buttonSetTitleOfJumpOff
            // 
            this.buttonSetTitleOfJumpOff.Location = new System.Drawing.Point(378, 3);
            this.buttonSetTitleOfJumpOff.Name = "buttonSetTitleOfJumpOff";
            this.buttonSetTitleOfJumpOff.Size = new System.Drawing.Size(91, 25);
            this.buttonSetTitleOfJumpOff.TabIndex = 58;
            this.buttonSetTitleOfJumpOff.TabStop = false;
            this.buttonSetTitleOfJumpOff.Text = "タイトル変更";
            this.buttonSetTitleOfJumpOff.UseVisualStyleBackColor = true;
            this.buttonSetTitleOfJumpOff.Click += new System.EventHandler(this.OnClickButtonSetTitleOfJumpOff);
            // 
            // PanelSubDenko
            // 
            this.PanelSubDenko.Controls.Add(this.checkBoxDenkoAccess);
            this.PanelSubDenko.Controls.Add(this.viewDenkoDeviceStatus);
            this.PanelSubDenko.Controls.Add(this.viewSubDenkoDeviceStatus);
            this.PanelSubDenko.Controls.Add(this.checkBoxSubDenkoAccess);
            this.PanelSubDenko.Location = new System.Drawing.Point(8, 613);
            this.PanelSubDenko.Name = "PanelSubDenko";
            this.PanelSubDenko.Size = new System.Drawing.Size(402, 33);
            this.PanelSubDenko.TabIndex = 62;
            this.PanelSubDenko.TabStop = false;
            // 
            // checkBoxDenkoAccess
            // 
            this.checkBoxDenkoAccess.AutoSize = true;
            this.checkBoxDenkoAccess.Location = new System.Drawing.Point(31, 10);
            this.checkBoxDenkoAccess.Name = "checkBoxDenkoAccess";
            this.checkBoxDenkoAccess.Size = new System.Drawing.Size(109, 19);
            this.checkBoxDenkoAccess.TabIndex = 45;
            this.checkBoxDenkoAccess.TabStop = false;
            this.checkBoxDenkoAccess.Text = "フィールド電光";
            this.checkBoxDenkoAccess.UseVisualStyleBackColor = true;
            // 
            // viewDenkoDeviceStatus
            // 
            this.viewDenkoDeviceStatus.BackColor = System.Drawing.Color.ForestGreen;
            this.viewDenkoDeviceStatus.ForeColor = System.Drawing.Color.White;
            this.viewDenkoDeviceStatus.Location = new System.Drawing.Point(145, 10);
            this.viewDenkoDeviceStatus.Name = "viewDenkoDeviceStatus";
            this.viewDenkoDeviceStatus.Size = new System.Drawing.Size(138, 18);
            this.viewDenkoDeviceStatus.TabIndex = 44;
            this.viewDenkoDeviceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // viewSubDenkoDeviceStatus
            // 
            this.viewSubDenkoDeviceStatus.BackColor = System.Drawing.SystemColors.ControlDark;
            this.viewSubDenkoDeviceStatus.ForeColor = System.Drawing.Color.White;
            this.viewSubDenkoDeviceStatus.Location = new System.Drawing.Point(477, 10);
            this.viewSubDenkoDeviceStatus.Name = "viewSubDenkoDeviceStatus";
            this.viewSubDenkoDeviceStatus.Size = new System.Drawing.Size(144, 18);
            this.viewSubDenkoDeviceStatus.TabIndex = 43;
            this.viewSubDenkoDeviceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxSubDenkoAccess
            // 
            this.checkBoxSubDenkoAccess.AutoSize = true;
            this.checkBoxSubDenkoAccess.Enabled = false;
            this.checkBoxSubDenkoAccess.Location = new System.Drawing.Point(371, 10);
            this.checkBoxSubDenkoAccess.Name = "checkBoxSubDenkoAccess";
            this.checkBoxSubDenkoAccess.Size = new System.Drawing.Size(101, 19);
            this.checkBoxSubDenkoAccess.TabIndex = 40;
            this.checkBoxSubDenkoAccess.TabStop = false;
            this.checkBoxSubDenkoAccess.Text = "補助表示盤";
            this.checkBoxSubDenkoAccess.UseVisualStyleBackColor = true;
            // 
            // btnJyuniFurinaoshi
            // 
            this.btnJyuniFurinaoshi.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnJyuniFurinaoshi.Location = new System.Drawing.Point(669, 65);
            this.btnJyuniFurinaoshi.Name = "btnJyuniFurinaoshi";
            this.btnJyuniFurinaoshi.Size = new System.Drawing.Size(48, 25);
            this.btnJyuniFurinaoshi.TabIndex = 68;
            this.btnJyuniFurinaoshi.TabStop = false;
            this.btnJyuniFurinaoshi.Text = "順付";
            this.btnJyuniFurinaoshi.UseVisualStyleBackColor = true;
            this.btnJyuniFurinaoshi.Click += new System.EventHandler(this.btnJyuniFurinaoshi_Click);
            // 
            // btnKiken
            // 
            this.btnKiken.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKiken.Location = new System.Drawing.Point(624, 66);
            this.btnKiken.Name = "btnKiken";
            this.btnKiken.Size = new System.Drawing.Size(35, 23);
            this.btnKiken.TabIndex = COL_WIDTH_SIGI;
            this.btnKiken.TabStop = false;
            this.btnKiken.Text = "棄";
            this.btnKiken.UseVisualStyleBackColor = true;
            this.btnKiken.Click += new System.EventHandler(this.btnKiken_Click);
            // 
            // btnPass
            // 
            this.btnPass.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPass.Location = new System.Drawing.Point(586, 66);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(39, 23);
            this.btnPass.TabIndex = 66;
            this.btnPass.TabStop = false;
            this.btnPass.Text = "パス";
            this.btnPass.UseVisualStyleBackColor = true;
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // 
            // chkIsInputSort
            // 
            this.chkIsInputSort.AutoSize = true;
            this.chkIsInputSort.Location = new System.Drawing.Point(527, 618);
            this.chkIsInputSort.Name = "chkIsInputSort";
            this.chkIsInputSort.Size = new System.Drawing.Size(171, 19);
            this.chkIsInputSort.TabIndex = 70;
            this.chkIsInputSort.Text = "試技終了者は下に表示";
            this.chkIsInputSort.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkIsInputSort.UseVisualStyleBackColor = true;
            // 
            // CM03000
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.chkIsInputSort);
            this.Controls.Add(this.btnJyuniFurinaoshi);
            this.Controls.Add(this.btnKiken);
            this.Controls.Add(this.btnPass);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridMain);
            this.Controls.Add(this.comboBoxViewMode);
            this.Controls.Add(this.buttonDeleteSigi);
            this.Controls.Add(this.buttonChangeSigi);
            this.Controls.Add(this.buttonAddSigi);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.checkBoxBatchInput);
            this.Controls.Add(this.buttonEditPoint);
            this.Controls.Add(this.buttonEditJyuni);
            this.Controls.Add(this.buttonEditKiroku);
            this.Controls.Add(this.buttonDeleteKiroku);
            this.Controls.Add(this.buttonRollCall);
            this.Controls.Add(this.buttonInputComment);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelDenko);
            this.Controls.Add(this.panelJumpOff);
            this.Controls.Add(this.PanelSubDenko);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "CM03000";
            this.Size = new System.Drawing.Size(1018, 650);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).EndInit();
            this.cmsMainGrid.ResumeLayout(false);
            this.panelDenko.ResumeLayout(false);
            this.panelDenko.PerformLayout();
            this.panelJumpOff.ResumeLayout(false);
            this.panelJumpOff.PerformLayout();
            this.PanelSubDenko.ResumeLayout(false);
            this.PanelSubDenko.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
