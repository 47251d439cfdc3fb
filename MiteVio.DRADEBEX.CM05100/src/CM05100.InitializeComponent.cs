/*
 * Builds the layout of the control: a header panel, a row of action buttons with a team-number
 * box, and two grid panels wired to the class's event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM05100
{
    #region 成績経過クラス
    public partial class CM05100 : UserControl, IPage, IHostFunctionClient
    {
        #region コンポーネント初期化
        /// <summary>
        /// Both grid panels share location (8, 82), so which one the user sees depends on their
        /// visibility and z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStartHosei = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.viewStartTime = new System.Windows.Forms.Label();
            this.viewRoundmei = new System.Windows.Forms.Label();
            this.viewKyogimei = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonTimeChange = new System.Windows.Forms.Button();
            this.buttonRekidai = new System.Windows.Forms.Button();
            this.comboBoxViewMode = new System.Windows.Forms.ComboBox();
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
            this.panelSection = new System.Windows.Forms.Panel();
            this.dataGridLap = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sectionname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.buttonAdvancing = new System.Windows.Forms.Button();
            this.buttonEditOrder = new System.Windows.Forms.Button();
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
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblStartHosei);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.viewStartTime);
            this.panel1.Controls.Add(this.viewRoundmei);
            this.panel1.Controls.Add(this.viewKyogimei);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonTimeChange);
            this.panel1.Controls.Add(this.buttonRekidai);
            this.panel1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 36);
            this.panel1.TabIndex = 4;
            // 
            // lblStartHosei
            // 
            this.lblStartHosei.AutoSize = true;
            this.lblStartHosei.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartHosei.ForeColor = System.Drawing.Color.DeepPink;
            this.lblStartHosei.Location = new System.Drawing.Point(793, 9);
            this.lblStartHosei.Name = "lblStartHosei";
            this.lblStartHosei.Size = new System.Drawing.Size(23, 15);
            this.lblStartHosei.TabIndex = 25;
            this.lblStartHosei.Text = "補";
            this.ttpHoseiInfo.SetToolTip(this.lblStartHosei, "変更する場合は“時刻変更”ボタンで行うか番組編成で行ってください。");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(613, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 16);
            this.label4.TabIndex = 24;
            this.label4.Text = "スタート時刻：";
            // 
            // viewStartTime
            // 
            this.viewStartTime.AutoSize = true;
            this.viewStartTime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewStartTime.ForeColor = System.Drawing.Color.Navy;
            this.viewStartTime.Location = new System.Drawing.Point(707, 8);
            this.viewStartTime.Name = "viewStartTime";
            this.viewStartTime.Size = new System.Drawing.Size(80, 16);
            this.viewStartTime.TabIndex = 23;
            this.viewStartTime.Text = "99：99：99";
            // 
            // viewRoundmei
            // 
            this.viewRoundmei.AutoSize = true;
            this.viewRoundmei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewRoundmei.ForeColor = System.Drawing.Color.Navy;
            this.viewRoundmei.Location = new System.Drawing.Point(489, 8);
            this.viewRoundmei.Name = "viewRoundmei";
            this.viewRoundmei.Size = new System.Drawing.Size(42, 16);
            this.viewRoundmei.TabIndex = 3;
            this.viewRoundmei.Text = "決勝";
            // 
            // viewKyogimei
            // 
            this.viewKyogimei.AutoSize = true;
            this.viewKyogimei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewKyogimei.ForeColor = System.Drawing.Color.Navy;
            this.viewKyogimei.Location = new System.Drawing.Point(68, 8);
            this.viewKyogimei.Name = "viewKyogimei";
            this.viewKyogimei.Size = new System.Drawing.Size(42, 16);
            this.viewKyogimei.TabIndex = 2;
            this.viewKyogimei.Text = "駅伝";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(425, 8);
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
            this.buttonRekidai.Click += new System.EventHandler(this.OnClickButtonSuccessiveRecord);
            // 
            // comboBoxViewMode
            // 
            this.comboBoxViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewMode.FormattingEnabled = true;
            this.comboBoxViewMode.Items.AddRange(new object[] {
            "総合",
            "区間"});
            this.comboBoxViewMode.Location = new System.Drawing.Point(86, 53);
            this.comboBoxViewMode.Name = "comboBoxViewMode";
            this.comboBoxViewMode.Size = new System.Drawing.Size(121, 23);
            this.comboBoxViewMode.TabIndex = 41;
            this.comboBoxViewMode.TabStop = false;
            this.comboBoxViewMode.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedViewMode);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 15);
            this.label3.TabIndex = 40;
            this.label3.Text = "表示モード";
            // 
            // inputNumber
            // 
            this.inputNumber.Location = new System.Drawing.Point(861, 53);
            this.inputNumber.MaxLength = 5;
            this.inputNumber.Name = "inputNumber";
            this.inputNumber.Size = new System.Drawing.Size(61, 22);
            this.inputNumber.TabIndex = 39;
            this.inputNumber.TabStop = false;
            this.inputNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownSearchText);
            this.inputNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Location = new System.Drawing.Point(760, 56);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(91, 15);
            this.labelNumber.TabIndex = 37;
            this.labelNumber.Text = "チームナンバー";
            // 
            // buttonInputRecord
            // 
            this.buttonInputRecord.Location = new System.Drawing.Point(933, 51);
            this.buttonInputRecord.Name = "buttonInputRecord";
            this.buttonInputRecord.Size = new System.Drawing.Size(76, 25);
            this.buttonInputRecord.TabIndex = 38;
            this.buttonInputRecord.TabStop = false;
            this.buttonInputRecord.Text = "記録入力";
            this.buttonInputRecord.UseVisualStyleBackColor = true;
            this.buttonInputRecord.Click += new System.EventHandler(this.OnClickButtonInputRecord);
            // 
            // buttonDeleteRecord
            // 
            this.buttonDeleteRecord.Location = new System.Drawing.Point(453, 51);
            this.buttonDeleteRecord.Name = "buttonDeleteRecord";
            this.buttonDeleteRecord.Size = new System.Drawing.Size(76, 25);
            this.buttonDeleteRecord.TabIndex = 35;
            this.buttonDeleteRecord.TabStop = false;
            this.buttonDeleteRecord.Text = "記録削除";
            this.buttonDeleteRecord.UseVisualStyleBackColor = true;
            this.buttonDeleteRecord.Click += new System.EventHandler(this.OnClickButtonDeleteRecord);
            // 
            // buttonEditRecord
            // 
            this.buttonEditRecord.Location = new System.Drawing.Point(371, 51);
            this.buttonEditRecord.Name = "buttonEditRecord";
            this.buttonEditRecord.Size = new System.Drawing.Size(76, 25);
            this.buttonEditRecord.TabIndex = 36;
            this.buttonEditRecord.TabStop = false;
            this.buttonEditRecord.Text = "記録編集";
            this.buttonEditRecord.UseVisualStyleBackColor = true;
            this.buttonEditRecord.Click += new System.EventHandler(this.OnClickButtonEditRecord);
            // 
            // buttonRollCall
            // 
            this.buttonRollCall.Location = new System.Drawing.Point(309, 51);
            this.buttonRollCall.Name = "buttonRollCall";
            this.buttonRollCall.Size = new System.Drawing.Size(56, 25);
            this.buttonRollCall.TabIndex = 34;
            this.buttonRollCall.TabStop = false;
            this.buttonRollCall.Text = "出/欠";
            this.buttonRollCall.UseVisualStyleBackColor = true;
            this.buttonRollCall.Click += new System.EventHandler(this.OnClickButtonRollCall);
            // 
            // buttonComment
            // 
            this.buttonComment.Location = new System.Drawing.Point(213, 51);
            this.buttonComment.Name = "buttonComment";
            this.buttonComment.Size = new System.Drawing.Size(90, 25);
            this.buttonComment.TabIndex = 33;
            this.buttonComment.TabStop = false;
            this.buttonComment.Text = "コメント入力";
            this.buttonComment.UseVisualStyleBackColor = true;
            this.buttonComment.Click += new System.EventHandler(this.OnClickButtonInputComment);
            // 
            // panelIntegrate
            // 
            this.panelIntegrate.Controls.Add(this.dataGridIntegrate);
            this.panelIntegrate.Location = new System.Drawing.Point(8, 82);
            this.panelIntegrate.Name = "panelIntegrate";
            this.panelIntegrate.Size = new System.Drawing.Size(1007, 570);
            this.panelIntegrate.TabIndex = 42;
            // 
            // dataGridIntegrate
            // 
            this.dataGridIntegrate.AllowUserToAddRows = false;
            this.dataGridIntegrate.AllowUserToDeleteRows = false;
            this.dataGridIntegrate.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridIntegrate.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridIntegrate.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridIntegrate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridIntegrate.ColumnHeadersHeight = 41;
            this.dataGridIntegrate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridIntegrate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.synthesis_team_kana,
            this.synthesis_kana_teammei,
            this.synthesis_juni,
            this.Column2,
            this.synthesis_comment,
            this.Column1});
            this.dataGridIntegrate.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dataGridIntegrate.Location = new System.Drawing.Point(0, 3);
            this.dataGridIntegrate.MultiSelect = false;
            this.dataGridIntegrate.Name = "dataGridIntegrate";
            this.dataGridIntegrate.ReadOnly = true;
            this.dataGridIntegrate.RowHeadersVisible = false;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridIntegrate.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridIntegrate.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridIntegrate.RowTemplate.Height = 41;
            this.dataGridIntegrate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridIntegrate.Size = new System.Drawing.Size(1001, 557);
            this.dataGridIntegrate.TabIndex = 0;
            this.dataGridIntegrate.TabStop = false;
            this.dataGridIntegrate.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.OnDataGridViewSortCompare);
            this.dataGridIntegrate.Sorted += new System.EventHandler(this.OnDataGridViewSorted);
            this.dataGridIntegrate.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClick);
            this.dataGridIntegrate.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.dataGridIntegrate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownGrid);
            this.dataGridIntegrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            this.dataGridIntegrate.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.dataGridIntegrate.SelectionChanged += new System.EventHandler(this.OnSelectionChangedGridView);
            // 
            // synthesis_team_kana
            // 
            this.synthesis_team_kana.Frozen = true;
            this.synthesis_team_kana.HeaderText = "ﾁｰﾑ\r\nﾅﾝﾊﾞｰ";
            this.synthesis_team_kana.Name = "synthesis_team_kana";
            this.synthesis_team_kana.ReadOnly = true;
            this.synthesis_team_kana.Width = 75;
            // 
            // synthesis_kana_teammei
            // 
            this.synthesis_kana_teammei.Frozen = true;
            this.synthesis_kana_teammei.HeaderText = "ｶﾅ\r\nﾁｰﾑ名";
            this.synthesis_kana_teammei.Name = "synthesis_kana_teammei";
            this.synthesis_kana_teammei.ReadOnly = true;
            this.synthesis_kana_teammei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.synthesis_kana_teammei.Width = 120;
            // 
            // synthesis_juni
            // 
            this.synthesis_juni.Frozen = true;
            this.synthesis_juni.HeaderText = "総合順位";
            this.synthesis_juni.Name = "synthesis_juni";
            this.synthesis_juni.ReadOnly = true;
            this.synthesis_juni.Width = 95;
            // 
            // Column2
            // 
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "総合記録";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // synthesis_comment
            // 
            this.synthesis_comment.Frozen = true;
            this.synthesis_comment.HeaderText = "ｺﾒﾝﾄ";
            this.synthesis_comment.Name = "synthesis_comment";
            this.synthesis_comment.ReadOnly = true;
            this.synthesis_comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "備考";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panelSection
            // 
            this.panelSection.Controls.Add(this.dataGridLap);
            this.panelSection.Controls.Add(this.dataGridSection);
            this.panelSection.Location = new System.Drawing.Point(8, 82);
            this.panelSection.Name = "panelSection";
            this.panelSection.Size = new System.Drawing.Size(1009, 570);
            this.panelSection.TabIndex = 1;
            // 
            // dataGridLap
            // 
            this.dataGridLap.AllowUserToAddRows = false;
            this.dataGridLap.AllowUserToDeleteRows = false;
            this.dataGridLap.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridLap.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridLap.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridLap.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridLap.ColumnHeadersHeight = 41;
            this.dataGridLap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridLap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.sectionname,
            this.section_status});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridLap.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridLap.Location = new System.Drawing.Point(0, 3);
            this.dataGridLap.MultiSelect = false;
            this.dataGridLap.Name = "dataGridLap";
            this.dataGridLap.ReadOnly = true;
            this.dataGridLap.RowHeadersVisible = false;
            this.dataGridLap.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridLap.RowTemplate.Height = 41;
            this.dataGridLap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridLap.Size = new System.Drawing.Size(199, 557);
            this.dataGridLap.TabIndex = 0;
            this.dataGridLap.TabStop = false;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "ラップNO";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // sectionname
            // 
            this.sectionname.HeaderText = "区間";
            this.sectionname.Name = "sectionname";
            this.sectionname.ReadOnly = true;
            this.sectionname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // section_status
            // 
            this.section_status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.section_status.HeaderText = "ｽﾃｰﾀｽ";
            this.section_status.Name = "section_status";
            this.section_status.ReadOnly = true;
            this.section_status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridSection
            // 
            this.dataGridSection.AllowUserToAddRows = false;
            this.dataGridSection.AllowUserToDeleteRows = false;
            this.dataGridSection.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridSection.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridSection.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridSection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridSection.ColumnHeadersHeight = 41;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridSection.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridSection.Location = new System.Drawing.Point(205, 3);
            this.dataGridSection.MultiSelect = false;
            this.dataGridSection.Name = "dataGridSection";
            this.dataGridSection.ReadOnly = true;
            this.dataGridSection.RowHeadersVisible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridSection.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridSection.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridSection.RowTemplate.Height = 41;
            this.dataGridSection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridSection.Size = new System.Drawing.Size(796, 557);
            this.dataGridSection.TabIndex = 1;
            this.dataGridSection.TabStop = false;
            this.dataGridSection.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.OnSectionRightSortCompare);
            this.dataGridSection.Sorted += new System.EventHandler(this.OnSectionRightSorted);
            this.dataGridSection.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClick);
            this.dataGridSection.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.dataGridSection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownGrid);
            this.dataGridSection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            this.dataGridSection.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.dataGridSection.SelectionChanged += new System.EventHandler(this.OnSelectionChangedGridView);
            // 
            // section_teamno
            // 
            this.section_teamno.HeaderText = "ﾁｰﾑ\r\nﾅﾝﾊﾞｰ";
            this.section_teamno.Name = "section_teamno";
            this.section_teamno.ReadOnly = true;
            this.section_teamno.Width = 66;
            // 
            // section_kana_teamname
            // 
            this.section_kana_teamname.HeaderText = "ｶﾅ\r\nﾁｰﾑ名";
            this.section_kana_teamname.Name = "section_kana_teamname";
            this.section_kana_teamname.ReadOnly = true;
            this.section_kana_teamname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // section_kana_kyogisyaname
            // 
            this.section_kana_kyogisyaname.HeaderText = "ｶﾅ\r\n競技者名";
            this.section_kana_kyogisyaname.Name = "section_kana_kyogisyaname";
            this.section_kana_kyogisyaname.ReadOnly = true;
            this.section_kana_kyogisyaname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // section_tukajyuni
            // 
            this.section_tukajyuni.HeaderText = "通過順位";
            this.section_tukajyuni.Name = "section_tukajyuni";
            this.section_tukajyuni.ReadOnly = true;
            this.section_tukajyuni.Width = 55;
            // 
            // section_tukatime
            // 
            this.section_tukatime.HeaderText = "通過ﾀｲﾑ";
            this.section_tukatime.Name = "section_tukatime";
            this.section_tukatime.ReadOnly = true;
            this.section_tukatime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.section_tukatime.Width = 80;
            // 
            // section_tukakirokujyuni
            // 
            this.section_tukakirokujyuni.HeaderText = "順位";
            this.section_tukakirokujyuni.Name = "section_tukakirokujyuni";
            this.section_tukakirokujyuni.ReadOnly = true;
            this.section_tukakirokujyuni.Width = 75;
            // 
            // section_tukakiroku
            // 
            this.section_tukakiroku.HeaderText = "記録";
            this.section_tukakiroku.Name = "section_tukakiroku";
            this.section_tukakiroku.ReadOnly = true;
            this.section_tukakiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.section_tukakiroku.Width = 80;
            // 
            // section_kukanjyuni
            // 
            this.section_kukanjyuni.HeaderText = "区間順位";
            this.section_kukanjyuni.Name = "section_kukanjyuni";
            this.section_kukanjyuni.ReadOnly = true;
            this.section_kukanjyuni.Width = 55;
            // 
            // section_kukankiroku
            // 
            this.section_kukankiroku.HeaderText = "区間記録";
            this.section_kukankiroku.Name = "section_kukankiroku";
            this.section_kukankiroku.ReadOnly = true;
            this.section_kukankiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.section_kukankiroku.Width = 80;
            // 
            // section_kuriage
            // 
            this.section_kuriage.HeaderText = "繰上時刻";
            this.section_kuriage.Name = "section_kuriage";
            this.section_kuriage.ReadOnly = true;
            this.section_kuriage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.section_kuriage.Width = 80;
            // 
            // section_comment
            // 
            this.section_comment.HeaderText = "ｺﾒﾝﾄ";
            this.section_comment.Name = "section_comment";
            this.section_comment.ReadOnly = true;
            this.section_comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.section_comment.Width = 70;
            // 
            // section_bikou
            // 
            this.section_bikou.HeaderText = "備考";
            this.section_bikou.Name = "section_bikou";
            this.section_bikou.ReadOnly = true;
            this.section_bikou.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // buttonAdvancing
            // 
            this.buttonAdvancing.Location = new System.Drawing.Point(617, 51);
            this.buttonAdvancing.Name = "buttonAdvancing";
            this.buttonAdvancing.Size = new System.Drawing.Size(76, 25);
            this.buttonAdvancing.TabIndex = 43;
            this.buttonAdvancing.TabStop = false;
            this.buttonAdvancing.Text = "繰上";
            this.buttonAdvancing.UseVisualStyleBackColor = true;
            this.buttonAdvancing.Click += new System.EventHandler(this.OnClickButtonAdvancing);
            // 
            // buttonEditOrder
            // 
            this.buttonEditOrder.Location = new System.Drawing.Point(535, 51);
            this.buttonEditOrder.Name = "buttonEditOrder";
            this.buttonEditOrder.Size = new System.Drawing.Size(76, 25);
            this.buttonEditOrder.TabIndex = 44;
            this.buttonEditOrder.TabStop = false;
            this.buttonEditOrder.Text = "順位編集";
            this.buttonEditOrder.UseVisualStyleBackColor = true;
            this.buttonEditOrder.Click += new System.EventHandler(this.OnClickButtonEditOrder);
            // 
            // ttpHoseiInfo
            // 
            this.ttpHoseiInfo.ToolTipTitle = "補正時間が設定されています。";
            // 
            // CM05100
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.buttonEditOrder);
            this.Controls.Add(this.buttonAdvancing);
            this.Controls.Add(this.comboBoxViewMode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.inputNumber);
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.buttonInputRecord);
            this.Controls.Add(this.buttonDeleteRecord);
            this.Controls.Add(this.buttonEditRecord);
            this.Controls.Add(this.buttonRollCall);
            this.Controls.Add(this.buttonComment);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSection);
            this.Controls.Add(this.panelIntegrate);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "CM05100";
            this.Size = new System.Drawing.Size(1020, 652);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelIntegrate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIntegrate)).EndInit();
            this.panelSection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
    #endregion
}
