/*
 * Lays out the page: header labels, action buttons, a number entry box and two grid panels placed
 * at the same spot.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.CM05200
{
	public partial class CM05200 : UserControl, IPage, IHostFunctionClient
	{
		/// <summary>
		/// Both grid panels start hidden, so other code has to make one of them visible before
		/// either grid shows.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.viewStartTime = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.viewTyakudori = new System.Windows.Forms.Label();
            this.viewKumi = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.viewRoundmei = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.viewKyogimei = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonTimeChange = new System.Windows.Forms.Button();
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
            this.dataGridSubLeft = new System.Windows.Forms.DataGridView();
            this.colSubLKanmonno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubLKanmonmei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubLBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubLState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonEditJyuni = new System.Windows.Forms.Button();
            this.panelInputNumber = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelSub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSubRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSubLeft)).BeginInit();
            this.panelInputNumber.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
            this.panel1.Controls.Add(this.buttonTimeChange);
            this.panel1.Controls.Add(this.buttonRekidai);
            this.panel1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 36);
            this.panel1.TabIndex = 3;
            // 
            // viewStartTime
            // 
            this.viewStartTime.AutoSize = true;
            this.viewStartTime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewStartTime.ForeColor = System.Drawing.Color.Navy;
            this.viewStartTime.Location = new System.Drawing.Point(763, 8);
            this.viewStartTime.Name = "viewStartTime";
            this.viewStartTime.Size = new System.Drawing.Size(17, 16);
            this.viewStartTime.TabIndex = 23;
            this.viewStartTime.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(684, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 24;
            this.label4.Text = "開始時間：";
            // 
            // viewTyakudori
            // 
            this.viewTyakudori.AutoSize = true;
            this.viewTyakudori.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewTyakudori.ForeColor = System.Drawing.Color.Navy;
            this.viewTyakudori.Location = new System.Drawing.Point(628, 8);
            this.viewTyakudori.Name = "viewTyakudori";
            this.viewTyakudori.Size = new System.Drawing.Size(17, 16);
            this.viewTyakudori.TabIndex = 7;
            this.viewTyakudori.Text = "-";
            // 
            // viewKumi
            // 
            this.viewKumi.AutoSize = true;
            this.viewKumi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewKumi.ForeColor = System.Drawing.Color.Navy;
            this.viewKumi.Location = new System.Drawing.Point(524, 8);
            this.viewKumi.Name = "viewKumi";
            this.viewKumi.Size = new System.Drawing.Size(17, 16);
            this.viewKumi.TabIndex = 7;
            this.viewKumi.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(491, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 16);
            this.label8.TabIndex = 6;
            this.label8.Text = "組：";
            // 
            // viewRoundmei
            // 
            this.viewRoundmei.AutoSize = true;
            this.viewRoundmei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewRoundmei.ForeColor = System.Drawing.Color.Navy;
            this.viewRoundmei.Location = new System.Drawing.Point(394, 8);
            this.viewRoundmei.Name = "viewRoundmei";
            this.viewRoundmei.Size = new System.Drawing.Size(17, 16);
            this.viewRoundmei.TabIndex = 3;
            this.viewRoundmei.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(555, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 16);
            this.label6.TabIndex = 6;
            this.label6.Text = "着取+α：";
            // 
            // viewKyogimei
            // 
            this.viewKyogimei.AutoSize = true;
            this.viewKyogimei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewKyogimei.ForeColor = System.Drawing.Color.Navy;
            this.viewKyogimei.Location = new System.Drawing.Point(68, 8);
            this.viewKyogimei.Name = "viewKyogimei";
            this.viewKyogimei.Size = new System.Drawing.Size(17, 16);
            this.viewKyogimei.TabIndex = 2;
            this.viewKyogimei.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "ラウンド：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "競技名：";
            // 
            // buttonTimeChange
            // 
            this.buttonTimeChange.BackColor = System.Drawing.SystemColors.Control;
            this.buttonTimeChange.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonTimeChange.Location = new System.Drawing.Point(836, 4);
            this.buttonTimeChange.Name = "buttonTimeChange";
            this.buttonTimeChange.Size = new System.Drawing.Size(76, 25);
            this.buttonTimeChange.TabIndex = 22;
            this.buttonTimeChange.TabStop = false;
            this.buttonTimeChange.Text = "時刻変更";
            this.buttonTimeChange.UseVisualStyleBackColor = true;
            this.buttonTimeChange.Click += new System.EventHandler(this.OnClickButtonTimeChange);
            // 
            // buttonRekidai
            // 
            this.buttonRekidai.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRekidai.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonRekidai.Location = new System.Drawing.Point(918, 4);
            this.buttonRekidai.Name = "buttonRekidai";
            this.buttonRekidai.Size = new System.Drawing.Size(76, 25);
            this.buttonRekidai.TabIndex = 22;
            this.buttonRekidai.TabStop = false;
            this.buttonRekidai.Text = "歴代記録";
            this.buttonRekidai.UseVisualStyleBackColor = true;
            this.buttonRekidai.Click += new System.EventHandler(this.OnClickButtonRekidai);
            // 
            // buttonDeleteKiroku
            // 
            this.buttonDeleteKiroku.Location = new System.Drawing.Point(450, 53);
            this.buttonDeleteKiroku.Name = "buttonDeleteKiroku";
            this.buttonDeleteKiroku.Size = new System.Drawing.Size(76, 25);
            this.buttonDeleteKiroku.TabIndex = 25;
            this.buttonDeleteKiroku.TabStop = false;
            this.buttonDeleteKiroku.Text = "記録削除";
            this.buttonDeleteKiroku.UseVisualStyleBackColor = true;
            this.buttonDeleteKiroku.Click += new System.EventHandler(this.OnClickButtonDeleteKiroku);
            // 
            // buttonEditKiroku
            // 
            this.buttonEditKiroku.Location = new System.Drawing.Point(368, 53);
            this.buttonEditKiroku.Name = "buttonEditKiroku";
            this.buttonEditKiroku.Size = new System.Drawing.Size(76, 25);
            this.buttonEditKiroku.TabIndex = 26;
            this.buttonEditKiroku.TabStop = false;
            this.buttonEditKiroku.Text = "記録編集";
            this.buttonEditKiroku.UseVisualStyleBackColor = true;
            this.buttonEditKiroku.Click += new System.EventHandler(this.OnClickButtonEditKiroku);
            // 
            // buttonRollCall
            // 
            this.buttonRollCall.Location = new System.Drawing.Point(306, 53);
            this.buttonRollCall.Name = "buttonRollCall";
            this.buttonRollCall.Size = new System.Drawing.Size(56, 25);
            this.buttonRollCall.TabIndex = 24;
            this.buttonRollCall.TabStop = false;
            this.buttonRollCall.Text = "出/欠";
            this.buttonRollCall.UseVisualStyleBackColor = true;
            this.buttonRollCall.Click += new System.EventHandler(this.OnClickButtonRollCall);
            // 
            // buttonComment
            // 
            this.buttonComment.Location = new System.Drawing.Point(210, 53);
            this.buttonComment.Name = "buttonComment";
            this.buttonComment.Size = new System.Drawing.Size(90, 25);
            this.buttonComment.TabIndex = 23;
            this.buttonComment.TabStop = false;
            this.buttonComment.Text = "コメント入力";
            this.buttonComment.UseVisualStyleBackColor = true;
            this.buttonComment.Click += new System.EventHandler(this.OnClickButtonComment);
            // 
            // inputNumber
            // 
            this.inputNumber.Location = new System.Drawing.Point(65, 4);
            this.inputNumber.MaxLength = 5;
            this.inputNumber.Name = "inputNumber";
            this.inputNumber.Size = new System.Drawing.Size(61, 22);
            this.inputNumber.TabIndex = 30;
            this.inputNumber.TabStop = false;
            this.inputNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownInputNumber);
            this.inputNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 15);
            this.label5.TabIndex = 28;
            this.label5.Text = "ﾅﾝﾊﾞｰ";
            // 
            // buttonInputKiroku
            // 
            this.buttonInputKiroku.Location = new System.Drawing.Point(132, 2);
            this.buttonInputKiroku.Name = "buttonInputKiroku";
            this.buttonInputKiroku.Size = new System.Drawing.Size(76, 25);
            this.buttonInputKiroku.TabIndex = 29;
            this.buttonInputKiroku.TabStop = false;
            this.buttonInputKiroku.Text = "記録入力";
            this.buttonInputKiroku.UseVisualStyleBackColor = true;
            this.buttonInputKiroku.Click += new System.EventHandler(this.OnClickButtonInputKiroku);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 15);
            this.label3.TabIndex = 31;
            this.label3.Text = "表示モード";
            // 
            // comboBoxViewMode
            // 
            this.comboBoxViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewMode.FormattingEnabled = true;
            this.comboBoxViewMode.Location = new System.Drawing.Point(83, 55);
            this.comboBoxViewMode.Name = "comboBoxViewMode";
            this.comboBoxViewMode.Size = new System.Drawing.Size(121, 23);
            this.comboBoxViewMode.TabIndex = 32;
            this.comboBoxViewMode.TabStop = false;
            // 
            // dataGridMain
            // 
            this.dataGridMain.AllowUserToAddRows = false;
            this.dataGridMain.AllowUserToDeleteRows = false;
            this.dataGridMain.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridMain.ColumnHeadersHeight = 41;
            this.dataGridMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMainKyogisyano,
            this.colMainNumber,
            this.colMainKyogisyamei,
            this.colMainTotalJyuni,
            this.colMainTotalKiroku,
            this.colMainComment,
            this.colMainBiko});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridMain.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridMain.Location = new System.Drawing.Point(0, 3);
            this.dataGridMain.MultiSelect = false;
            this.dataGridMain.Name = "dataGridMain";
            this.dataGridMain.ReadOnly = true;
            this.dataGridMain.RowHeadersVisible = false;
            this.dataGridMain.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridMain.RowTemplate.Height = 41;
            this.dataGridMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridMain.Size = new System.Drawing.Size(1001, 556);
            this.dataGridMain.TabIndex = 33;
            this.dataGridMain.TabStop = false;
            this.dataGridMain.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.OnSortCompareDataGridMain);
            this.dataGridMain.Sorted += new System.EventHandler(this.OnSortedDataGridMain);
            this.dataGridMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridView);
            this.dataGridMain.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.dataGridMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownDataGridMain);
            this.dataGridMain.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.dataGridMain.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridView);
            // 
            // colMainKyogisyano
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colMainKyogisyano.DefaultCellStyle = dataGridViewCellStyle11;
            this.colMainKyogisyano.Frozen = true;
            this.colMainKyogisyano.HeaderText = "競技者No";
            this.colMainKyogisyano.Name = "colMainKyogisyano";
            this.colMainKyogisyano.ReadOnly = true;
            this.colMainKyogisyano.Visible = false;
            // 
            // colMainNumber
            // 
            dataGridViewCellStyle12.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colMainNumber.DefaultCellStyle = dataGridViewCellStyle12;
            this.colMainNumber.Frozen = true;
            this.colMainNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colMainNumber.Name = "colMainNumber";
            this.colMainNumber.ReadOnly = true;
            this.colMainNumber.Width = 75;
            // 
            // colMainKyogisyamei
            // 
            dataGridViewCellStyle13.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colMainKyogisyamei.DefaultCellStyle = dataGridViewCellStyle13;
            this.colMainKyogisyamei.Frozen = true;
            this.colMainKyogisyamei.HeaderText = "ｶﾅ\n競技者名";
            this.colMainKyogisyamei.Name = "colMainKyogisyamei";
            this.colMainKyogisyamei.ReadOnly = true;
            this.colMainKyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMainKyogisyamei.Width = 120;
            // 
            // colMainTotalJyuni
            // 
            dataGridViewCellStyle14.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle14.NullValue = null;
            this.colMainTotalJyuni.DefaultCellStyle = dataGridViewCellStyle14;
            this.colMainTotalJyuni.Frozen = true;
            this.colMainTotalJyuni.HeaderText = "総合順位";
            this.colMainTotalJyuni.Name = "colMainTotalJyuni";
            this.colMainTotalJyuni.ReadOnly = true;
            this.colMainTotalJyuni.Width = 95;
            // 
            // colMainTotalKiroku
            // 
            dataGridViewCellStyle15.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle15.NullValue = null;
            this.colMainTotalKiroku.DefaultCellStyle = dataGridViewCellStyle15;
            this.colMainTotalKiroku.Frozen = true;
            this.colMainTotalKiroku.HeaderText = "総合記録";
            this.colMainTotalKiroku.Name = "colMainTotalKiroku";
            this.colMainTotalKiroku.ReadOnly = true;
            this.colMainTotalKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMainComment
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colMainComment.DefaultCellStyle = dataGridViewCellStyle16;
            this.colMainComment.Frozen = true;
            this.colMainComment.HeaderText = "ｺﾒﾝﾄ";
            this.colMainComment.Name = "colMainComment";
            this.colMainComment.ReadOnly = true;
            this.colMainComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMainComment.Width = 90;
            // 
            // colMainBiko
            // 
            dataGridViewCellStyle17.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colMainBiko.DefaultCellStyle = dataGridViewCellStyle17;
            this.colMainBiko.HeaderText = "備考";
            this.colMainBiko.Name = "colMainBiko";
            this.colMainBiko.ReadOnly = true;
            this.colMainBiko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.dataGridMain);
            this.panelMain.Location = new System.Drawing.Point(8, 83);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1010, 568);
            this.panelMain.TabIndex = 34;
            this.panelMain.Visible = false;
            // 
            // panelSub
            // 
            this.panelSub.Controls.Add(this.dataGridSubRight);
            this.panelSub.Controls.Add(this.dataGridSubLeft);
            this.panelSub.Location = new System.Drawing.Point(8, 83);
            this.panelSub.Name = "panelSub";
            this.panelSub.Size = new System.Drawing.Size(1010, 568);
            this.panelSub.TabIndex = 35;
            this.panelSub.Visible = false;
            // 
            // dataGridSubRight
            // 
            this.dataGridSubRight.AllowUserToAddRows = false;
            this.dataGridSubRight.AllowUserToDeleteRows = false;
            this.dataGridSubRight.AllowUserToResizeRows = false;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridSubRight.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridSubRight.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridSubRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridSubRight.ColumnHeadersHeight = 41;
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
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridSubRight.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridSubRight.Location = new System.Drawing.Point(343, 3);
            this.dataGridSubRight.MultiSelect = false;
            this.dataGridSubRight.Name = "dataGridSubRight";
            this.dataGridSubRight.ReadOnly = true;
            this.dataGridSubRight.RowHeadersVisible = false;
            this.dataGridSubRight.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridSubRight.RowTemplate.Height = 41;
            this.dataGridSubRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridSubRight.Size = new System.Drawing.Size(658, 556);
            this.dataGridSubRight.TabIndex = 33;
            this.dataGridSubRight.TabStop = false;
            this.dataGridSubRight.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.OnSortCompareDataGridSubRight);
            this.dataGridSubRight.Sorted += new System.EventHandler(this.OnSortedDataGridSubRight);
            this.dataGridSubRight.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridView);
            this.dataGridSubRight.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.dataGridSubRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownDataGridMain);
            this.dataGridSubRight.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.dataGridSubRight.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridView);
            // 
            // colSubRKyogisyano
            // 
            this.colSubRKyogisyano.HeaderText = "競技者No";
            this.colSubRKyogisyano.Name = "colSubRKyogisyano";
            this.colSubRKyogisyano.ReadOnly = true;
            this.colSubRKyogisyano.Visible = false;
            // 
            // colSubRNumber1
            // 
            this.colSubRNumber1.HeaderText = "ナンバー１";
            this.colSubRNumber1.Name = "colSubRNumber1";
            this.colSubRNumber1.ReadOnly = true;
            this.colSubRNumber1.Visible = false;
            // 
            // colSubRNumber2
            // 
            this.colSubRNumber2.HeaderText = "ナンバー２";
            this.colSubRNumber2.Name = "colSubRNumber2";
            this.colSubRNumber2.ReadOnly = true;
            this.colSubRNumber2.Visible = false;
            // 
            // colSubRNumber
            // 
            this.colSubRNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colSubRNumber.Name = "colSubRNumber";
            this.colSubRNumber.ReadOnly = true;
            this.colSubRNumber.Width = 75;
            // 
            // colSubRKyogisyamei
            // 
            this.colSubRKyogisyamei.HeaderText = "ｶﾅ\n競技者名";
            this.colSubRKyogisyamei.Name = "colSubRKyogisyamei";
            this.colSubRKyogisyamei.ReadOnly = true;
            this.colSubRKyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRKyogisyamei.Width = 120;
            // 
            // colSubRTukaJyuni
            // 
            this.colSubRTukaJyuni.HeaderText = "通過順位";
            this.colSubRTukaJyuni.Name = "colSubRTukaJyuni";
            this.colSubRTukaJyuni.ReadOnly = true;
            this.colSubRTukaJyuni.Width = 95;
            // 
            // colSubRTukaTime
            // 
            this.colSubRTukaTime.HeaderText = "通過ﾀｲﾑ";
            this.colSubRTukaTime.Name = "colSubRTukaTime";
            this.colSubRTukaTime.ReadOnly = true;
            this.colSubRTukaTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubRKanmonkanKiroku
            // 
            this.colSubRKanmonkanKiroku.HeaderText = "関門間記録";
            this.colSubRKanmonkanKiroku.Name = "colSubRKanmonkanKiroku";
            this.colSubRKanmonkanKiroku.ReadOnly = true;
            this.colSubRKanmonkanKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRKanmonkanKiroku.Width = 90;
            // 
            // colSubRComment
            // 
            this.colSubRComment.HeaderText = "ｺﾒﾝﾄ";
            this.colSubRComment.Name = "colSubRComment";
            this.colSubRComment.ReadOnly = true;
            this.colSubRComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRComment.Width = 90;
            // 
            // colSubRBiko
            // 
            this.colSubRBiko.HeaderText = "備考";
            this.colSubRBiko.Name = "colSubRBiko";
            this.colSubRBiko.ReadOnly = true;
            this.colSubRBiko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridSubLeft
            // 
            this.dataGridSubLeft.AllowUserToAddRows = false;
            this.dataGridSubLeft.AllowUserToDeleteRows = false;
            this.dataGridSubLeft.AllowUserToResizeRows = false;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridSubLeft.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridSubLeft.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridSubLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridSubLeft.ColumnHeadersHeight = 41;
            this.dataGridSubLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridSubLeft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSubLKanmonno,
            this.colSubLKanmonmei,
            this.colSubLBiko,
            this.colSubLState});
            this.dataGridSubLeft.Location = new System.Drawing.Point(0, 3);
            this.dataGridSubLeft.MultiSelect = false;
            this.dataGridSubLeft.Name = "dataGridSubLeft";
            this.dataGridSubLeft.ReadOnly = true;
            this.dataGridSubLeft.RowHeadersVisible = false;
            this.dataGridSubLeft.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridSubLeft.RowTemplate.Height = 41;
            this.dataGridSubLeft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridSubLeft.Size = new System.Drawing.Size(338, 556);
            this.dataGridSubLeft.TabIndex = 36;
            this.dataGridSubLeft.TabStop = false;
            // 
            // colSubLKanmonno
            // 
            this.colSubLKanmonno.HeaderText = "関門No";
            this.colSubLKanmonno.Name = "colSubLKanmonno";
            this.colSubLKanmonno.ReadOnly = true;
            this.colSubLKanmonno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubLKanmonno.Visible = false;
            // 
            // colSubLKanmonmei
            // 
            this.colSubLKanmonmei.HeaderText = "関門";
            this.colSubLKanmonmei.Name = "colSubLKanmonmei";
            this.colSubLKanmonmei.ReadOnly = true;
            this.colSubLKanmonmei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubLKanmonmei.Width = 120;
            // 
            // colSubLBiko
            // 
            this.colSubLBiko.HeaderText = "備考";
            this.colSubLBiko.Name = "colSubLBiko";
            this.colSubLBiko.ReadOnly = true;
            this.colSubLBiko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubLBiko.Width = 140;
            // 
            // colSubLState
            // 
            this.colSubLState.HeaderText = "ｽﾃｰﾀｽ";
            this.colSubLState.Name = "colSubLState";
            this.colSubLState.ReadOnly = true;
            this.colSubLState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubLState.Width = 70;
            // 
            // buttonEditJyuni
            // 
            this.buttonEditJyuni.Location = new System.Drawing.Point(532, 53);
            this.buttonEditJyuni.Name = "buttonEditJyuni";
            this.buttonEditJyuni.Size = new System.Drawing.Size(76, 25);
            this.buttonEditJyuni.TabIndex = 36;
            this.buttonEditJyuni.TabStop = false;
            this.buttonEditJyuni.Text = "順位編集";
            this.buttonEditJyuni.UseVisualStyleBackColor = true;
            this.buttonEditJyuni.Click += new System.EventHandler(this.OnClickButtonEditJyuni);
            // 
            // panelInputNumber
            // 
            this.panelInputNumber.Controls.Add(this.label5);
            this.panelInputNumber.Controls.Add(this.buttonInputKiroku);
            this.panelInputNumber.Controls.Add(this.inputNumber);
            this.panelInputNumber.Location = new System.Drawing.Point(801, 51);
            this.panelInputNumber.Name = "panelInputNumber";
            this.panelInputNumber.Size = new System.Drawing.Size(212, 31);
            this.panelInputNumber.TabIndex = 37;
            // 
            // CM05200
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.buttonEditJyuni);
            this.Controls.Add(this.comboBoxViewMode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonDeleteKiroku);
            this.Controls.Add(this.buttonEditKiroku);
            this.Controls.Add(this.buttonRollCall);
            this.Controls.Add(this.buttonComment);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelInputNumber);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelSub);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "CM05200";
            this.Size = new System.Drawing.Size(1020, 652);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelSub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSubRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSubLeft)).EndInit();
            this.panelInputNumber.ResumeLayout(false);
            this.panelInputNumber.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
