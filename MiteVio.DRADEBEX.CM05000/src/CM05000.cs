/*
 * Searches the current competition's entries by number or by name in a modal dialog and passes the
 * chosen entry back through the shared data of page CM01700. On activation, OnPageChanged reads
 * five values from volatile shared data: the incoming slot, the list of entries already placed,
 * the event number and two mode flags. It then sizes the form and sets focus. The search button
 * runs SearchMain, which calls SearchByNumber or SearchByName depending on the checked radio
 * button; each one validates the text, runs one query and refills m_List, which SetDataGridView
 * turns into grid rows, graying and flagging entries already placed. OK finds the selected row in
 * m_List by its hidden competitor number, checks group, lane and entry count, then stores a new
 * CM01700AndCM05000Data under "DATA" in CM01700's shared data and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

using MiteVio.DRADEBEX.ClientUtilities;
using CustomAttribute = MiteVio.DRADEBEX.CoreGadgets.PageBuilder.PageDefinitionAttribute;

namespace MiteVio.DRADEBEX.CM05000
{
    /// <summary>
    /// Registers the form as a modal page under the id CM05000, the same string PageId returns.
    /// </summary>
    [CustomAttribute(PageType.Modal, "CM05000")]
    /// <summary>
    ///CM05000:ナンバー情報検索
    ///</summary>
    public class CM05000 : Form, IPage
    {
        #region constant

        /// <summary>
        /// Return
        /// </summary>
        private const Int32 CS_KEYCODE_ENTER = 13;

        /// <summary>
        /// 種目区分
        /// </summary>
        private const Int32 CS_SERCHHOUHOU_KB_NUMBER = 1;       // ナンバー
        /// <summary>
        /// These two values match the Tag strings "1" and "2" on the number and name radio buttons;
        /// SetControlModeByChecked converts the tag and compares it against them.
        /// </summary>
        private const Int32 CS_SERCHHOUHOU_KB_NAME = 2;         // 氏名

        /// <summary>
        /// 競技フラグ
        /// </summary>
        private const Int32 CS_KYOUGI_FLAG_TEAM = 1;            // 団体競技
        #endregion constant

        #region controls

        private System.ComponentModel.IContainer components;
        private Panel pnlAdd;
        /// <summary>
        /// Lane entry, limited to two integer digits; it is the default focus and its Value becomes
        /// LANE in the data OK writes back.
        /// </summary>
        private NumeralTextBox inputLane;
        /// <summary>
        /// Group number, disabled and read-only, filled from the incoming KUMI, so OK's group check
        /// only fails when that incoming value is below 1.
        /// </summary>
        private NumeralTextBox inputKumi;
        private Label label2;
        private Label label1;
        private Panel pnlMain;
        /// <summary>
        /// Column order matters: index 0 is the hidden competitor number that OK uses to find the
        /// unit, index 1 holds kana and name, and index 4 is the hidden flag that
        /// OnSelectionChangedDataGridView reads to enable or disable OK.
        /// </summary>
        private DataGridView dataGridView;
        private DataGridViewTextBoxColumn colKyogisyano;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colSyozoku;
        private DataGridViewTextBoxColumn colSyubetu;
        private DataGridViewCheckBoxColumn colCanClickOK;
        private Button buttonSearch;
        /// <summary>
        /// One text box serves both search modes; the radio buttons only change how its text is
        /// parsed and which IME mode it uses.
        /// </summary>
        private TextBox inputNumber;
        private Button buttonCancel;
        private Button buttonOK;
        private Label label4;
        private RadioButton rdoSearchByName;
        private RadioButton rdoSearchByNumber;
        private Label lblCount;

        #endregion controls

        #region private property

        /// <summary>
        /// Results of the latest completed query; each search clears and refills it,
        /// SetDataGridView renders it row for row, and OK looks the chosen entry up in it by
        /// KYOGISYANO.
        /// </summary>
        private List<CM05000DataUnit> m_List;
        /// <summary>
        /// Entries already placed, received under "LIST"; a search hit whose KYOGISYANO appears
        /// here gets flag 1 and a gray row, unless one of the mode flags clears it.
        /// </summary>
        private List<CM01700DataUnit> m_KumiwakeList;
        /// <summary>
        /// Incoming slot data received under "DATA": it supplies KUMI and LANE for the two inputs,
        /// and SYUMOKUKUBUN decides in every branch whether the event is treated as a relay.
        /// </summary>
        private CM01700AndCM05000Data m_data;
        /// <summary>
        /// Competition number taken from CompetitionBundler.Current on activation and passed to
        /// every query.
        /// </summary>
        private int m_TaikaiNo;
        /// <summary>
        /// Event number received under "KYOGINO"; it is set to -1 when the page closes.
        /// </summary>
        private int m_KyogiNo;
        /// <summary>
        /// From "ADD_CONTROL_DISP_FLAG": when true, the lane panel may be hidden and no grid row is
        /// ever flagged as unselectable.
        /// </summary>
        private bool m_IsKyougishaShuusei;
        /// <summary>
        /// From "FROM_YOBIDASHI_FLAG": when true, an already placed entry whose IS_MIKUMIWAKE is
        /// false stays selectable.
        /// </summary>
        private bool m_IsKyougishaYobidashi;

        /// <summary>
        /// Grid row index saved when Enter is pressed in the grid, so the same row can be selected
        /// again once focus reaches OK; int.MaxValue means no index is saved.
        /// </summary>
        private int m_intDataGridSelectRowIndex = int.MaxValue;

        #endregion private property

        #region constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM05000()
        {
            // Only builds the controls; all data loading waits until OnPageChanged reports
            // activation.
            this.InitializeComponent();
        }

        #endregion constructor

        #region IPage member & destractor

        /// <summary>
        /// dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面部品の初期化
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.pnlAdd = new Panel();
            this.label4 = new Label();
            this.inputLane = new NumeralTextBox();
            this.inputKumi = new NumeralTextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.pnlMain = new Panel();
            this.rdoSearchByName = new RadioButton();
            this.rdoSearchByNumber = new RadioButton();
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            this.dataGridView = new DataGridView();
            this.colKyogisyano = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colSyozoku = new DataGridViewTextBoxColumn();
            this.colSyubetu = new DataGridViewTextBoxColumn();
            this.colCanClickOK = new DataGridViewCheckBoxColumn();
            this.buttonSearch = new Button();
            this.inputNumber = new TextBox();
            this.lblCount = new Label();
            this.pnlAdd.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAdd
            // 
            this.pnlAdd.Controls.Add(this.label4);
            this.pnlAdd.Controls.Add(this.inputLane);
            this.pnlAdd.Controls.Add(this.inputKumi);
            this.pnlAdd.Controls.Add(this.label2);
            this.pnlAdd.Controls.Add(this.label1);
            this.pnlAdd.Dock = DockStyle.Top;
            this.pnlAdd.Location = new Point(0, 0);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new Size(414, 36);
            this.pnlAdd.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.BorderStyle = BorderStyle.Fixed3D;
            this.label4.Location = new Point(16, 32);
            this.label4.Name = "label4";
            this.label4.Size = new Size(387, 2);
            this.label4.TabIndex = 10;
            // 
            // inputLane
            // 
            this.inputLane.KeyInputMode = KeyInputMode.Integer;
            this.inputLane.Location = new Point(176, 6);
            this.inputLane.MaxLength = 2;
            this.inputLane.Name = "inputLane";
            this.inputLane.Size = new Size(40, 22);
            this.inputLane.TabIndex = 6;
            this.inputLane.TabStop = false;
            // 
            // inputKumi
            // 
            this.inputKumi.Enabled = false;
            this.inputKumi.KeyInputMode = KeyInputMode.Integer;
            this.inputKumi.Location = new Point(100, 6);
            this.inputKumi.MaxLength = 2;
            this.inputKumi.Name = "inputKumi";
            this.inputKumi.ReadOnly = true;
            this.inputKumi.Size = new Size(40, 22);
            this.inputKumi.TabIndex = 5;
            this.inputKumi.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(146, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(22, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "組";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(11, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "追加位置";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblCount);
            this.pnlMain.Controls.Add(this.rdoSearchByName);
            this.pnlMain.Controls.Add(this.rdoSearchByNumber);
            this.pnlMain.Controls.Add(this.buttonCancel);
            this.pnlMain.Controls.Add(this.buttonOK);
            this.pnlMain.Controls.Add(this.dataGridView);
            this.pnlMain.Controls.Add(this.buttonSearch);
            this.pnlMain.Controls.Add(this.inputNumber);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 36);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(414, 426);
            this.pnlMain.TabIndex = 6;
            // 
            // rdoSearchByName
            // 
            this.rdoSearchByName.AutoSize = true;
            this.rdoSearchByName.Location = new Point(89, 11);
            this.rdoSearchByName.Name = "rdoSearchByName";
            this.rdoSearchByName.Size = new Size(85, 19);
            this.rdoSearchByName.TabIndex = 25;
            this.rdoSearchByName.Tag = "2";
            this.rdoSearchByName.Text = "競技者名";
            this.rdoSearchByName.UseVisualStyleBackColor = true;
            this.rdoSearchByName.Click += new EventHandler(this.rdoSearchByName_Click);
            // 
            // rdoSearchByNumber
            // 
            this.rdoSearchByNumber.AutoSize = true;
            this.rdoSearchByNumber.Checked = true;
            this.rdoSearchByNumber.Location = new Point(14, 11);
            this.rdoSearchByNumber.Name = "rdoSearchByNumber";
            this.rdoSearchByNumber.Size = new Size(67, 19);
            this.rdoSearchByNumber.TabIndex = 24;
            this.rdoSearchByNumber.TabStop = true;
            this.rdoSearchByNumber.Tag = "1";
            this.rdoSearchByNumber.Text = "ﾅﾝﾊﾞｰ";
            this.rdoSearchByNumber.UseVisualStyleBackColor = true;
            this.rdoSearchByNumber.Click += new EventHandler(this.rdoSearchByName_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(210, 393);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(80, 25);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            // OK is set by OnClickButtonOK where the dialog is to close (Mono closes before the handler can reset it)
            this.buttonOK.DialogResult = DialogResult.None;
            this.buttonOK.Location = new Point(124, 393);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(80, 25);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.TabStop = false;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.OnClickButtonOK);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.BackgroundColor = SystemColors.Window;
            this.dataGridView.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView.ColumnHeadersHeight = 41;
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.colKyogisyano,
                this.colName,
                this.colSyozoku,
                this.colSyubetu,
                this.colCanClickOK});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("MS UI Gothic", 11F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.Location = new Point(14, 72);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowsDefaultCellStyle.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.dataGridView.RowTemplate.Height = 41;
            this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new Size(387, 311);
            this.dataGridView.TabIndex = 7;
            this.dataGridView.TabStop = false;
            this.dataGridView.ColumnDividerDoubleClick += new DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.dataGridView.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.dataGridView.SelectionChanged += new EventHandler(this.OnSelectionChangedDataGridView);
            // 
            // colKyogisyano
            // 
            this.colKyogisyano.HeaderText = "競技者No";
            this.colKyogisyano.Name = "colKyogisyano";
            this.colKyogisyano.ReadOnly = true;
            this.colKyogisyano.Visible = false;
            // 
            // colName
            // 
            this.colName.HeaderText = "ｶﾅ\n競技者名";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colName.Width = 120;
            // 
            // colSyozoku
            // 
            this.colSyozoku.HeaderText = "所属";
            this.colSyozoku.Name = "colSyozoku";
            this.colSyozoku.ReadOnly = true;
            this.colSyozoku.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSyozoku.Width = 120;
            // 
            // colSyubetu
            // 
            this.colSyubetu.HeaderText = "性別";
            this.colSyubetu.Name = "colSyubetu";
            this.colSyubetu.ReadOnly = true;
            this.colSyubetu.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSyubetu.Width = 120;
            // 
            // colCanClickOK
            // 
            this.colCanClickOK.FalseValue = "0";
            this.colCanClickOK.HeaderText = "OK判定用";
            this.colCanClickOK.Name = "colCanClickOK";
            this.colCanClickOK.ReadOnly = true;
            this.colCanClickOK.Resizable = DataGridViewTriState.True;
            this.colCanClickOK.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colCanClickOK.TrueValue = "1";
            this.colCanClickOK.Visible = false;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new Point(180, 37);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new Size(80, 25);
            this.buttonSearch.TabIndex = 8;
            this.buttonSearch.TabStop = false;
            this.buttonSearch.Text = "検索";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new EventHandler(this.OnClickButtonSearch);
            // 
            // inputNumber
            // 
            this.inputNumber.Location = new Point(14, 40);
            this.inputNumber.MaxLength = 16;
            this.inputNumber.Name = "inputNumber";
            this.inputNumber.Size = new Size(160, 22);
            this.inputNumber.TabIndex = 6;
            this.inputNumber.TabStop = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new Point(266, 42);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(130, 15);
            this.lblCount.TabIndex = 26;
            this.lblCount.Text = "検索結果999999件";
            // 
            // CM05000
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(414, 462);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlAdd);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM05000";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = " ";
            this.KeyPress += new KeyPressEventHandler(this.OnKeyPress);
            this.KeyDown += new KeyEventHandler(this.OnKeyDown);
            this.pnlAdd.ResumeLayout(false);
            this.pnlAdd.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #region IPage Member

        public string PageId
        {
            get { return "CM05000"; }
        }

        public string PageName
        {
            get { return "ナンバー検索"; }
        }

        /// <summary>
        /// The form itself is the control the page host shows.
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// Only Activated and Closed are handled. Activation loads the shared inputs and lays out
        /// the form, and closing clears the grid, the search text and the event number. Any
        /// exception is logged and swallowed, which leaves every field set before the failure in
        /// place.
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                // 画面を表示するときのみ動作をさせる
                if (e.OccurredEvent == PageHostEvent.Activated)
                {

                    // コンピテション(大会情報)
                    Competition competition = CompetitionBundler.Current;

                    // 大会情報が取れなかったらエラー
                    if (competition.IsValid == false)
                    {

                        // メッセージ
                        PrimaryGears.ShowError("CM05000_MSG00",
                                               "選択された競技会情報が不正です");

                        // 戻り処理（パラメータ無し）
                        PrimaryGears.BackToPrevious();

                        // Returns at once so nothing below runs against an invalid competition
                        // after the page has asked to go back.
                        return;
                    }

                    // 大会情報から大会番号取得
                    this.m_TaikaiNo = competition.Number;

                    // A new empty list, so the result count and the OK lookup start from nothing
                    // on each activation.
                    m_List = new List<CM05000DataUnit>();

                    // The as casts yield null for a value of another type; m_data is dereferenced
                    // a few lines below, so in that case execution ends in the catch block.
                    m_data = e.SharedData.Volatilly["DATA"] as CM01700AndCM05000Data;
                    m_KumiwakeList = e.SharedData.Volatilly["LIST"] as List<CM01700DataUnit>;
                    // Convert.ToInt32 turns a missing (null) value into 0.
                    this.m_KyogiNo = Convert.ToInt32(e.SharedData.Volatilly["KYOGINO"]);

                    inputKumi.Text = m_data.KUMI.ToString();
                    inputLane.Text = m_data.LANE.ToString();
                    
                    // Cleared so that no count from an earlier opening shows before the first
                    // search.
                    lblCount.Text = string.Empty;

                    // The label and header are first reset to the individual wording and then
                    // overwritten for relay events, so a reused form never keeps the team wording
                    // from an earlier activation.
                    rdoSearchByName.Text = "競技者名";
                    dataGridView.Columns[1].HeaderText = "ｶﾅ\r\n競技者名";
                    // The relay test compares the event kind with the codes for Relay and
                    // LongRelayRace from AthleticEventMap; the same test recurs throughout the
                    // class.
                    if (m_data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                    {
                        rdoSearchByName.Text = "チーム名";
                        dataGridView.Columns[1].HeaderText = "ｶﾅ\r\nチーム名";
                    }

                    // Convert.ToBoolean of a missing (null) value gives false, so an absent flag
                    // means normal mode.
                    this.m_IsKyougishaYobidashi = Convert.ToBoolean(e.SharedData.Volatilly["FROM_YOBIDASHI_FLAG"]);

                    this.m_IsKyougishaShuusei = Convert.ToBoolean(e.SharedData.Volatilly["ADD_CONTROL_DISP_FLAG"]);

                    // With the flag set, the lane panel is hidden and the form shrinks by the OK
                    // button's height, but only while the form is at least 491 tall; for example,
                    // 491 - 25 = 466. A form that is already shorter is left unchanged, so a
                    // second activation does not shrink it again.
                    if (this.m_IsKyougishaShuusei == true)
                    {
                        if (this.Height >= 491)
                        {
                            this.pnlAdd.Visible = false;

                            this.Height -= buttonOK.Height;
                        }
                    }
                    else
                    {
                        // Without the flag, the panel is shown and the height is set back to 491,
                        // which undoes any earlier shrink.
                        this.pnlAdd.Visible = true;
                        this.Height = 491;

                    }

                    // The lane box gets focus by default; when the form is under 491 tall, as it
                    // is after the shrink above, the search text gets focus instead because the
                    // lane panel is hidden.
                    ActiveControl = inputLane;
                    if (this.Height < 491)
                    {
                        this.ActiveControl = inputNumber;
                    }

                    // Selects the lane text so typing replaces it; this runs even when focus went
                    // to the search box.
                    inputLane.SelectAll();
                }
                else if (e.OccurredEvent == PageHostEvent.Closed)
                {
                    // Clearing on close means a reopened dialog starts with an empty grid and an
                    // empty search box.
                    dataGridView.Rows.Clear();
                    inputNumber.Text = string.Empty;

                    this.m_KyogiNo = -1;
                }
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.Error, exp);
            }
        }
        #endregion IPage member
        #endregion IPage member & destractor

        #region EventHandler

        /// <summary>
        ///   OnKeyDown
        ///   </summary>
        ///   <param name="sender"></param>
        ///   <param name="e"> </param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Because KeyPreview is on, the form sees Enter before the focused control and
                // uses it to move focus: lane, search text, search button, grid, then OK. Other
                // keys, and Enter on any other control, are left alone.
                if (e.KeyCode == Keys.Return ||
                    e.KeyCode == Keys.Return)
                {
                    if (this.ActiveControl == inputLane)
                    {
                        this.inputNumber.Focus();
                        // Selecting the text lets the next keystrokes replace the previous search
                        // term.
                        this.inputNumber.SelectAll();
                    }
                    else if (this.ActiveControl == inputNumber)
                    {
                        this.buttonSearch.Focus();
                    }
                    else if (this.ActiveControl == buttonSearch)
                    {
                        this.dataGridView.Focus();
                    }
                    else if (this.ActiveControl == dataGridView)
                    {
                        // Saves the current row before focus moves, because moving focus can fire
                        // SelectionChanged; that handler uses this index to select the row again.
                        this.m_intDataGridSelectRowIndex = dataGridView.CurrentRow.Index;
                        this.buttonOK.Focus();
                    }
                }
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.Error, exp);
            }
        }

        /// <summary>
        ///   OnKeyPress
        ///   </summary>
        ///   <param name="sender"></param>
        ///   <param name="e"> </param>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == CS_KEYCODE_ENTER ||
                    e.KeyChar == CS_KEYCODE_ENTER)
                {
                    // Marking the Enter character as handled stops the focused control from
                    // processing it further, since OnKeyDown has already acted on the key.
                    e.Handled = true;
                }
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.Error, exp);
            }
        }

        #region

        /// <summary>
        /// OK押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonOK(object sender,
                                     EventArgs e)
        {
            try
            {
                // データなし⇒処理終了
                if (dataGridView.Rows.Count == 0)
                {
                    // An empty grid or a grid with no selected row closes the dialog with OK but
                    // writes nothing to CM01700's shared data.
                    this.DialogResult = DialogResult.OK;
                    return;
                }

                // 行が未選択⇒処理終了
                if (dataGridView.SelectedRows.Count == 0)
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }

                // Hidden column 0 holds KYOGISYANO, and matching it against m_List recovers the
                // full unit, since the grid shows only a few fields; if several units share the
                // number, Find returns the first.
                CM05000DataUnit unit = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(dataGridView.SelectedRows[0].Cells[0].Value));

                Int32 tempInt = 0;
                // The group must parse as an integer of at least 1; "0", an empty value or
                // non-numeric text fails here.
                if (!int.TryParse(this.inputKumi.Text, out tempInt) || tempInt < 1)
                {
                    PrimaryGears.ShowError("CM05000_MSG08",
                                           "組に入力されている値が不正です");
                    // Setting None keeps the dialog open so the user can correct the input; the
                    // same applies to the returns below.
                    this.DialogResult = DialogResult.None;
                    return;
                }

                // The same rule applies to the lane, which the user can edit: "3" passes, while
                // "0" or "" does not.
                if (!int.TryParse(this.inputLane.Text, out tempInt) || tempInt < 1)
                {
                    PrimaryGears.ShowError("CM05000_MSG09",
                                           "レーンに入力されている値が不正です");
                    this.DialogResult = DialogResult.None;
                    return;
                }

                // Null when no unit in m_List carries the selected number.
                if (unit == null)
                {
                    PrimaryGears.ShowError("CM05000_MSG06",
                                           "選択されている競技者データが不正です");
                    DialogResult = DialogResult.None;
                    return;
                }

                // An entry with a count of five or more needs a further query for this
                // competition, competitor and event. When the first row's Column1 is below 1, the
                // warning is shown and the dialog stays open; otherwise the add goes ahead. Of the
                // shown mappers, only the SELb749 overload of GetCM05000DataUnit fills
                // SANKAKYOGICOUNT.
                if (unit.SANKAKYOGICOUNT >= 5)
                {
                    SQL_SEL0334 dataSEL0334 = ProgramOrganization.ExecuteSQL_SEL0334(new SQL_SEL0334Parameters
                    {
                        TAIKAINO = this.m_TaikaiNo,
                        KYOGISYANO = unit.KYOGISYANO,
                        KYOGINO = m_KyogiNo
                    });
                    if (dataSEL0334.Items[0].Column1 < 1)
                    {
                        PrimaryGears.ShowWarning("CM05000_MSG07",
                                                 "この競技者は既に５つの競技に参加しているため追加できません");
                        DialogResult = DialogResult.None;
                        return;
                    }
                }

                // The result goes into the calling page's shared data, not this page's, and is
                // stored there under "DATA".
                SharedData sharedData = PrimaryGears.GetSharedData("CM01700");
                // A new object is built rather than updating m_data: group and lane come from the
                // two inputs, and every other field comes from the chosen unit.
                CM01700AndCM05000Data shareddata = new CM01700AndCM05000Data();

                shareddata.KUMI = inputKumi.Value;
                shareddata.LANE = inputLane.Value;
                shareddata.KYOGISYANO = unit.KYOGISYANO;
                shareddata.KYOGISYAMEI = unit.KYOGISYAMEI;
                shareddata.KYOGISYAKANA = unit.KYOGISYAKANA;
                shareddata.GAKUNEN = unit.GAKUNEN;
                shareddata.SEINEN = unit.SEINEN;
                shareddata.NUMBER1 = unit.NUMBER1;
                shareddata.NUMBER2 = unit.NUMBER2;
                shareddata.SYOZOKUNO = unit.SYOZOKUNO;
                shareddata.SYOZOKUMEI = unit.SYOZOKUMEI;
                shareddata.SYOZOKUTINO = unit.SYOZOKUTINO;
                shareddata.SYOZOKUTIMEI = unit.SYOZOKUTIMEI;
                shareddata.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                // The short-name field has different names on the two types: KYOGISYAMEIRYAKU on
                // the unit and KYOGISYARYAKU here.
                shareddata.KYOGISYARYAKU = unit.KYOGISYAMEIRYAKU;
                shareddata.KYOGISYASEISIKI = unit.KYOGISYASEISIKI;
                shareddata.RIKUREN = unit.RIKUREN;
                shareddata.SYOZOKUNO1 = unit.SYOZOKUNO1;
                shareddata.SYOZOKUNO2 = unit.SYOZOKUNO2;
                shareddata.SEIBETU = unit.SEIBETU;
                shareddata.GAPPI = unit.GAPPI;
                shareddata.KYOGISYAMEI_E = unit.KYOGISYAMEI_E;
                shareddata.SYOZOKUMEI_E = unit.SYOZOKUMEI_E;
                shareddata.COUNTRY = unit.COUNTRY;
                sharedData.Volatilly.SetValue("DATA", shareddata);
                // This is the only path that closes the dialog with data written; every validation
                // failure above sets None and keeps it open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exp)
            {
                // An exception here is only logged, and DialogResult is not set to OK, so the
                // dialog stays open.
                LogSender.SendTraceLog(TraceType.Error, exp);
            }
        }

        #endregion

        #region on clicking Button Search
        /// <summary>
        /// on clicking Button Search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonSearch(object sender,
                                         EventArgs e)
        {
            try
            {
                // All search work, including warnings and focus changes, happens in SearchMain;
                // exceptions from the queries end up logged here.
                SearchMain();
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.Error,
                                       exp);
            }
        }
        #endregion

        /// <summary>
        /// SelectionChangedDataGridView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectionChangedDataGridView(object sender, EventArgs e)
        {
            try
            {
                // Nothing to do when the selection is empty, for example after Rows.Clear and
                // before a refill.
                if (dataGridView.SelectedRows.Count == 0)
                {
                    return;
                }
                // When Enter has moved focus from the grid to OK and the selection changed on the
                // way, the row saved in OnKeyDown is selected again and the saved index is reset.
                // This way OK acts on the row the user confirmed.
                if (this.ActiveControl == buttonOK &&
                    m_intDataGridSelectRowIndex != int.MaxValue)
                {
                    dataGridView.Rows[m_intDataGridSelectRowIndex].Selected = true;
                    m_intDataGridSelectRowIndex = int.MaxValue;
                }
                
                // Column 4 carries the flag set by SetDataGridView: a 1 disables OK so an already
                // placed entry cannot be returned, and any other value enables it.
                if (Convert.ToInt32(dataGridView.SelectedRows[0].Cells[4].Value) == 1)
                {
                    this.buttonOK.Enabled = false;
                }
                else
                {
                    this.buttonOK.Enabled = true;
                }


            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.Error,
                                       exp);
            }

        }

        /// <summary>
        /// DataGridViewの自動調整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                // Double-clicking a column divider sets every row back to the 41-pixel base height
                // used by the row template and SetDataGridView.
                foreach (DataGridViewRow dataRow in (sender as DataGridView).Rows)
                {
                    dataRow.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error,
                                       ex);
            }
        }

        /// <summary>
        /// DataGridViewの自動調整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // Cells wrap their text, so a column width change can alter how many lines a cell
            // needs; row heights are recomputed, and each row's MinimumHeight of 41 still applies.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error,
                                       ex);
            }
        }


        private void rdoSearchByName_Click(object sender, EventArgs e)
        {
            try
            {
                // Both radio buttons share this handler; the clicked button's Tag decides the
                // mode.
                SetControlModeByChecked(sender as RadioButton);
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.Error,
                                       exp);
            }
        }

        #endregion eventhandler

        #region private method

        /// <summary>
        /// setDataGridView
        /// </summary>
        private void SetDataGridView()
        {
            // The grid is always rebuilt from m_List, and an empty list leaves it empty.
            dataGridView.Rows.Clear();

            if (m_List.Count == 0)
            {
                return;
            }

            CM01700DataUnit unt;
            int isMikumiwake;
            foreach (CM05000DataUnit unit in m_List)
            {
                // An entry already present in the placed list gets flag 1.
                unt = m_KumiwakeList.Find(n => n.KYOGISYANO == unit.KYOGISYANO);

                isMikumiwake = 0;
                if (unt != null)
                {
                    isMikumiwake = 1;
                }

                // In the mode set by ADD_CONTROL_DISP_FLAG nothing is blocked, whatever the placed
                // list contains.
                if (this.m_IsKyougishaShuusei.Equals(true))
                {
                    isMikumiwake = 0;
                }
                else
                {
                    // In the mode set by FROM_YOBIDASHI_FLAG, a placed entry stays selectable when
                    // its IS_MIKUMIWAKE is false; isMikumiwake == 1 guarantees that unt is
                    // non-null here.
                    if (this.m_IsKyougishaYobidashi.Equals(true) && isMikumiwake == 1 && unt.IS_MIKUMIWAKE == false)
                    {
                        isMikumiwake = 0;
                    }


                }


                // Values follow the column order: number, kana and name on two lines, affiliation,
                // sex, and the flag. For example, kana "ABC" and name "X" give "ABC\r\nX", which
                // the wrapping cell shows as two lines.
                List<object> objs = new List<object>();
                objs.Add(unit.KYOGISYANO);
                objs.Add(unit.KYOGISYAKANA + "\r\n" + unit.KYOGISYAMEI);
                objs.Add(unit.SYOZOKUMEI);
                // Relay rows leave the sex cell blank; for other events, SEIBETU is looked up in
                // the Sexes code group and its title is shown.
                if (m_data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    objs.Add(string.Empty);
                }
                else
                {
                    objs.Add(GenericCodeMap.GroupOf("Sexes").GetValue(unit.SEIBETU).Title); // 性別
                }

                objs.Add(isMikumiwake); // OK判定用

                dataGridView.Rows.Add(objs.ToArray());

                // 選択できない競技者は行をグレーにする
                if (isMikumiwake == 1)
                {
                    // Rows.Count - 1 is the row just added.
                    dataGridView.Rows[dataGridView.Rows.Count - 1].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                }

                // 行高（41px未満は許可しない）
                dataGridView.Rows[dataGridView.Rows.Count - 1].MinimumHeight = 41;
            }

            // A final pass fits every row's height to its wrapped text, never going below the
            // 41-pixel minimum set on each row.
            dataGridView.AutoResizeRows();
        }

        /// <summary>
        /// Copies a team query row into a unit; NUMBER1, NUMBER2, GAKUNEN, SEINEN,
        /// KOJINSYOZOKUTIMEI and SANKAKYOGICOUNT are not set here.
        /// </summary>
        private CM05000DataUnit GetCM05000DataUnit(SQL_SEL031fUnit untParamSEL031f)
        {
            CM05000DataUnit retUnt = new CM05000DataUnit();
            retUnt.KYOGISYANO = untParamSEL031f.KYOGISYANO;
            retUnt.KYOGISYAMEI = untParamSEL031f.KYOGISYAMEI;
            retUnt.KYOGISYAKANA = untParamSEL031f.KYOGISYAKANA;
            retUnt.SYOZOKUNO = untParamSEL031f.SYOZOKUNO;
            retUnt.SYOZOKUMEI = untParamSEL031f.SYOZOKUMEI;
            retUnt.SYOZOKUTINO = untParamSEL031f.SYOZOKUTINO;
            retUnt.SYOZOKUTIMEI = untParamSEL031f.SYOZOKUTIMEI;
            retUnt.KYOGISYAMEIRYAKU = untParamSEL031f.KYOGISYARYAKU;
            retUnt.KYOGISYASEISIKI = untParamSEL031f.KYOGISYASEISIKI;
            retUnt.RIKUREN = untParamSEL031f.RIKUREN;
            retUnt.SYOZOKUNO1 = untParamSEL031f.SYOZOKUNO1;
            retUnt.SYOZOKUNO2 = untParamSEL031f.SYOZOKUNO2;
            retUnt.GAPPI = untParamSEL031f.GAPPI;
            retUnt.KYOGISYAMEI_E = untParamSEL031f.KYOGISYAMEI_E;
            retUnt.SYOZOKUMEI_E = untParamSEL031f.SYOZOKUMEI_E;
            retUnt.COUNTRY = untParamSEL031f.COUNTRY;
            retUnt.SEIBETU = untParamSEL031f.SEIBETU;
            return retUnt;
        }

        /// <summary>
        /// setDisp
        /// </summary>
        private void SetDisp()
        {
            if (m_data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                this.dataGridView.Columns["colName"].HeaderText = "ｶﾅ\r\nﾁｰﾑ名";
                this.dataGridView.Columns[3].Visible = false;
                this.dataGridView.Columns[2].Width = 120 * 2;
            }
            else
            {
                this.dataGridView.Columns["colName"].HeaderText = "ｶﾅ\r\n競技者名";
                this.dataGridView.Columns[3].Visible = true;
                this.dataGridView.Columns[2].Width = 120;
            }
        }

        /// <summary>
        /// IsTeamKyougi
        /// </summary>
        /// <returns></returns>
        private bool IsTeamKyougi()
        {
            bool value = false;
            // True for the Relay and LongRelayRace event codes; OnPageChanged, SetDataGridView and
            // SearchByNumber write the same test inline.
            if (m_data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                value = true;
            }

            return value;
        }

        /// <summary>
        /// SetControlModeByChecked
        /// </summary>
        /// <param name="rdoParamTarget"></param>
        private void SetControlModeByChecked(RadioButton rdoParamTarget)
        {
            // Tag "1" selects number search and "2" selects name search; any other tag changes
            // nothing.
            Int32 tagUnmber = Convert.ToInt32(rdoParamTarget.Tag);

            if (tagUnmber.Equals(CS_SERCHHOUHOU_KB_NUMBER))
            {
                this.inputNumber.Focus();
                this.inputNumber.Text = string.Empty;
                // Number search leaves the IME alone, while name search switches it to Hiragana
                // for Japanese name input. Both modes clear the text so an old term is not reused
                // under the other mode.
                this.inputNumber.ImeMode = ImeMode.NoControl;
            }
            if (tagUnmber.Equals(CS_SERCHHOUHOU_KB_NAME))
            {
                this.inputNumber.Focus();
                this.inputNumber.Text = string.Empty;
                this.inputNumber.ImeMode = ImeMode.Hiragana;
            }
        }

        private void SearchMain()
        {
            Boolean isSearchSeikouFlag = false;

            // The mode is read from the radio button at the moment of the search.
            if (rdoSearchByNumber.Checked)
            {
                isSearchSeikouFlag = this.SearchByNumber();
            }
            else
            {
                isSearchSeikouFlag = this.SearchByName();
            }
            // The count is written even when validation failed. In that case m_List still holds
            // the previous results, so after 3 hits followed by an invalid input the label still
            // shows 3.
            lblCount.Text = string.Format("検索結果：{0}件", m_List.Count.ToString());

            if (isSearchSeikouFlag)
            {
                // After a completed query the grid is rebuilt and focused; with zero rows, focus
                // goes back to the search text so the user can retype.
                SetDataGridView();
                this.dataGridView.Focus();
                if (dataGridView.Rows.Count <= 0)
                {
                    this.inputNumber.Focus();
                    this.inputNumber.SelectAll();
                }
            }

            if (!isSearchSeikouFlag)
            {
                this.inputNumber.Focus();
                this.inputNumber.SelectAll();
            }
        }

        /// <summary>
        /// SearchByNumber
        /// </summary>
        /// <returns></returns>
        private bool SearchByNumber()
        {
            // Returns true once a query has run, even with no hits, and false when the input was
            // rejected before any query; SearchMain rebuilds the grid only on true.
            Boolean value = false;

            if (inputNumber.Text.Equals(string.Empty))
            {
                PrimaryGears.ShowWarning("CM05000_MSG01",
                                         "検索条件を入力してください");
            }
            else
            {
                // Relay entries are searched by competitor number. The text must be a whole
                // integer such as "12", and KYOGINO limits the query to this event.
                if (m_data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    int intNumber;
                    if (int.TryParse(inputNumber.Text, out intNumber) == false)
                    {
                        PrimaryGears.ShowWarning("CM05000_MSG02",
                                           "条件が不正です");
                    }
                    else
                    {
                        SQL_SEL031fParameters parameter = new SQL_SEL031fParameters();
                        parameter.TAIKAINO = m_TaikaiNo;
                        parameter.KYOGISYANO = intNumber;
                        parameter.KYOGINO = m_KyogiNo;
                        SQL_SEL031f datakyougisya = ProgramOrganization.ExecuteSQL_SEL031f(parameter);
                        
                        // Clearing only just before the refill means a rejected input leaves the
                        // previous results in place.
                        m_List.Clear();
                        foreach (SQL_SEL031fUnit unit in datakyougisya)
                        {
                            m_List.Add(GetCM05000DataUnit(unit));
                        }

                        if (m_List.Count <= 0)
                        {
                            PrimaryGears.ShowWarning("CM05000_MSG11",
                                                     "検索条件に該当するデータがありません");
                        }
                        value = true;
                    }
                }
                else
                {
                    int intNumber;
                    // Individual entries use a two-part number, and text made only of an integer,
                    // such as "123", is searched as NUMBER2 alone.
                    if (int.TryParse(inputNumber.Text, out intNumber))
                    {
                        //項目数値
                        SQL_SEL0315Parameters parameterKyougisya52 = new SQL_SEL0315Parameters();
                        parameterKyougisya52.TAIKAINO = m_TaikaiNo;
                        parameterKyougisya52.NUMBER2 = intNumber;
                        parameterKyougisya52.KYOGISYAFLG = 0;
                        SQL_SEL0315 dataKyougisya52 = ProgramOrganization.ExecuteSQL_SEL0315(parameterKyougisya52);
                    
                        m_List.Clear();
                        foreach (SQL_SEL0315Unit unit in dataKyougisya52)
                        {
                            m_List.Add(new CM05000DataUnit(unit));
                        }

                        if (m_List.Count <= 0)
                        {
                            PrimaryGears.ShowWarning("CM05000_MSG12",
                                                     "検索条件に該当するデータがありません");
                        }
                        value = true;
                    }
                    else if (inputNumber.Text.Length == 1)
                    {
                        //項目文字
                        byte[] bytesArray =
                            Encoding.GetEncoding(932).GetBytes(inputNumber.Text);

                        // A single non-numeric character is searched as NUMBER1. Code page 932
                        // encodes a single-byte character as one byte, so a byte count equal to
                        // the character count means the character is single-byte; a double-byte
                        // character is rejected.
                        if (bytesArray.Length != inputNumber.Text.Length)
                        {
                            PrimaryGears.ShowWarning("CM05000_MSG02",
                                               "条件が不正です");
                        }
                        else
                        {
                            SQL_SEL0314Parameters parameterKyougisya51 = new SQL_SEL0314Parameters();
                            parameterKyougisya51.TAIKAINO = m_TaikaiNo;
                            parameterKyougisya51.NUMBER1 = inputNumber.Text;
                            parameterKyougisya51.KYOGISYAFLG = 0;
                            SQL_SEL0314 dataKyougisya51 = ProgramOrganization.ExecuteSQL_SEL0314(parameterKyougisya51);

                            m_List.Clear();
                            foreach (SQL_SEL0314Unit unit in dataKyougisya51)
                            {
                                m_List.Add(new CM05000DataUnit(unit));
                            }

                            if (m_List.Count <= 0)
                            {
                                PrimaryGears.ShowWarning("CM05000_MSG13",
                                                         "検索条件に該当するデータがありません");
                            }
                            value = true;
                        }
                    }
                    else if (inputNumber.Text.Length > 1)
                    {
                        // Longer text is split into a one-character prefix and a numeric rest:
                        // "A12" gives NUMBER1 "A" and NUMBER2 12. The prefix must be single-byte
                        // and the rest must parse as an integer.
                        string firstString = inputNumber.Text.Substring(0, 1);

                        byte[] bytesFirstLetter =
                            Encoding.GetEncoding(932).GetBytes(firstString);

                        if (bytesFirstLetter.Length != firstString.Length)
                        {
                            PrimaryGears.ShowWarning("CM05000_MSG03",
                                               "条件が不正です");
                        }
                        else
                        {
                            string numberString = inputNumber.Text.Substring(1, inputNumber.Text.Length - 1);

                            if (!int.TryParse(numberString, out intNumber))
                            {
                                PrimaryGears.ShowWarning("CM05000_MSG04",
                                                         "条件が不正です");
                            }
                            else
                            {
                                SQL_SEL0316Parameters parameterKyougisya53 = new SQL_SEL0316Parameters();
                                parameterKyougisya53.TAIKAINO = m_TaikaiNo;
                                parameterKyougisya53.NUMBER1 = firstString;
                                parameterKyougisya53.NUMBER2 = intNumber;
                                parameterKyougisya53.KYOGISYAFLG = 0;
                                SQL_SEL0316 dataKyougisya53 = ProgramOrganization.ExecuteSQL_SEL0316(parameterKyougisya53);

                                m_List.Clear();
                                foreach (SQL_SEL0316Unit unit in dataKyougisya53)
                                {
                                    m_List.Add(new CM05000DataUnit(unit));
                                }

                                if (m_List.Count <= 0)
                                {
                                    PrimaryGears.ShowWarning("CM05000_MSG14",
                                                             "検索条件に該当するデータがありません");
                                }
                                value = true;
                            }
                        }
                    }
                    else
                    {
                        PrimaryGears.ShowWarning("CM05000_MSG05",
                                           "条件が不正です");

                        value = true;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// SearchByName
        /// </summary>
        /// <returns></returns>
        private bool SearchByName()
        {
            // Same return rule as SearchByNumber: false only for empty input, true once a query
            // has run.
            Boolean value = false;

            // 入力チェック・・・簡易
            if (inputNumber.Text.Equals(string.Empty))
            {
                PrimaryGears.ShowWarning("CM05000_MSG01",
                                         "検索条件を入力してください");
            }
            else
            {
                // Team events pass KYOGINO and flag 1 to their query; individual events pass no
                // event number and flag 0.
                if (this.IsTeamKyougi())
                {
                    //項目文字
                    SQL_SELb754Parameters parameterTeamKyougisya = new SQL_SELb754Parameters
                    {
                        TAIKAINO = m_TaikaiNo,
                        KYOGISYAMEI = inputNumber.Text,
                        KYOGINO = m_KyogiNo,
                        KYOGISYAFLG = 1
                    };
                    SQL_SELb754 dataTeamKyougisya = ProgramOrganization.ExecuteSQL_SELb754(parameterTeamKyougisya);
                    
                    m_List.Clear();
                    foreach (SQL_SELb754Unit untParamSELb754 in dataTeamKyougisya)
                    {
                        // Each query row type has its own GetCM05000DataUnit overload, chosen by
                        // the compiler from the row's type.
                        m_List.Add(this.GetCM05000DataUnit(untParamSELb754));
                    }
                }
                else
                {
                    //項目文字
                    SQL_SELb749Parameters parameterKyougisya = new SQL_SELb749Parameters
                    {
                        TAIKAINO = m_TaikaiNo,
                        KYOGISYAMEI = inputNumber.Text,
                        KYOGISYAFLG = 0
                    };
                    SQL_SELb749 dataKyougisya = ProgramOrganization.ExecuteSQL_SELb749(parameterKyougisya);

                    m_List.Clear();
                    foreach (SQL_SELb749Unit untParamSELb749 in dataKyougisya)
                    {
                        m_List.Add(this.GetCM05000DataUnit(untParamSELb749));
                    }
                }

                // The no-hit warning is shared by both branches and does not change the result, so
                // an empty grid is still drawn.
                if (m_List.Count <= 0)
                {
                    PrimaryGears.ShowWarning("CM05000_MSG10",
                                             "検索条件に該当するデータがありません");
                }
                value = true;
            }
            return value;
        }

        /// <summary>
        /// GetCM05000DataUnit
        /// </summary>
        /// <param name="untParamSELb749"></param>
        /// <returns></returns>
        private CM05000DataUnit GetCM05000DataUnit(SQL_SELb749Unit untParamSELb749)
        {
            // Only this overload copies the query's COUNT into SANKAKYOGICOUNT, the number OK
            // compares with 5.
            CM05000DataUnit retUnt = new CM05000DataUnit();

            retUnt.KYOGISYANO = untParamSELb749.KYOGISYANO;
                retUnt.NUMBER1 = untParamSELb749.NUMBER1;
                retUnt.NUMBER2 = untParamSELb749.NUMBER2;
                retUnt.KYOGISYAMEI = untParamSELb749.KYOGISYAMEI;
                retUnt.KYOGISYAKANA = untParamSELb749.KYOGISYAKANA;
                retUnt.SYOZOKUNO = untParamSELb749.SYOZOKUNO;
                retUnt.SYOZOKUMEI = untParamSELb749.SYOZOKUMEI;
                retUnt.SYOZOKUTINO = untParamSELb749.SYOZOKUTINO;
                retUnt.SYOZOKUTIMEI = untParamSELb749.SYOZOKUTIMEI;
                retUnt.KYOGISYAMEIRYAKU = untParamSELb749.KYOGISYARYAKU;
                retUnt.KYOGISYASEISIKI = untParamSELb749.KYOGISYASEISIKI;
                retUnt.RIKUREN = untParamSELb749.RIKUREN;
                retUnt.SYOZOKUNO1 = untParamSELb749.SYOZOKUNO1;
                retUnt.SYOZOKUNO2 = untParamSELb749.SYOZOKUNO2;
                retUnt.KOJINSYOZOKUTIMEI = untParamSELb749.KOJINSYOZOKUTIMEI;
                retUnt.GAKUNEN = untParamSELb749.GAKUNEN;
                retUnt.SEINEN = untParamSELb749.SEINEN;
                retUnt.GAPPI = untParamSELb749.GAPPI;
                retUnt.KYOGISYAMEI_E = untParamSELb749.KYOGISYAMEI_E;
                retUnt.SYOZOKUMEI_E = untParamSELb749.SYOZOKUMEI_E;
                retUnt.COUNTRY = untParamSELb749.COUNTRY;
                retUnt.SEIBETU = untParamSELb749.SEIBETU;
                retUnt.SANKAKYOGICOUNT = untParamSELb749.COUNT;
            return retUnt;
        }

        /// <summary>
        /// GetCM05000DataUnit
        /// </summary>
        /// <param name="untParamSELb754"></param>
        /// <returns></returns>
        private CM05000DataUnit GetCM05000DataUnit(SQL_SELb754Unit untParamSELb754)
        {
            // Same as the SELb749 overload except that NUMBER1, NUMBER2 and SANKAKYOGICOUNT are
            // not set.
            CM05000DataUnit retUnt = new CM05000DataUnit();

            retUnt.KYOGISYANO = untParamSELb754.KYOGISYANO;
                retUnt.KYOGISYAMEI = untParamSELb754.KYOGISYAMEI;
                retUnt.KYOGISYAKANA = untParamSELb754.KYOGISYAKANA;
                retUnt.SYOZOKUNO = untParamSELb754.SYOZOKUNO;
                retUnt.SYOZOKUMEI = untParamSELb754.SYOZOKUMEI;
                retUnt.SYOZOKUTINO = untParamSELb754.SYOZOKUTINO;
                retUnt.SYOZOKUTIMEI = untParamSELb754.SYOZOKUTIMEI;
                retUnt.KYOGISYAMEIRYAKU = untParamSELb754.KYOGISYARYAKU;
                retUnt.KYOGISYASEISIKI = untParamSELb754.KYOGISYASEISIKI;
                retUnt.RIKUREN = untParamSELb754.RIKUREN;
                retUnt.KOJINSYOZOKUTIMEI = untParamSELb754.KOJINSYOZOKUTIMEI;
                retUnt.GAKUNEN = untParamSELb754.GAKUNEN;
                retUnt.SEINEN = untParamSELb754.SEINEN;
                retUnt.SYOZOKUNO1 = untParamSELb754.SYOZOKUNO1;
                retUnt.SYOZOKUNO2 = untParamSELb754.SYOZOKUNO2;
                retUnt.GAPPI = untParamSELb754.GAPPI;
                retUnt.KYOGISYAMEI_E = untParamSELb754.KYOGISYAMEI_E;
                retUnt.SYOZOKUMEI_E = untParamSELb754.SYOZOKUMEI_E;
                retUnt.COUNTRY = untParamSELb754.COUNTRY;
                retUnt.SEIBETU = untParamSELb754.SEIBETU;
            return retUnt;
        }

        #endregion private method
    }
}
