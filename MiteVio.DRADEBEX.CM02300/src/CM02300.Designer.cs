using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

using MiteVio.DRADEBEX.ClientUtilities;


namespace MiteVio.DRADEBEX.CM02300
{
	/// <summary>
	/// 競技者記録入力の機能を持つのフォームです。
	/// 
	/// トラック・フィールド競技の記録入力
	/// </summary>
	public partial class CM02300 : UserControl, IPage, IHostFunctionClient
	{
#region Designer
		/// <summary>
		/// Designer layout: TOP8 selection and release buttons share one location, as do the
		/// next-selection pair, so callers must keep only one of each visible.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.buttonInputComment = new System.Windows.Forms.Button();
			this.buttonRollCall = new System.Windows.Forms.Button();
			this.buttonDeleteKiroku = new System.Windows.Forms.Button();
			this.buttonEditJyuni = new System.Windows.Forms.Button();
			this.checkBoxBatchInput = new System.Windows.Forms.CheckBox();
			this.dataGridMain = new System.Windows.Forms.DataGridView();
			this.cmsMainGrid = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.smiDeleteKiroku = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonF1 = new System.Windows.Forms.Button();
			this.buttonF2 = new System.Windows.Forms.Button();
			this.buttonF3 = new System.Windows.Forms.Button();
			this.buttonF4 = new System.Windows.Forms.Button();
			this.buttonF5 = new System.Windows.Forms.Button();
			this.buttonF6 = new System.Windows.Forms.Button();
			this.checkBoxAutoDevice = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxViewMode = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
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
			this.buttonEditKiroku = new System.Windows.Forms.Button();
			this.buttonEditPoint = new System.Windows.Forms.Button();
			this.panelDenko = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBoxAccess = new System.Windows.Forms.CheckBox();
			this.checkBoxWindAccess = new System.Windows.Forms.CheckBox();
			this.viewDeviceStatus = new System.Windows.Forms.Label();
			this.viewWindDeviceStatus = new System.Windows.Forms.Label();
			this.viewPortName = new System.Windows.Forms.Label();
			this.viewWindPortName = new System.Windows.Forms.Label();
			this.PanelSubDenko = new System.Windows.Forms.GroupBox();
			this.checkBoxDenkoAccess = new System.Windows.Forms.CheckBox();
			this.viewDenkoDeviceStatus = new System.Windows.Forms.Label();
			this.viewSubDenkoDeviceStatus = new System.Windows.Forms.Label();
			this.checkBoxSubDenkoAccess = new System.Windows.Forms.CheckBox();
			this.btnPass = new System.Windows.Forms.Button();
			this.btnKiken = new System.Windows.Forms.Button();
			this.btnJyuniFurinaoshi = new System.Windows.Forms.Button();
			this.buttonTop8_3Release = new System.Windows.Forms.Button();
			this.buttonTop8_3Selection = new System.Windows.Forms.Button();
			this.buttonReleaseOrNextSelection = new System.Windows.Forms.Button();
			this.buttonNextSelection = new System.Windows.Forms.Button();
			//
			// colKyogisyano
			//
			this.colKyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colKyogisyano.Frozen = true;
			this.colKyogisyano.HeaderText = "競技者No";
			this.colKyogisyano.Name = "colKyogisyano";
			this.colKyogisyano.ReadOnly = true;
			this.colKyogisyano.Visible = false;
			//
			// colLane
			//
			this.colLane = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLane.Frozen = true;
			this.colLane.HeaderText = "試技";
			this.colLane.Name = "colLane";
			this.colLane.ReadOnly = true;
			this.colLane.Width = 65;
			//
			// colNumber
			//
			this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colNumber.Frozen = true;
			this.colNumber.HeaderText = "ﾅﾝﾊﾞｰ";
			this.colNumber.Name = "colNumber";
			this.colNumber.ReadOnly = true;
			this.colNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colNumber.Width = 60;
			//
			// colKyogisya
			//
			this.colKyogisya = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colKyogisya.Frozen = true;
			this.colKyogisya.HeaderText = "ｶﾅ\n競技者名";
			this.colKyogisya.Name = "colKyogisya";
			this.colKyogisya.ReadOnly = true;
			this.colKyogisya.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// colSyozoku
			//
			this.colSyozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSyozoku.Frozen = true;
			this.colSyozoku.HeaderText = "所属\n所属地";
			this.colSyozoku.Name = "colSyozoku";
			this.colSyozoku.ReadOnly = true;
			this.colSyozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// colSigi1
			//
			this.colSigi1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSigi1.HeaderText = "1";
			this.colSigi1.Name = "colSigi1";
			this.colSigi1.ReadOnly = true;
			this.colSigi1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colSigi1.Width = 70;
			//
			// colTopN_1
			//
			this.colTopN_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTopN_1.HeaderText = "TOPN(1)";
			this.colTopN_1.Name = "colTopN_1";
			this.colTopN_1.ReadOnly = true;
			this.colTopN_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTopN_1.Visible = false;
			this.colTopN_1.Width = 72;
			//
			// colSigi2
			//
			this.colSigi2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSigi2.HeaderText = "2";
			this.colSigi2.Name = "colSigi2";
			this.colSigi2.ReadOnly = true;
			this.colSigi2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colSigi2.Width = 70;
			//
			// colTopN_2
			//
			this.colTopN_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTopN_2.HeaderText = "TOPN(2)";
			this.colTopN_2.Name = "colTopN_2";
			this.colTopN_2.ReadOnly = true;
			this.colTopN_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTopN_2.Visible = false;
			this.colTopN_2.Width = 72;
			//
			// colSigi3
			//
			this.colSigi3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSigi3.HeaderText = "3";
			this.colSigi3.Name = "colSigi3";
			this.colSigi3.ReadOnly = true;
			this.colSigi3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colSigi3.Width = 70;
			//
			// colTop8_3
			//
			this.colTop8_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTop8_3.HeaderText = "TOP8(3)";
			this.colTop8_3.Name = "colTop8_3";
			this.colTop8_3.ReadOnly = true;
			this.colTop8_3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTop8_3.Visible = false;
			this.colTop8_3.Width = 72;
			//
			// colSigi4
			//
			this.colSigi4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSigi4.HeaderText = "4";
			this.colSigi4.Name = "colSigi4";
			this.colSigi4.ReadOnly = true;
			this.colSigi4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colSigi4.Visible = false;
			this.colSigi4.Width = 70;
			//
			// colTopN_4
			//
			this.colTopN_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTopN_4.HeaderText = "TOPN(4)";
			this.colTopN_4.Name = "colTopN_4";
			this.colTopN_4.ReadOnly = true;
			this.colTopN_4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTopN_4.Visible = false;
			this.colTopN_4.Width = 72;
			//
			// colSigi5
			//
			this.colSigi5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSigi5.HeaderText = "5";
			this.colSigi5.Name = "colSigi5";
			this.colSigi5.ReadOnly = true;
			this.colSigi5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colSigi5.Visible = false;
			this.colSigi5.Width = 70;
			//
			// colTopN_5
			//
			this.colTopN_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTopN_5.HeaderText = "TOPN(5)";
			this.colTopN_5.Name = "colTopN_5";
			this.colTopN_5.ReadOnly = true;
			this.colTopN_5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTopN_5.Visible = false;
			this.colTopN_5.Width = 72;
			//
			// colSigi6
			//
			this.colSigi6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSigi6.HeaderText = "6";
			this.colSigi6.Name = "colSigi6";
			this.colSigi6.ReadOnly = true;
			this.colSigi6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colSigi6.Visible = false;
			this.colSigi6.Width = 70;
			//
			// colKiroku
			//
			this.colKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colKiroku.HeaderText = "記録";
			this.colKiroku.Name = "colKiroku";
			this.colKiroku.ReadOnly = true;
			this.colKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colKiroku.Width = 70;
			//
			// colJyuni
			//
			this.colJyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colJyuni.HeaderText = "順位";
			this.colJyuni.Name = "colJyuni";
			this.colJyuni.ReadOnly = true;
			this.colJyuni.Width = 70;
			//
			// colTokuten
			//
			this.colTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTokuten.HeaderText = "得点";
			this.colTokuten.Name = "colTokuten";
			this.colTokuten.ReadOnly = true;
			this.colTokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTokuten.Visible = false;
			this.colTokuten.Width = 70;
			//
			// colComment
			//
			this.colComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colComment.HeaderText = "ｺﾒﾝﾄ";
			this.colComment.Name = "colComment";
			this.colComment.ReadOnly = true;
			this.colComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// colBiko
			//
			this.colBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colBiko.HeaderText = "備考";
			this.colBiko.Name = "colBiko";
			this.colBiko.ReadOnly = true;
			this.colBiko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			( ( System.ComponentModel.ISupportInitialize )( this.dataGridMain ) ).BeginInit();
			this.cmsMainGrid.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panelDenko.SuspendLayout();
			this.PanelSubDenko.SuspendLayout();
			this.SuspendLayout();
			//
			// buttonInputComment
			//
			this.buttonInputComment.Location = new System.Drawing.Point( 152, 65 );
			this.buttonInputComment.Name = "buttonInputComment";
			this.buttonInputComment.Size = new System.Drawing.Size( 61, 25 );
			this.buttonInputComment.TabIndex = 5;
			this.buttonInputComment.Text = "コメント";
			this.buttonInputComment.UseVisualStyleBackColor = true;
			this.buttonInputComment.Click += new System.EventHandler( this.OnClickButtonInputComment );
			//
			// buttonRollCall
			//
			this.buttonRollCall.Location = new System.Drawing.Point( 214, 65 );
			this.buttonRollCall.Name = "buttonRollCall";
			this.buttonRollCall.Size = new System.Drawing.Size( 56, 25 );
			this.buttonRollCall.TabIndex = 6;
			this.buttonRollCall.Text = "出/欠";
			this.buttonRollCall.UseVisualStyleBackColor = true;
			this.buttonRollCall.Click += new System.EventHandler( this.OnClickButtonRollCall );
			//
			// buttonDeleteKiroku
			//
			this.buttonDeleteKiroku.Location = new System.Drawing.Point( 348, 65 );
			this.buttonDeleteKiroku.Name = "buttonDeleteKiroku";
			this.buttonDeleteKiroku.Size = new System.Drawing.Size( 76, 25 );
			this.buttonDeleteKiroku.TabIndex = 8;
			this.buttonDeleteKiroku.Text = "記録削除";
			this.buttonDeleteKiroku.UseVisualStyleBackColor = true;
			this.buttonDeleteKiroku.Click += new System.EventHandler( this.OnClickButtonDeleteKiroku );
			//
			// buttonEditJyuni
			//
			this.buttonEditJyuni.Location = new System.Drawing.Point( 425, 65 );
			this.buttonEditJyuni.Name = "buttonEditJyuni";
			this.buttonEditJyuni.Size = new System.Drawing.Size( 76, 25 );
			this.buttonEditJyuni.TabIndex = 9;
			this.buttonEditJyuni.Text = "順位編集";
			this.buttonEditJyuni.UseVisualStyleBackColor = true;
			this.buttonEditJyuni.Click += new System.EventHandler( this.OnClickButtonEditJyuni );
			//
			// checkBoxBatchInput
			//
			this.checkBoxBatchInput.AutoSize = true;
			this.checkBoxBatchInput.Location = new System.Drawing.Point( 718, 69 );
			this.checkBoxBatchInput.Name = "checkBoxBatchInput";
			this.checkBoxBatchInput.Size = new System.Drawing.Size( 86, 19 );
			this.checkBoxBatchInput.TabIndex = 14;
			this.checkBoxBatchInput.Text = "一括入力";
			this.checkBoxBatchInput.UseVisualStyleBackColor = true;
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
			this.dataGridMain.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colKyogisyano,
            this.colLane,
            this.colNumber,
            this.colKyogisya,
            this.colSyozoku,
            this.colSigi1,
            this.colTopN_1,
            this.colSigi2,
            this.colTopN_2,
            this.colSigi3,
            this.colTop8_3,
            this.colSigi4,
            this.colTopN_4,
            this.colSigi5,
            this.colTopN_5,
            this.colSigi6,
            this.colKiroku,
            this.colJyuni,
            this.colTokuten,
            this.colComment,
            this.colBiko} );
			this.dataGridMain.ContextMenuStrip = this.cmsMainGrid;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font( "MS UI Gothic", 11F );
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridMain.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridMain.Location = new System.Drawing.Point( 8, 97 );
			this.dataGridMain.MultiSelect = false;
			this.dataGridMain.Name = "dataGridMain";
			this.dataGridMain.ReadOnly = true;
			this.dataGridMain.RowHeadersVisible = false;
			this.dataGridMain.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.dataGridMain.RowTemplate.Height = 41;
			this.dataGridMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridMain.Size = new System.Drawing.Size( 1001, 483 );
			this.dataGridMain.TabIndex = 1;
			this.dataGridMain.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler( this.OnSortCompareDataGridMain );
			this.dataGridMain.Sorted += new System.EventHandler( this.OnSortedDataGridMain );
			this.dataGridMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.OnCellDoubleClickDataGridMain );
			this.dataGridMain.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler( this.OnColumnDividerDoubleClickDataGridView );
			this.dataGridMain.KeyDown += new System.Windows.Forms.KeyEventHandler( this.OnKeyDownDataGridMain );
			this.dataGridMain.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler( this.OnColumnWidthChangedDataGridView );
			this.dataGridMain.SelectionChanged += new System.EventHandler( this.OnSelectionChangedDataGridMain );
			//
			// cmsMainGrid
			//
			this.cmsMainGrid.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.smiDeleteKiroku} );
			this.cmsMainGrid.Name = "cmsMainGrid";
			this.cmsMainGrid.Size = new System.Drawing.Size( 123, 26 );
			this.cmsMainGrid.Opening += new System.ComponentModel.CancelEventHandler( this.cmsMainGrid_Opening );
			//
			// smiDeleteKiroku
			//
			this.smiDeleteKiroku.Name = "smiDeleteKiroku";
			this.smiDeleteKiroku.Size = new System.Drawing.Size( 122, 22 );
			this.smiDeleteKiroku.Text = "記録削除";
			this.smiDeleteKiroku.Click += new System.EventHandler( this.smiDeleteKiroku_Click );
			//
			// buttonF1
			//
			this.buttonF1.Location = new System.Drawing.Point( 2, 3 );
			this.buttonF1.Name = "buttonF1";
			this.buttonF1.Size = new System.Drawing.Size( 80, 25 );
			this.buttonF1.TabIndex = 1;
			this.buttonF1.Text = "F1：紹介";
			this.buttonF1.UseVisualStyleBackColor = true;
			this.buttonF1.Click += new System.EventHandler( this.OnClickButtonFunction );
			//
			// buttonF2
			//
			this.buttonF2.Location = new System.Drawing.Point( 88, 3 );
			this.buttonF2.Name = "buttonF2";
			this.buttonF2.Size = new System.Drawing.Size( 80, 25 );
			this.buttonF2.TabIndex = 2;
			this.buttonF2.Text = "F2：有効";
			this.buttonF2.UseVisualStyleBackColor = true;
			this.buttonF2.Click += new System.EventHandler( this.OnClickButtonFunction );
			//
			// buttonF3
			//
			this.buttonF3.Location = new System.Drawing.Point( 174, 3 );
			this.buttonF3.Name = "buttonF3";
			this.buttonF3.Size = new System.Drawing.Size( 80, 25 );
			this.buttonF3.TabIndex = 3;
			this.buttonF3.Text = "F3：無効";
			this.buttonF3.UseVisualStyleBackColor = true;
			this.buttonF3.Click += new System.EventHandler( this.OnClickButtonFunction );
			//
			// buttonF4
			//
			this.buttonF4.Location = new System.Drawing.Point( 260, 3 );
			this.buttonF4.Name = "buttonF4";
			this.buttonF4.Size = new System.Drawing.Size( 80, 25 );
			this.buttonF4.TabIndex = 4;
			this.buttonF4.Text = "F4：記録";
			this.buttonF4.UseVisualStyleBackColor = true;
			this.buttonF4.Click += new System.EventHandler( this.OnClickButtonFunction );
			//
			// buttonF5
			//
			this.buttonF5.Location = new System.Drawing.Point( 346, 3 );
			this.buttonF5.Name = "buttonF5";
			this.buttonF5.Size = new System.Drawing.Size( 80, 25 );
			this.buttonF5.TabIndex = 5;
			this.buttonF5.Text = "F5：回転";
			this.buttonF5.UseVisualStyleBackColor = true;
			this.buttonF5.Click += new System.EventHandler( this.OnClickButtonFunction );
			//
			// buttonF6
			//
			this.buttonF6.Location = new System.Drawing.Point( 432, 3 );
			this.buttonF6.Name = "buttonF6";
			this.buttonF6.Size = new System.Drawing.Size( 80, 25 );
			this.buttonF6.TabIndex = 6;
			this.buttonF6.Text = "F6：消去";
			this.buttonF6.UseVisualStyleBackColor = true;
			this.buttonF6.Click += new System.EventHandler( this.OnClickButtonFunction );
			//
			// checkBoxAutoDevice
			//
			this.checkBoxAutoDevice.AutoSize = true;
			this.checkBoxAutoDevice.Checked = true;
			this.checkBoxAutoDevice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxAutoDevice.Location = new System.Drawing.Point( 518, 7 );
			this.checkBoxAutoDevice.Name = "checkBoxAutoDevice";
			this.checkBoxAutoDevice.Size = new System.Drawing.Size( 86, 19 );
			this.checkBoxAutoDevice.TabIndex = 7;
			this.checkBoxAutoDevice.Text = "自動制御";
			this.checkBoxAutoDevice.UseVisualStyleBackColor = true;
			//
			// label6
			//
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point( 9, 70 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 37, 15 );
			this.label6.TabIndex = 3;
			this.label6.Text = "表示";
			//
			// comboBoxViewMode
			//
			this.comboBoxViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxViewMode.FormattingEnabled = true;
			this.comboBoxViewMode.Location = new System.Drawing.Point( 46, 66 );
			this.comboBoxViewMode.Name = "comboBoxViewMode";
			this.comboBoxViewMode.Size = new System.Drawing.Size( 103, 23 );
			this.comboBoxViewMode.TabIndex = 4;
			this.comboBoxViewMode.TabStop = false;
			//
			// panel2
			//
			this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add( this.lblTitle_Sankaten );
			this.panel2.Controls.Add( this.lblTitle_Kagenchi );
			this.panel2.Controls.Add( this.lblSankaten );
			this.panel2.Controls.Add( this.lblKagenchi );
			this.panel2.Controls.Add( this.lblRekidaiInf );
			this.panel2.Controls.Add( this.lblRekidaiInf_Title );
			this.panel2.Controls.Add( this.viewTukakiroku );
			this.panel2.Controls.Add( this.viewKumi );
			this.panel2.Controls.Add( this.label8 );
			this.panel2.Controls.Add( this.viewRoundmei );
			this.panel2.Controls.Add( this.label7 );
			this.panel2.Controls.Add( this.viewKyogimei );
			this.panel2.Controls.Add( this.label9 );
			this.panel2.Controls.Add( this.label10 );
			this.panel2.Controls.Add( this.buttonRekidai );
			this.panel2.Font = new System.Drawing.Font( "MS UI Gothic", 12F );
			this.panel2.Location = new System.Drawing.Point( 8, 8 );
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size( 1001, 53 );
			this.panel2.TabIndex = 2;
			//
			// lblTitle_Sankaten
			//
			this.lblTitle_Sankaten.Font = new System.Drawing.Font( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.lblTitle_Sankaten.ForeColor = System.Drawing.Color.Navy;
			this.lblTitle_Sankaten.Location = new System.Drawing.Point( 806, 33 );
			this.lblTitle_Sankaten.Name = "lblTitle_Sankaten";
			this.lblTitle_Sankaten.Size = new System.Drawing.Size( 55, 18 );
			this.lblTitle_Sankaten.TabIndex = 13;
			this.lblTitle_Sankaten.Text = "参加点：";
			this.lblTitle_Sankaten.Visible = false;
			//
			// lblTitle_Kagenchi
			//
			this.lblTitle_Kagenchi.Font = new System.Drawing.Font( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.lblTitle_Kagenchi.ForeColor = System.Drawing.Color.Navy;
			this.lblTitle_Kagenchi.Location = new System.Drawing.Point( 692, 33 );
			this.lblTitle_Kagenchi.Name = "lblTitle_Kagenchi";
			this.lblTitle_Kagenchi.Size = new System.Drawing.Size( 55, 19 );
			this.lblTitle_Kagenchi.TabIndex = 11;
			this.lblTitle_Kagenchi.Text = "最低点：";
			this.lblTitle_Kagenchi.Visible = false;
			//
			// lblSankaten
			//
			this.lblSankaten.Font = new System.Drawing.Font( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.lblSankaten.ForeColor = System.Drawing.Color.Navy;
			this.lblSankaten.Location = new System.Drawing.Point( 861, 33 );
			this.lblSankaten.Name = "lblSankaten";
			this.lblSankaten.Size = new System.Drawing.Size( 52, 14 );
			this.lblSankaten.TabIndex = 14;
			this.lblSankaten.Text = "999 点";
			this.lblSankaten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblSankaten.Visible = false;
			//
			// lblKagenchi
			//
			this.lblKagenchi.Font = new System.Drawing.Font( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.lblKagenchi.ForeColor = System.Drawing.Color.Navy;
			this.lblKagenchi.Location = new System.Drawing.Point( 747, 33 );
			this.lblKagenchi.Name = "lblKagenchi";
			this.lblKagenchi.Size = new System.Drawing.Size( 59, 14 );
			this.lblKagenchi.TabIndex = 12;
			this.lblKagenchi.Text = "999 点";
			this.lblKagenchi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblKagenchi.Visible = false;
			//
			// lblRekidaiInf
			//
			this.lblRekidaiInf.AutoSize = true;
			this.lblRekidaiInf.Font = new System.Drawing.Font( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.lblRekidaiInf.ForeColor = System.Drawing.Color.Navy;
			this.lblRekidaiInf.Location = new System.Drawing.Point( 84, 33 );
			this.lblRekidaiInf.Name = "lblRekidaiInf";
			this.lblRekidaiInf.Size = new System.Drawing.Size( 504, 13 );
			this.lblRekidaiInf.TabIndex = 10;
			this.lblRekidaiInf.Text = "WR 999m99    GR 999m99    NR 999m99    =WR 999m99    =GR 999m99    =NR 999m99";
			//
			// lblRekidaiInf_Title
			//
			this.lblRekidaiInf_Title.AutoSize = true;
			this.lblRekidaiInf_Title.Font = new System.Drawing.Font( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.lblRekidaiInf_Title.ForeColor = System.Drawing.Color.Black;
			this.lblRekidaiInf_Title.Location = new System.Drawing.Point( 19, 33 );
			this.lblRekidaiInf_Title.Name = "lblRekidaiInf_Title";
			this.lblRekidaiInf_Title.Size = new System.Drawing.Size( 66, 13 );
			this.lblRekidaiInf_Title.TabIndex = 9;
			this.lblRekidaiInf_Title.Text = "歴代記録：";
			//
			// viewTukakiroku
			//
			this.viewTukakiroku.AutoEllipsis = true;
			this.viewTukakiroku.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.viewTukakiroku.ForeColor = System.Drawing.Color.Navy;
			this.viewTukakiroku.Location = new System.Drawing.Point( 750, 8 );
			this.viewTukakiroku.Name = "viewTukakiroku";
			this.viewTukakiroku.Size = new System.Drawing.Size( 66, 16 );
			this.viewTukakiroku.TabIndex = 8;
			this.viewTukakiroku.Text = "999m99";
			//
			// viewKumi
			//
			this.viewKumi.AutoEllipsis = true;
			this.viewKumi.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.viewKumi.ForeColor = System.Drawing.Color.Navy;
			this.viewKumi.Location = new System.Drawing.Point( 527, 8 );
			this.viewKumi.Name = "viewKumi";
			this.viewKumi.Size = new System.Drawing.Size( 148, 16 );
			this.viewKumi.TabIndex = 6;
			this.viewKumi.Text = "ああああああああああ";
			//
			// label8
			//
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point( 502, 8 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 32, 16 );
			this.label8.TabIndex = 5;
			this.label8.Text = "組：";
			//
			// viewRoundmei
			//
			this.viewRoundmei.AutoEllipsis = true;
			this.viewRoundmei.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.viewRoundmei.ForeColor = System.Drawing.Color.Navy;
			this.viewRoundmei.Location = new System.Drawing.Point( 386, 8 );
			this.viewRoundmei.Name = "viewRoundmei";
			this.viewRoundmei.Size = new System.Drawing.Size( 121, 16 );
			this.viewRoundmei.TabIndex = 4;
			this.viewRoundmei.Text = "ああああああああ";
			//
			// label7
			//
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point( 677, 8 );
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 80, 16 );
			this.label7.TabIndex = 7;
			this.label7.Text = "通過記録：";
			//
			// viewKyogimei
			//
			this.viewKyogimei.AutoEllipsis = true;
			this.viewKyogimei.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.viewKyogimei.ForeColor = System.Drawing.Color.Navy;
			this.viewKyogimei.Location = new System.Drawing.Point( 60, 8 );
			this.viewKyogimei.Name = "viewKyogimei";
			this.viewKyogimei.Size = new System.Drawing.Size( 255, 16 );
			this.viewKyogimei.TabIndex = 2;
			this.viewKyogimei.Text = "あああああああああああああああああ";
			//
			// label9
			//
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point( 330, 8 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 63, 16 );
			this.label9.TabIndex = 3;
			this.label9.Text = "ラウンド：";
			//
			// label10
			//
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point( 3, 8 );
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size( 64, 16 );
			this.label10.TabIndex = 1;
			this.label10.Text = "競技名：";
			//
			// buttonRekidai
			//
			this.buttonRekidai.BackColor = System.Drawing.SystemColors.Control;
			this.buttonRekidai.Font = new System.Drawing.Font( "MS UI Gothic", 11F );
			this.buttonRekidai.Location = new System.Drawing.Point( 915, 4 );
			this.buttonRekidai.Name = "buttonRekidai";
			this.buttonRekidai.Size = new System.Drawing.Size( 80, 42 );
			this.buttonRekidai.TabIndex = 15;
			this.buttonRekidai.Text = "歴代記録\r\n詳細";
			this.buttonRekidai.UseVisualStyleBackColor = true;
			this.buttonRekidai.Click += new System.EventHandler( this.OnClickButtonRekidai );
			//
			// buttonEditKiroku
			//
			this.buttonEditKiroku.Location = new System.Drawing.Point( 271, 65 );
			this.buttonEditKiroku.Name = "buttonEditKiroku";
			this.buttonEditKiroku.Size = new System.Drawing.Size( 76, 25 );
			this.buttonEditKiroku.TabIndex = 7;
			this.buttonEditKiroku.Text = "記録編集";
			this.buttonEditKiroku.UseVisualStyleBackColor = true;
			this.buttonEditKiroku.Click += new System.EventHandler( this.OnClickButtonEditKiroku );
			//
			// buttonEditPoint
			//
			this.buttonEditPoint.Location = new System.Drawing.Point( 502, 65 );
			this.buttonEditPoint.Name = "buttonEditPoint";
			this.buttonEditPoint.Size = new System.Drawing.Size( 76, 25 );
			this.buttonEditPoint.TabIndex = 10;
			this.buttonEditPoint.Text = "得点編集";
			this.buttonEditPoint.UseVisualStyleBackColor = true;
			this.buttonEditPoint.Click += new System.EventHandler( this.OnClickButtonEditPoint );
			//
			// panelDenko
			//
			this.panelDenko.Controls.Add( this.buttonF1 );
			this.panelDenko.Controls.Add( this.buttonF6 );
			this.panelDenko.Controls.Add( this.buttonF2 );
			this.panelDenko.Controls.Add( this.checkBoxAutoDevice );
			this.panelDenko.Controls.Add( this.buttonF3 );
			this.panelDenko.Controls.Add( this.buttonF4 );
			this.panelDenko.Controls.Add( this.buttonF5 );
			this.panelDenko.Location = new System.Drawing.Point( 8, 587 );
			this.panelDenko.Name = "panelDenko";
			this.panelDenko.Size = new System.Drawing.Size( 634, 32 );
			this.panelDenko.TabIndex = 19;
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 690, 592 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 75, 15 );
			this.label1.TabIndex = 21;
			this.label1.Text = "計測機器：";
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 690, 624 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 75, 15 );
			this.label2.TabIndex = 24;
			this.label2.Text = "風力計測：";
			//
			// checkBoxAccess
			//
			this.checkBoxAccess.AutoSize = true;
			this.checkBoxAccess.Location = new System.Drawing.Point( 829, 591 );
			this.checkBoxAccess.Name = "checkBoxAccess";
			this.checkBoxAccess.Size = new System.Drawing.Size( 56, 19 );
			this.checkBoxAccess.TabIndex = 22;
			this.checkBoxAccess.Text = "接続";
			this.checkBoxAccess.UseVisualStyleBackColor = true;
			this.checkBoxAccess.CheckedChanged += new System.EventHandler( this.checkBoxAccess_CheckedChanged );
			//
			// checkBoxWindAccess
			//
			this.checkBoxWindAccess.AutoSize = true;
			this.checkBoxWindAccess.Location = new System.Drawing.Point( 829, 623 );
			this.checkBoxWindAccess.Name = "checkBoxWindAccess";
			this.checkBoxWindAccess.Size = new System.Drawing.Size( 56, 19 );
			this.checkBoxWindAccess.TabIndex = 25;
			this.checkBoxWindAccess.Text = "接続";
			this.checkBoxWindAccess.UseVisualStyleBackColor = true;
			this.checkBoxWindAccess.CheckedChanged += new System.EventHandler( this.checkBoxWindAccess_CheckedChanged );
			//
			// viewDeviceStatus
			//
			this.viewDeviceStatus.BackColor = System.Drawing.Color.ForestGreen;
			this.viewDeviceStatus.ForeColor = System.Drawing.Color.White;
			this.viewDeviceStatus.Location = new System.Drawing.Point( 891, 588 );
			this.viewDeviceStatus.Name = "viewDeviceStatus";
			this.viewDeviceStatus.Size = new System.Drawing.Size( 118, 23 );
			this.viewDeviceStatus.TabIndex = 23;
			this.viewDeviceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// viewWindDeviceStatus
			//
			this.viewWindDeviceStatus.BackColor = System.Drawing.Color.ForestGreen;
			this.viewWindDeviceStatus.ForeColor = System.Drawing.Color.White;
			this.viewWindDeviceStatus.Location = new System.Drawing.Point( 891, 620 );
			this.viewWindDeviceStatus.Name = "viewWindDeviceStatus";
			this.viewWindDeviceStatus.Size = new System.Drawing.Size( 118, 23 );
			this.viewWindDeviceStatus.TabIndex = 26;
			this.viewWindDeviceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// viewPortName
			//
			this.viewPortName.AutoSize = true;
			this.viewPortName.Location = new System.Drawing.Point( 771, 592 );
			this.viewPortName.Name = "viewPortName";
			this.viewPortName.Size = new System.Drawing.Size( 0, 15 );
			this.viewPortName.TabIndex = 41;
			//
			// viewWindPortName
			//
			this.viewWindPortName.AutoSize = true;
			this.viewWindPortName.Location = new System.Drawing.Point( 771, 624 );
			this.viewWindPortName.Name = "viewWindPortName";
			this.viewWindPortName.Size = new System.Drawing.Size( 0, 15 );
			this.viewWindPortName.TabIndex = 41;
			//
			// PanelSubDenko
			//
			this.PanelSubDenko.Controls.Add( this.checkBoxDenkoAccess );
			this.PanelSubDenko.Controls.Add( this.viewDenkoDeviceStatus );
			this.PanelSubDenko.Controls.Add( this.viewSubDenkoDeviceStatus );
			this.PanelSubDenko.Controls.Add( this.checkBoxSubDenkoAccess );
			this.PanelSubDenko.Location = new System.Drawing.Point( 11, 614 );
			this.PanelSubDenko.Name = "PanelSubDenko";
			this.PanelSubDenko.Size = new System.Drawing.Size( 631, 33 );
			this.PanelSubDenko.TabIndex = 20;
			this.PanelSubDenko.TabStop = false;
			this.PanelSubDenko.Visible = false;
			//
			// checkBoxDenkoAccess
			//
			this.checkBoxDenkoAccess.AutoSize = true;
			this.checkBoxDenkoAccess.Location = new System.Drawing.Point( 31, 10 );
			this.checkBoxDenkoAccess.Name = "checkBoxDenkoAccess";
			this.checkBoxDenkoAccess.Size = new System.Drawing.Size( 109, 19 );
			this.checkBoxDenkoAccess.TabIndex = 1;
			this.checkBoxDenkoAccess.Text = "フィールド電光";
			this.checkBoxDenkoAccess.UseVisualStyleBackColor = true;
			this.checkBoxDenkoAccess.CheckedChanged += new System.EventHandler( this.checkBoxDenkoAccess_CheckedChanged );
			//
			// viewDenkoDeviceStatus
			//
			this.viewDenkoDeviceStatus.BackColor = System.Drawing.Color.ForestGreen;
			this.viewDenkoDeviceStatus.ForeColor = System.Drawing.Color.White;
			this.viewDenkoDeviceStatus.Location = new System.Drawing.Point( 145, 10 );
			this.viewDenkoDeviceStatus.Name = "viewDenkoDeviceStatus";
			this.viewDenkoDeviceStatus.Size = new System.Drawing.Size( 138, 18 );
			this.viewDenkoDeviceStatus.TabIndex = 2;
			this.viewDenkoDeviceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// viewSubDenkoDeviceStatus
			//
			this.viewSubDenkoDeviceStatus.BackColor = System.Drawing.Color.ForestGreen;
			this.viewSubDenkoDeviceStatus.ForeColor = System.Drawing.Color.White;
			this.viewSubDenkoDeviceStatus.Location = new System.Drawing.Point( 477, 10 );
			this.viewSubDenkoDeviceStatus.Name = "viewSubDenkoDeviceStatus";
			this.viewSubDenkoDeviceStatus.Size = new System.Drawing.Size( 144, 18 );
			this.viewSubDenkoDeviceStatus.TabIndex = 4;
			this.viewSubDenkoDeviceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// checkBoxSubDenkoAccess
			//
			this.checkBoxSubDenkoAccess.AutoSize = true;
			this.checkBoxSubDenkoAccess.Location = new System.Drawing.Point( 371, 10 );
			this.checkBoxSubDenkoAccess.Name = "checkBoxSubDenkoAccess";
			this.checkBoxSubDenkoAccess.Size = new System.Drawing.Size( 101, 19 );
			this.checkBoxSubDenkoAccess.TabIndex = 3;
			this.checkBoxSubDenkoAccess.Text = "補助表示盤";
			this.checkBoxSubDenkoAccess.UseVisualStyleBackColor = true;
			this.checkBoxSubDenkoAccess.CheckedChanged += new System.EventHandler( this.checkBoxSubDenkoAccess_CheckedChanged );
			//
			// btnPass
			//
			this.btnPass.Font = new System.Drawing.Font( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.btnPass.Location = new System.Drawing.Point( 586, 66 );
			this.btnPass.Name = "btnPass";
			this.btnPass.Size = new System.Drawing.Size( 39, 23 );
			this.btnPass.TabIndex = 11;
			this.btnPass.Text = "パス";
			this.btnPass.UseVisualStyleBackColor = true;
			this.btnPass.Click += new System.EventHandler( this.btnPass_Click );
			//
			// btnKiken
			//
			this.btnKiken.Font = new System.Drawing.Font( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.btnKiken.Location = new System.Drawing.Point( 624, 66 );
			this.btnKiken.Name = "btnKiken";
			this.btnKiken.Size = new System.Drawing.Size( 35, 23 );
			this.btnKiken.TabIndex = 12;
			this.btnKiken.Text = "棄";
			this.btnKiken.UseVisualStyleBackColor = true;
			this.btnKiken.Click += new System.EventHandler( this.btnKiken_Click );
			//
			// btnJyuniFurinaoshi
			//
			this.btnJyuniFurinaoshi.Font = new System.Drawing.Font( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.btnJyuniFurinaoshi.Location = new System.Drawing.Point( 667, 65 );
			this.btnJyuniFurinaoshi.Name = "btnJyuniFurinaoshi";
			this.btnJyuniFurinaoshi.Size = new System.Drawing.Size( 48, 25 );
			this.btnJyuniFurinaoshi.TabIndex = 13;
			this.btnJyuniFurinaoshi.Text = "順付";
			this.btnJyuniFurinaoshi.UseVisualStyleBackColor = true;
			this.btnJyuniFurinaoshi.Click += new System.EventHandler( this.btnJyuniFurinaoshi_Click );						
			//
			// buttonTop8_3Release
			//
			this.buttonTop8_3Release.Location = new System.Drawing.Point( 803, 65 );
			this.buttonTop8_3Release.Name = "buttonTop8_3Release";
			this.buttonTop8_3Release.Size = new System.Drawing.Size( 100, 25 );
			this.buttonTop8_3Release.TabIndex = 16;
			this.buttonTop8_3Release.Text = "選出解除";
			this.buttonTop8_3Release.UseVisualStyleBackColor = true;
			this.buttonTop8_3Release.Click += new System.EventHandler( this.OnClickButtonTop8_3Release );
			//
			// buttonTop8_3Selection
			//
			this.buttonTop8_3Selection.Location = new System.Drawing.Point( 803, 65 );
			this.buttonTop8_3Selection.Name = "buttonTop8_3Selection";
			this.buttonTop8_3Selection.Size = new System.Drawing.Size( 100, 25 );
			this.buttonTop8_3Selection.TabIndex = 15;
			this.buttonTop8_3Selection.Text = "TOP8選出";
			this.buttonTop8_3Selection.UseVisualStyleBackColor = true;
			this.buttonTop8_3Selection.Click += new System.EventHandler( this.OnClickButtonTop8_3Selection );
			//
			// buttonReleaseOrNextSelection
			//
			this.buttonReleaseOrNextSelection.Location = new System.Drawing.Point( 909, 65 );
			this.buttonReleaseOrNextSelection.Name = "buttonReleaseOrNextSelection";
			this.buttonReleaseOrNextSelection.Size = new System.Drawing.Size( 100, 25 );
			this.buttonReleaseOrNextSelection.TabIndex = 18;
			this.buttonReleaseOrNextSelection.Text = "解除/次選出";
			this.buttonReleaseOrNextSelection.UseVisualStyleBackColor = true;
			this.buttonReleaseOrNextSelection.Click += new System.EventHandler( this.buttonReleaseOrNextSelection_Click );
			//
			// buttonNextSelection
			//
			this.buttonNextSelection.Location = new System.Drawing.Point( 909, 65 );
			this.buttonNextSelection.Name = "buttonNextSelection";
			this.buttonNextSelection.Size = new System.Drawing.Size( 100, 25 );
			this.buttonNextSelection.TabIndex = 17;
			this.buttonNextSelection.Text = "上位選出";
			this.buttonNextSelection.UseVisualStyleBackColor = true;
			this.buttonNextSelection.Click += new System.EventHandler( this.buttonNextSelection_Click );

			//
			// CM02300
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add( this.buttonNextSelection );
			this.Controls.Add( this.buttonTop8_3Selection );
			this.Controls.Add( this.buttonReleaseOrNextSelection );
			this.Controls.Add( this.btnJyuniFurinaoshi );
			this.Controls.Add( this.btnKiken );
			this.Controls.Add( this.buttonTop8_3Release );
			this.Controls.Add( this.btnPass );
			this.Controls.Add( this.PanelSubDenko );
			this.Controls.Add( this.viewWindPortName );
			this.Controls.Add( this.viewPortName );
			this.Controls.Add( this.viewDeviceStatus );
			this.Controls.Add( this.viewWindDeviceStatus );
			this.Controls.Add( this.checkBoxWindAccess );
			this.Controls.Add( this.checkBoxAccess );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.panel2 );
			this.Controls.Add( this.comboBoxViewMode );
			this.Controls.Add( this.label6 );
			this.Controls.Add( this.dataGridMain );
			this.Controls.Add( this.checkBoxBatchInput );
			this.Controls.Add( this.buttonEditPoint );
			this.Controls.Add( this.buttonEditJyuni );
			this.Controls.Add( this.buttonEditKiroku );
			this.Controls.Add( this.buttonDeleteKiroku );
			this.Controls.Add( this.buttonRollCall );
			this.Controls.Add( this.buttonInputComment );
			this.Controls.Add( this.panelDenko );
			this.Font = new System.Drawing.Font( "MS UI Gothic", 11F );
			this.Name = "CM02300";
			this.Size = new System.Drawing.Size( 1018, 650 );
			this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.CM02300_KeyDown );
			( ( System.ComponentModel.ISupportInitialize )( this.dataGridMain ) ).EndInit();
			this.cmsMainGrid.ResumeLayout( false );
			this.panel2.ResumeLayout( false );
			this.panel2.PerformLayout();
			this.panelDenko.ResumeLayout( false );
			this.panelDenko.PerformLayout();
			this.PanelSubDenko.ResumeLayout( false );
			this.PanelSubDenko.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion
	}
}
