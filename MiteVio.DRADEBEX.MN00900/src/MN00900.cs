/*
 * Results-registration page: for the chosen competition day it lists every group in a read-only
 * grid, with each road-race group followed by one row per lap. The list can be narrowed by event
 * category and sex, and the chosen group is handed to the matching result-entry page through
 * shared data. Showing the page loads the competition, fills the grid and starts a polling timer
 * that re-reads the list, and closing stops the timer. Grid row i always stands for m_KumiInf[i],
 * so every handler resolves a row through GetCurrentClass. Maintenance users also get host buttons
 * that release confirmed results or delete recorded results for every selected row. Each row is
 * checked against locks held by other terminals and against round progress before its own
 * transaction scope commits.
 */
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN00900
{
	///--------------------------------------------------------------
	///<summary>
	///結果登録ページ
	///</summary>
	///--------------------------------------------------------------
	[PageLinkage(new string[] {"CM02300", "CM02900", "CM03000", "CM05200", "CM05201",
			"CM05100", "CM05101", "CM05300"})]
	[PageDefinition(PageType.IntegratedPage, "MN00900")]
	public class MN00900 : UserControl, IPage,
		IHostFunctionClient
	{
		/// <summary>ボタンID：再表示</summary>
		private const string CS_BUTTON_ID_RELOAD = "RELOAD";

		/// <summary>ボタンID：確定解除</summary>
		private const string CS_BUTTON_ID_KAKKUTEIKAIJO = "DETERMINE_RELEASE";

		/// <summary>ボタンID：記録削除</summary>
		private const string CS_BUTTON_ID_KIROKUSAKUJO = "RECORD_DELETE";

		// Designer container. InitializeComponent never assigns it, so it stays null and Dispose
		// passes straight to the base class.
		private IContainer components = null;
		private CustomDateTimePicker dateTimePicker;
		private CustomComboBox comboBoxSexes;
		private CustomRadioButton radioButtonRoad;
		private CustomRadioButton radioButtonThrow;
		private CustomRadioButton radioButtonJump;
		private CustomRadioButton radioButtonTrack;
		private CustomRadioButton radioButtonAll;
		private DataGridView eventDataGrid;
		private Label label5;
		private Label label1;
		private Label label2;
		private Button buttonEditLap;
		private Label lapStateView;
		private CustomRadioButton radioButtonField;
		// Grid columns in display order. DisplayMainGrid builds eleven cells per row in this same
		// order, and the batch handlers read the "code" column back as the row's running number.
		private DataGridViewTextBoxColumn code;
		private DataGridViewTextBoxColumn kaisi;
		private DataGridViewTextBoxColumn syosyu;
		private DataGridViewTextBoxColumn kyogibasyo;
		private DataGridViewTextBoxColumn kyogimei;
		private DataGridViewTextBoxColumn round;
		private DataGridViewTextBoxColumn kumisuu;
		private DataGridViewTextBoxColumn tyakujun;
		private DataGridViewTextBoxColumn rollcall;
		private DataGridViewTextBoxColumn kyogikekka;
		private DataGridViewTextBoxColumn kumiwake;

		/// <summary>遷移元ページID</summary>
		private string _relativePageId;

		/// <summary>ポーリングタイマー</summary>
		private Timer _pollingTimer;

		/// <summary>大会番号</summary>
		private int m_Taikaino;

		/// <summary>組情報一覧</summary>
		private List<ClassDataUnit> m_KumiInf;

		/// <summary>保守権限の有無</summary>
		private readonly bool m_blnIsMaintenance_System;

		// Disposes the designer container when present, then the base control.
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Designer layout. The date picker triggers a full reload, while every category radio
		// button and the sex combo only refilter. Double-click and Enter on the grid open a result
		// page, and selection changes refresh the lap-edit state.
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dateTimePicker = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
			this.comboBoxSexes = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
			this.radioButtonRoad = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
			this.radioButtonThrow = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
			this.radioButtonJump = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
			this.radioButtonTrack = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
			this.radioButtonAll = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
			this.eventDataGrid = new System.Windows.Forms.DataGridView();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonEditLap = new System.Windows.Forms.Button();
			this.lapStateView = new System.Windows.Forms.Label();
			this.radioButtonField = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
			this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kaisi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.syosyu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kyogibasyo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kyogimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.round = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kumisuu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tyakujun = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rollcall = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kyogikekka = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kumiwake = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.eventDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// dateTimePicker
			// 
			this.dateTimePicker.CustomFormat = "yyyy/MM/dd";
			this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker.Location = new System.Drawing.Point(53, 16);
			this.dateTimePicker.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.dateTimePicker.Name = "dateTimePicker";
			this.dateTimePicker.Size = new System.Drawing.Size(110, 22);
			this.dateTimePicker.TabIndex = 25;
			this.dateTimePicker.TabStop = false;
			this.dateTimePicker.ValueChanged += new System.EventHandler(this.OnChangedDateTime);
			// 
			// comboBoxSexes
			// 
			this.comboBoxSexes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSexes.FormattingEnabled = true;
			this.comboBoxSexes.Location = new System.Drawing.Point(605, 16);
			this.comboBoxSexes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboBoxSexes.Name = "comboBoxSexes";
			this.comboBoxSexes.Size = new System.Drawing.Size(74, 23);
			this.comboBoxSexes.TabIndex = 24;
			this.comboBoxSexes.TabStop = false;
			this.comboBoxSexes.SelectedIndexChanged += new System.EventHandler(this.OnChangeFilter);
			// 
			// radioButtonRoad
			// 
			this.radioButtonRoad.AutoSize = true;
			this.radioButtonRoad.Location = new System.Drawing.Point(479, 18);
			this.radioButtonRoad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.radioButtonRoad.Name = "radioButtonRoad";
			this.radioButtonRoad.Size = new System.Drawing.Size(54, 19);
			this.radioButtonRoad.TabIndex = 23;
			this.radioButtonRoad.Tag = "Roadrace";
			this.radioButtonRoad.Text = "ﾛｰﾄﾞ";
			this.radioButtonRoad.UseVisualStyleBackColor = true;
			this.radioButtonRoad.CheckedChanged += new System.EventHandler(this.OnChangeFilter);
			// 
			// radioButtonThrow
			// 
			this.radioButtonThrow.AutoSize = true;
			this.radioButtonThrow.Location = new System.Drawing.Point(433, 18);
			this.radioButtonThrow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.radioButtonThrow.Name = "radioButtonThrow";
			this.radioButtonThrow.Size = new System.Drawing.Size(40, 19);
			this.radioButtonThrow.TabIndex = 22;
			this.radioButtonThrow.Tag = "Throwing";
			this.radioButtonThrow.Text = "投";
			this.radioButtonThrow.UseVisualStyleBackColor = true;
			this.radioButtonThrow.CheckedChanged += new System.EventHandler(this.OnChangeFilter);
			// 
			// radioButtonJump
			// 
			this.radioButtonJump.AutoSize = true;
			this.radioButtonJump.Location = new System.Drawing.Point(387, 18);
			this.radioButtonJump.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.radioButtonJump.Name = "radioButtonJump";
			this.radioButtonJump.Size = new System.Drawing.Size(40, 19);
			this.radioButtonJump.TabIndex = 21;
			this.radioButtonJump.Tag = "Jump";
			this.radioButtonJump.Text = "跳";
			this.radioButtonJump.UseVisualStyleBackColor = true;
			this.radioButtonJump.CheckedChanged += new System.EventHandler(this.OnChangeFilter);
			// 
			// radioButtonTrack
			// 
			this.radioButtonTrack.AutoSize = true;
			this.radioButtonTrack.Location = new System.Drawing.Point(248, 18);
			this.radioButtonTrack.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.radioButtonTrack.Name = "radioButtonTrack";
			this.radioButtonTrack.Size = new System.Drawing.Size(56, 19);
			this.radioButtonTrack.TabIndex = 20;
			this.radioButtonTrack.Tag = "Track";
			this.radioButtonTrack.Text = "ﾄﾗｯｸ";
			this.radioButtonTrack.UseVisualStyleBackColor = true;
			this.radioButtonTrack.CheckedChanged += new System.EventHandler(this.OnChangeFilter);
			// 
			// radioButtonAll
			// 
			this.radioButtonAll.AutoSize = true;
			this.radioButtonAll.Checked = true;
			this.radioButtonAll.Location = new System.Drawing.Point(191, 18);
			this.radioButtonAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.radioButtonAll.Name = "radioButtonAll";
			this.radioButtonAll.Size = new System.Drawing.Size(52, 19);
			this.radioButtonAll.TabIndex = 19;
			this.radioButtonAll.TabStop = true;
			this.radioButtonAll.Tag = "All";
			this.radioButtonAll.Text = "全て";
			this.radioButtonAll.UseVisualStyleBackColor = true;
			this.radioButtonAll.CheckedChanged += new System.EventHandler(this.OnChangeFilter);
			// 
			// eventDataGrid
			// 
			this.eventDataGrid.AllowUserToAddRows = false;
			this.eventDataGrid.AllowUserToDeleteRows = false;
			this.eventDataGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
			this.eventDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.eventDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
			this.eventDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.eventDataGrid.ColumnHeadersHeight = 24;
			this.eventDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.eventDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.code,
			this.kaisi,
			this.syosyu,
			this.kyogibasyo,
			this.kyogimei,
			this.round,
			this.kumisuu,
			this.tyakujun,
			this.rollcall,
			this.kyogikekka,
			this.kumiwake});
			this.eventDataGrid.Location = new System.Drawing.Point(14, 48);
			this.eventDataGrid.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
			this.eventDataGrid.MultiSelect = false;
			this.eventDataGrid.Name = "eventDataGrid";
			this.eventDataGrid.ReadOnly = true;
			this.eventDataGrid.RowHeadersVisible = false;
			this.eventDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.eventDataGrid.RowTemplate.Height = 21;
			this.eventDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.eventDataGrid.Size = new System.Drawing.Size(988, 582);
			this.eventDataGrid.TabIndex = 18;
			this.eventDataGrid.TabStop = false;
			this.eventDataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnEventDataGridCellDoubleClick);
			this.eventDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			this.eventDataGrid.SelectionChanged += new System.EventHandler(this.OnCheckLapState);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(13, 19);
			this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 15);
			this.label5.TabIndex = 17;
			this.label5.Text = "日程";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(563, 19);
			this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 15);
			this.label1.TabIndex = 26;
			this.label1.Text = "性別";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(827, 20);
			this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 15);
			this.label2.TabIndex = 27;
			this.label2.Text = "編集中端末：";
			// 
			// buttonEditLap
			// 
			this.buttonEditLap.Enabled = false;
			this.buttonEditLap.Location = new System.Drawing.Point(740, 15);
			this.buttonEditLap.Name = "buttonEditLap";
			this.buttonEditLap.Size = new System.Drawing.Size(80, 25);
			this.buttonEditLap.TabIndex = 28;
			this.buttonEditLap.TabStop = false;
			this.buttonEditLap.Text = "ﾗｯﾌﾟ編集";
			this.buttonEditLap.UseVisualStyleBackColor = true;
			this.buttonEditLap.Click += new System.EventHandler(this.OnLapEdit);
			// 
			// lapStateView
			// 
			this.lapStateView.AutoEllipsis = true;
			this.lapStateView.Location = new System.Drawing.Point(909, 20);
			this.lapStateView.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lapStateView.Name = "lapStateView";
			this.lapStateView.Size = new System.Drawing.Size(91, 15);
			this.lapStateView.TabIndex = 29;
			this.lapStateView.Text = "-";
			// 
			// radioButtonField
			// 
			this.radioButtonField.AutoSize = true;
			this.radioButtonField.Location = new System.Drawing.Point(310, 18);
			this.radioButtonField.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.radioButtonField.Name = "radioButtonField";
			this.radioButtonField.Size = new System.Drawing.Size(71, 19);
			this.radioButtonField.TabIndex = 30;
			this.radioButtonField.Tag = "Field";
			this.radioButtonField.Text = "ﾌｨｰﾙﾄﾞ";
			this.radioButtonField.UseVisualStyleBackColor = true;
			this.radioButtonField.CheckedChanged += new System.EventHandler(this.OnChangeFilter);
			// 
			// code
			// 
			this.code.HeaderText = "No";
			this.code.Name = "code";
			this.code.ReadOnly = true;
			this.code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.code.Width = 35;
			// 
			// kaisi
			// 
			this.kaisi.HeaderText = "開始時間";
			this.kaisi.Name = "kaisi";
			this.kaisi.ReadOnly = true;
			this.kaisi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kaisi.Width = 78;
			// 
			// syosyu
			// 
			this.syosyu.HeaderText = "招集時間";
			this.syosyu.Name = "syosyu";
			this.syosyu.ReadOnly = true;
			this.syosyu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.syosyu.Width = 78;
			// 
			// kyogibasyo
			// 
			this.kyogibasyo.HeaderText = "競技場所";
			this.kyogibasyo.Name = "kyogibasyo";
			this.kyogibasyo.ReadOnly = true;
			this.kyogibasyo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kyogibasyo.Width = 84;
			// 
			// kyogimei
			// 
			this.kyogimei.HeaderText = "競技名";
			this.kyogimei.Name = "kyogimei";
			this.kyogimei.ReadOnly = true;
			this.kyogimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kyogimei.Width = 269;
			// 
			// round
			// 
			this.round.HeaderText = "ﾗｳﾝﾄﾞ";
			this.round.Name = "round";
			this.round.ReadOnly = true;
			this.round.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.round.Width = 70;
			// 
			// kumisuu
			// 
			this.kumisuu.HeaderText = "組";
			this.kumisuu.Name = "kumisuu";
			this.kumisuu.ReadOnly = true;
			this.kumisuu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kumisuu.Width = 64;
			// 
			// tyakujun
			// 
			this.tyakujun.HeaderText = "着取";
			this.tyakujun.Name = "tyakujun";
			this.tyakujun.ReadOnly = true;
			this.tyakujun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.tyakujun.Width = 60;
			// 
			// rollcall
			// 
			this.rollcall.HeaderText = "ﾛｰﾙｺｰﾙ";
			this.rollcall.Name = "rollcall";
			this.rollcall.ReadOnly = true;
			this.rollcall.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.rollcall.Width = 68;
			// 
			// kyogikekka
			// 
			this.kyogikekka.HeaderText = "競技結果";
			this.kyogikekka.Name = "kyogikekka";
			this.kyogikekka.ReadOnly = true;
			this.kyogikekka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// kumiwake
			// 
			this.kumiwake.HeaderText = "組分";
			this.kumiwake.Name = "kumiwake";
			this.kumiwake.ReadOnly = true;
			this.kumiwake.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kumiwake.Width = 80;
			// 
			// MN00900
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.radioButtonField);
			this.Controls.Add(this.lapStateView);
			this.Controls.Add(this.buttonEditLap);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dateTimePicker);
			this.Controls.Add(this.comboBoxSexes);
			this.Controls.Add(this.radioButtonRoad);
			this.Controls.Add(this.radioButtonThrow);
			this.Controls.Add(this.radioButtonJump);
			this.Controls.Add(this.radioButtonTrack);
			this.Controls.Add(this.radioButtonAll);
			this.Controls.Add(this.eventDataGrid);
			this.Controls.Add(this.label5);
			this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
			this.Name = "MN00900";
			this.Size = new System.Drawing.Size(1018, 650);
			((System.ComponentModel.ISupportInitialize)(this.eventDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region パブリック メソッド
		#region IPage メンバー

		public string PageId
		{
			get { return "MN00900"; }
		}

		public string PageName
		{
			get { return "結果登録"; }
		}

		// The user control is its own hosted surface, so the page returns itself.
		public Control Control
		{
			get { return this; }
		}
		#endregion

		#region IHostFunctionClient メンバー

		// Host buttons registered in the constructor live in this holder.
		// SetEnabeledButtonForTimetable later toggles the delete entry in it.
		public PageHostFunctionHolder HostFunctions
		{
			get { return hostFunctions; }
		}
		#endregion
		#endregion


		#region プライベート メソッド

		// The field initializer runs before the constructor body, so the holder exists when the
		// constructor registers buttons through HostFunctions.
		PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

		public MN00900()
		{
			// The layout must be built first, because the rest of the constructor sets grid and
			// combo properties.
			InitializeComponent();
			// ボタンの初期化
			HostFunctions.Register(new PageHostFunction[]
			{
                new PageHostFunction(CS_BUTTON_ID_RELOAD, "再表示", true,FunctionIconAlignment.End),
			});
			this.m_blnIsMaintenance_System = false;
			// The admin setting is compared as text. "1", "100" and "101" all grant maintenance
			// rights, and only "101" also gets the delete button below.
			if (PrimaryGears.MainSettings["Authority"]["admin"].Value.Equals("1") || PrimaryGears.MainSettings["Authority"]["admin"].Value.Equals("100")
				|| PrimaryGears.MainSettings["Authority"]["admin"].Value.Equals("101"))
			{
				this.m_blnIsMaintenance_System = true;
			}

			// Multi-selection is enabled only for maintenance users, because only they get the
			// batch buttons that walk SelectedRows.
			eventDataGrid.MultiSelect = this.m_blnIsMaintenance_System;
			if (this.m_blnIsMaintenance_System)
			{
				// Delete is registered before release, so for "101" users both buttons exist.
				// Other maintenance users get release alone.
				if (PrimaryGears.MainSettings["Authority"]["admin"].Value.Equals("101"))
				{
					// 101の場合は削除できるように表示させる
					HostFunctions.Register(new PageHostFunction[]
					{
					    new PageHostFunction(CS_BUTTON_ID_KIROKUSAKUJO, "記録削除", true,FunctionIconAlignment.End),
					});
				}

				HostFunctions.Register(new PageHostFunction[]
				{
					new PageHostFunction(CS_BUTTON_ID_KAKKUTEIKAIJO, "確定解除", true,FunctionIconAlignment.End),
				});
			}

			// A single handler serves every host button and dispatches on the button id.
			HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

			// ポーリングタイマーの制御開始
			_pollingTimer = new Timer();
			// The reload setting is in seconds, so "30" gives 30000 ms. Non-numeric, zero or
			// negative text leaves the timer with no Tick handler, so starting it later never
			// refreshes the grid.
			int interval;
			if (int.TryParse(PrimaryGears.MissionSettings["Flag"]["Reload"].Value, out interval) &&
				0 < interval)
			{
				_pollingTimer.Interval = interval * 1000; // ミリ秒に変換
				_pollingTimer.Tick += new EventHandler(OnPolling);
				// Keeps the timer idle until OnPageChanged starts it when the page is shown.
				_pollingTimer.Stop();
			}
			// Index order matters. UpdateFiltering maps index 1 to the male code and index 2 to
			// the female code, and index 0 means no sex filter.
			comboBoxSexes.Items.Add("全て");
			comboBoxSexes.Items.Add(GenericCodeMap.GroupOf("Sexes")["Male"].Title);
			comboBoxSexes.Items.Add(GenericCodeMap.GroupOf("Sexes")["Female"].Title);
		}

		// Host button dispatcher. The ids are distinct, so at most one branch acts per call, and a
		// failure in any branch is logged instead of escaping to the host.
		private void OnHostFunctionCalled(HostFunctionEventArgs e)
		{
			string strResultMsg = string.Empty;
			try
			{
				if (e.CalledFunction.Id.Equals(CS_BUTTON_ID_RELOAD))
				{
					DisplayMainGrid();
				}
				if (e.CalledFunction.Id.Equals(CS_BUTTON_ID_KIROKUSAKUJO))
				{
					// 選択行の記録を削除する
					if (ShowQuestionKirokuSakujo().Equals(DialogResult.Cancel))
					{
						// Cancel returns before any row is touched or any query is run.
						return;
					}
					// Returns empty text when every selected row was deleted. Otherwise the text
					// lists each rejected row, and the warning shows it after a fixed heading.
					strResultMsg = ExecKirokuSakujo_All();
					if (!strResultMsg.Equals(string.Empty))
					{
						PrimaryGears.ShowWarning("MN01800_MSG98", "選択行のうち、以下の行が処理されませんでした。\r\n" + strResultMsg);
					}
				}
				if (e.CalledFunction.Id.Equals(CS_BUTTON_ID_KAKKUTEIKAIJO))
				{
					// 確定解除に変更をかける
					if (ShowQuestionKakuteiKaijo().Equals(DialogResult.Cancel))
					{
						return;
					}
					// Same flow as delete: an empty result means every selected row was released.
					strResultMsg = ExecKakuteiKaijo_All();
					if (!strResultMsg.Equals(string.Empty))
					{
						PrimaryGears.ShowWarning("MN01800_MSG99", "選択行のうち、以下の行が処理されませんでした。\r\n" + strResultMsg);
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception, including one thrown partway through a batch loop, is logged and
				// swallowed, so rows after the failing one stay untouched.
				LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
			}
		}

		// Host page event handler. A non-empty _relativePageId means the page is already
		// initialized, and then only the timer and grid refresh are handled. The full setup below
		// runs on the first Shown and again whenever Shown arrives from the same page it was first
		// opened from.
		public void OnPageChanged(PageChangedEventArgs e)
		{
			if (!string.IsNullOrEmpty(_relativePageId))
			{
				if (e.OccurredEvent == PageHostEvent.Shown)
				{
					// Shown from any other page, such as returning from a result-entry page opened
					// by double-click, only refreshes the grid and resumes polling. The date,
					// filters and current row are kept.
					if (!e.RelativePageId.Equals(_relativePageId))
					{
						// グリッドの表示
						DisplayMainGrid();

						// ポーリングタイマー開始
						_pollingTimer.Start();
						return;
					}
				}
				else
				{
					// While _relativePageId is set, Closing returns after stopping the timer. The
					// reset branch below is therefore reached only while _relativePageId is empty.
					if (e.OccurredEvent == PageHostEvent.Closing)
					{
						// ポーリングタイマー停止
						_pollingTimer.Stop();
						return;
					}
				}
			}

			if (e.OccurredEvent == PageHostEvent.Shown)
			{
				// Records the source page so later Shown events can tell a return from a child
				// page apart from a fresh entry.
				_relativePageId = e.RelativePageId;

				// A fresh list must exist before the steps that follow. Setting the picker value
				// inside GetCompetitionInformation can fire OnChangedDateTime, and the combo and
				// radio assignments can fire OnChangeFilter, so the grid may be filled before the
				// explicit DisplayMainGrid call.
				this.m_KumiInf = new List<ClassDataUnit>();
				GetCompetitionInformation();
				comboBoxSexes.SelectedIndex = 0;
				radioButtonAll.Checked = true;
				this.ActiveControl = eventDataGrid;

				// グリッドの表示
				DisplayMainGrid();
				// Called directly so the lap button, the host label and the delete-button state
				// match the current row right after the first fill.
				OnCheckLapState(this, new System.EventArgs());

				// ポーリングタイマー開始
				_pollingTimer.Start();
			}
			else if (e.OccurredEvent == PageHostEvent.Closing)
			{
				// ポーリングタイマー終了
				_pollingTimer.Stop();

				// m_Taikaino of -1 marks that no competition is loaded. The grid rows are cleared
				// together with the list, so no remaining row index points past m_KumiInf.
				_relativePageId = string.Empty;
				m_Taikaino = -1;
				this.m_KumiInf.Clear();
				eventDataGrid.Rows.Clear();
			}
		}

		// Each tick rebuilds m_KumiInf and rewrites the grid in place, picking up locks and state
		// changes made by other terminals. Exceptions are logged so one bad tick does not stop
		// later ones.
		private void OnPolling(object sender, EventArgs e)
		{
			try
			{
				DisplayMainGrid();
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
			}
		}

		private void OnChangeFilter(object sender, EventArgs e)
		{
			try
			{
				// A filter change only toggles row visibility and colours. No database read
				// happens, so it works on the list from the last reload.
				UpdateFiltering();
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
			}
		}

		private void OnChangedDateTime(object sender, EventArgs e)
		{
			try
			{
				// A new date needs a new query because m_KumiInf holds only the selected day's
				// groups.
				DisplayMainGrid();
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
			}
		}

		/// <summary>
		/// ボタン押下時処理（ラップ編集）
		/// </summary>
		private void OnLapEdit(object sender, EventArgs e)
		{
			try
			{
				// Works on the first selected row only. SetEnabeledButtonForTimetable disables
				// this button when several rows are selected.
				if (eventDataGrid.SelectedRows.Count == 0)
				{
					return;
				}
				// 種目一覧テーブルからデータを取得
				ClassDataUnit data = GetCurrentClass(eventDataGrid.SelectedRows[0].Index);
				// ラウンドの組分ができてるかチェックを行う
				if (data.KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
				{
					// The group's grouping flag must be CompletedAll before lap results can be
					// edited.
					CommonMessage.ShowMessageNotGroupingCompletedAll();
					return;
				}

				// For mixed events the lap list is keyed by the sub number instead of the event
				// number.
				int intShumokuNo = data.SYUMOKUNO;

				if (data.IsMixed)
				{
					intShumokuNo = data.SUBNO;
				}
				// ラップ情報（順位一覧取得)
				SQL_SEL0616Parameters param0616 = new SQL_SEL0616Parameters();
				param0616.TAIKAINO = m_Taikaino;
				param0616.KYOGINO = data.KYOGINO;
				param0616.SUBNO = data.SUBNO;
				param0616.ROUNDNO = data.ROUNDNO;
				param0616.KUMINO = data.KUMINO;
				param0616.SYUMOKUNO = intShumokuNo;
				// Reads the lap rows for this group. Each row is copied into a CM05300DataUnit for
				// the lap editor dialog.
				var sEL0616List = ResultRegistration.ExecuteSQL_SEL0616(param0616);

				List<CM05300DataUnit> lstLapInf = new List<CM05300DataUnit>();
				foreach (SQL_SEL0616Unit detail in sEL0616List)
				{
					CM05300DataUnit work = new CM05300DataUnit();
					work.LAPNO = detail.LAPNO;
					work.ID = detail.ID;
					work.LAPMEI = detail.LAPMEI;
					work.KIROKU = detail.KIROKU;
					work.NUMBER = detail.NUMBER;
					work.KYOGIFLG2 = detail.KYOGIFLG2;
					lstLapInf.Add(work);
				}

				// No laps defined means nothing to edit, so the method returns before any lock is
				// taken.
				if (lstLapInf.Count == 0)
				{
					PrimaryGears.ShowWarning("MN00900_MSG00", "ラップが登録されていません");
					return;
				}

				// The values are placed in the CM05300 volatile shared data before ShowDialog, so
				// the dialog can read them when it opens. KIROKUKUBUN takes the sub record class
				// whenever SUBNO is positive.
				SharedData data2 = PrimaryGears.GetSharedData("CM05300");
				data2.Volatilly.SetValue("LIST", lstLapInf);
				data2.Volatilly.SetValue("TAIKAINO", m_Taikaino);
				data2.Volatilly.SetValue("KYOGINO", data.KYOGINO);
				data2.Volatilly.SetValue("SUBNO", data.SUBNO);
				data2.Volatilly.SetValue("ROUNDNO", data.ROUNDNO);
				data2.Volatilly.SetValue("KUMINO", data.KUMINO);
				data2.Volatilly.SetValue("KIROKUKUBUN", (data.SUBNO > 0) ? data.SUBKIROKUKUBUN : data.KIROKUKUBUN);

				// Lock protocol: UPD062c writes this host name into the group's lap rows. When it
				// affects no rows, one row per lap is inserted with record 0 and this host already
				// set. The finally block always writes an empty host for the group afterwards,
				// even if locking or the dialog throws.
				try
				{
					// ロック開始
					using (TransactionHelper.Scope)
					{
						// 記録 なしの場合は、ラップの登録を行う
						if (ResultRegistration.ExecuteSQL_UPD062c(new SQL_UPD062cParameters()
						{
							TAIKAINO = m_Taikaino,
							KYOGINO = data.KYOGINO,
							SUBNO = data.SUBNO,
							ROUNDNO = data.ROUNDNO,
							KUMINO = data.KUMINO,
							HOST = PrimaryGears.HostName
						}) == 0)
						{

							foreach (SQL_SEL0616Unit detail in sEL0616List)
							{
								ResultRegistration.ExecuteSQL_INS0605(new SQL_INS0605Parameters()
								{
									TAIKAINO = m_Taikaino,
									KYOGINO = data.KYOGINO,
									SUBNO = data.SUBNO,
									ROUNDNO = data.ROUNDNO,
									KUMINO = data.KUMINO,
									LAPNO = detail.LAPNO,
									KYOGIFLG = 0,
									HOST = PrimaryGears.HostName,
									KIROKU = 0,
									NUMBER = string.Empty,
									RCOMMENT = string.Empty
								});
							}
						}
						// Committing before the dialog opens lets other terminals see the host
						// lock for the whole editing session.
						DataAccessClient.Commit();
					}
					// ラップの編集を行う
					DialogResult result = PrimaryGears.ShowDialog("CM05300");
				}
				finally
				{
					// ロック解除
					using (TransactionHelper.Scope)
					{
						// Release runs in its own scope and commits separately, so the lock is
						// cleared even when the first scope failed.
						ResultRegistration.ExecuteSQL_UPD062c(new SQL_UPD062cParameters()
						{
							TAIKAINO = m_Taikaino,
							KYOGINO = data.KYOGINO,
							SUBNO = data.SUBNO,
							ROUNDNO = data.ROUNDNO,
							KUMINO = data.KUMINO,
							HOST = string.Empty
						});
						DataAccessClient.Commit();
					}
				}
			}
			catch (Exception ex)
			{
				// Failures anywhere in the method, including the lock release, are logged only.
				// The user sees no message.
				LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
			}
		}

		private void OnCheckLapState(object sender, EventArgs e)
		{
			try
			{
				// With no current row, such as a day with no groups, lap editing is disabled and
				// the host label shows a dash.
				if (eventDataGrid.CurrentRow == null || eventDataGrid.CurrentRow.Index < 0)
				{
					buttonEditLap.Enabled = false;
					lapStateView.Text = "－";
					return;
				}

				// 種目一覧テーブルからデータを取得
				ClassDataUnit data = GetCurrentClass(eventDataGrid.CurrentRow.Index);
				// A row index beyond m_KumiInf, for example after the list shrank during a reload,
				// is treated like no row.
				if (data == null)
				{
					buttonEditLap.Enabled = false;
					lapStateView.Text = "－";
					return;
				}

				// Lap editing applies to lap tracks only. The sub event class is also checked so
				// combined events with a lap sub event qualify.
				if (data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code ||
					 data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code ||
					 data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code)
				{
					buttonEditLap.Enabled = true;

					// 結果順位情報（ラップ）から現在編集中のPCを取得
					SQL_SEL062cParameters param062c = new SQL_SEL062cParameters();
					param062c.TAIKAINO = m_Taikaino;
					param062c.KYOGINO = data.KYOGINO;
					param062c.SUBNO = data.SUBNO;
					param062c.ROUNDNO = data.ROUNDNO;
					param062c.KUMINO = data.KUMINO;
					var sEL062cList = ResultRegistration.ExecuteSQL_SEL062c(param062c);

					// A row held by a different host shows that host and disables the button. Rows
					// held by this terminal do not block it. Example: hosts empty and "B" seen
					// from terminal "A" show "B" and disable editing.
					string PCName = "なし";
					foreach (SQL_SEL062cUnit work in sEL062cList)
					{
						if (!string.IsNullOrEmpty(work.HOST) &&
							!work.HOST.Equals(PrimaryGears.HostName))
						{
							PCName = work.HOST;
							buttonEditLap.Enabled = false;
							break;
						}
					}
					lapStateView.Text = PCName;
				}
				else
				{
					buttonEditLap.Enabled = false;
					lapStateView.Text = "－";
				}
				// Runs last so that selecting several rows overrides the enable decision made
				// above.
				this.SetEnabeledButtonForTimetable();
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
			}
		}

		/// <summary>
		/// データグリッド_キーダウン時の処理
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// フォーカスの無いときは何もしない
				if (eventDataGrid.CurrentRow == null ||
					eventDataGrid.CurrentRow.Index < 0)
				{
					return;
				}

				// Enter opens the current group as a double-click would. Handled and
				// SuppressKeyPress stop the grid's default move to the next row.
				if (e.KeyCode == Keys.Enter ||
					e.KeyCode == Keys.Return)
				{
					OnEventDataGridCellDoubleClick(
						sender,
						new DataGridViewCellEventArgs(
							eventDataGrid.CurrentCell.ColumnIndex,
							eventDataGrid.CurrentCell.RowIndex));

					e.Handled = true;
					e.SuppressKeyPress = true;
				}
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
			}
		}

		/// <summary>
		/// メインデータグリッド_セルポイント時のイベント
		/// </summary>
		private void OnEventDataGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// フォーカスが無い場合は抜ける
				if (e.RowIndex < 0)
				{
					return;
				}

				// 種目一覧テーブルからデータを取得
				ClassDataUnit data = GetCurrentClass(
					eventDataGrid.SelectedRows[0].Index);
				if (data == null)
				{
					return;
				}

				// Gate conditions, checked in this order below: any lock counted in HostCount,
				// round grouping not completed, an unfinished roll call in a long relay, or a
				// completed group. Each one blocks opening.
				bool EventStateFlag = false;
				bool RoundStateFlag = false;
				bool CanRollCall = true;
				int HostCount = 0;

				// 選択されているラウンドのラウンドの組分状態とホストをチェック行う
				SQL_SEL0639Parameters param0639 = new SQL_SEL0639Parameters();
				param0639.TAIKAINO = m_Taikaino;
				param0639.KYOGINO = data.KYOGINO;
				param0639.SUBNO = data.SUBNO;
				param0639.ROUNDNO = data.ROUNDNO;
				var sEL0639List = ResultRegistration.ExecuteSQL_SEL0639(param0639);
				// Round rows: any host on the round counts as a lock. Grouping counts as done if
				// any round row reports CompletedAll.
				foreach (SQL_SEL0639Unit work in sEL0639List)
				{
					if (!string.IsNullOrEmpty(work.HOST))
					{
						++HostCount;
					}
					if (work.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
					{
						RoundStateFlag = true;
					}
				}

				// 選択された組の競技状態とホストをチェック行う
				SQL_SEL063aParameters param063a = new SQL_SEL063aParameters();
				param063a.TAIKAINO = m_Taikaino;
				param063a.KYOGINO = data.KYOGINO;
				param063a.SUBNO = data.SUBNO;
				param063a.ROUNDNO = data.ROUNDNO;
				param063a.KUMINO = data.KUMINO;
				var sel0632bList = ResultRegistration.ExecuteSQL_SEL063a(param063a);
				// Group rows: a host counts as a lock unless the row is a road-race lap row, and
				// unless this terminal holds it for result registration. This terminal can
				// therefore re-enter a group it is already registering.
				foreach (SQL_SEL063aUnit work in sel0632bList)
				{
					if (!string.IsNullOrEmpty(work.HOST) &&
					     (!data.IsRoadRace || data.IsIntegrate) &&
						 (!work.HOST.Equals(PrimaryGears.HostName) || work.KINOUFLG != GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code))
					{
						++HostCount;
					}
					// Any row in the completed state blocks editing until a maintenance user
					// releases it with the release button.
					if (work.KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)
					{
						EventStateFlag = true;
					}
					// In a long relay, every group row must have a completed roll call. A single
					// row in any other roll-call state blocks opening.
					if (data.IsLongRelayRace)
					{
						if (work.ROLLCALLFLG != GenericCodeMap.GroupOf("RollCallState")["Completed"].Code)
						{
							// 途中でロールコール状態が「済」以外は実行不可とする
							CanRollCall = false;
						}
					}

					// Road-race lap rows are locked per lap. Only the lap-table row whose LAPNO
					// matches this row and whose host is another terminal counts.
					if (data.IsRoadRace && !data.IsIntegrate)
					{
						SQL_SEL062cParameters param062c2 = new SQL_SEL062cParameters();
						param062c2.TAIKAINO = m_Taikaino;
						param062c2.KYOGINO = data.KYOGINO;
						param062c2.SUBNO = data.SUBNO;
						param062c2.ROUNDNO = data.ROUNDNO;
						param062c2.KUMINO = data.KUMINO;
						var sEL062cList = ResultRegistration.ExecuteSQL_SEL062c(param062c2);
						foreach (SQL_SEL062cUnit work2 in sEL062cList)
						{
							if (data.LAPNO == work2.LAPNO && !string.IsNullOrEmpty(work2.HOST) && !work2.HOST.Equals(PrimaryGears.HostName))
							{
								++HostCount;
							}
						}
					}
				}

				// Locks take priority over the other messages, so a locked group never reports its
				// grouping or completion state.
				if (HostCount > 0)
				{
					CommonMessage.ShowMessageLocked();
					return;
				}

				if (!RoundStateFlag)
				{
					CommonMessage.ShowMessageNotGroupingCompletedAll();
					return;
				}
				if (!CanRollCall)
				{
					PrimaryGears.ShowWarning("MN00900_MSG00", "ロールコールが済んでいません");
					return;
				}
				if (EventStateFlag)
				{
					CommonMessage.ShowMessageEventStateCompletedAll();
					return;
				}

				// Mixed events dispatch on the sub event class.
				int intShumokuKB = data.IsMixed ? data.SUBSYUMOKUKUBUN :
						data.SYUMOKUKUBUN;

				// ラウンド情報（男女指定、ラウンド数取得
				SQL_SEL0632Parameters param0632 = new SQL_SEL0632Parameters();
				param0632.TAIKAINO = m_Taikaino;
				param0632.KYOGINO = data.KYOGINO;
				param0632.SUBNO = data.SUBNO;
				var sel0632List = ResultRegistration.ExecuteSQL_SEL0632(param0632);
				// Without round info the previous round cannot be derived, so nothing opens and no
				// message is shown.
				if (sel0632List == null || sel0632List.Items.Length <= 0)
				{
					return;
				}

				// 競技開始時刻をセット
				decimal dcStartTime = 0;
				// Start time is held in seconds from midnight. STARTTIME of -1 or 0 falls back to
				// the scheduled HHmm text: "0930" gives 9*3600+30*60 = 34200, and text that does
				// not parse gives 0.
				if (data.STARTTIME == -1 || data.STARTTIME == 0)
				{
					DateTime kaisi;
					if (!DateTime.TryParseExact(
						data.KUMIKAISI, "HHmm",
						null, System.Globalization.DateTimeStyles.None,
						out kaisi))
					{
						dcStartTime = 0;
					}
					else
					{
						dcStartTime = kaisi.Hour * 3600 + kaisi.Minute * 60;
					}
				}
				else
				{
					dcStartTime = data.STARTTIME;
				}

				// Everything the result-entry pages need travels in this object, under the
				// shared-data key "DATA".
				MN00900AndSomeData MN00900Data = new MN00900AndSomeData();
				MN00900Data.KYOGINO = data.KYOGINO;
				MN00900Data.SUBNO = data.SUBNO;

				MN00900Data.ROUNDNO = data.ROUNDNO;

				// PREROUNDNO is -1 for the first round of the ladder, and also when the round
				// count is outside 2..6.
				MN00900Data.PREROUNDNO = GetPreviousRoundCode(sel0632List[0].ROUNDSUU, data.ROUNDNO);

				MN00900Data.KUMINO = data.KUMINO;
				MN00900Data.KUMISU = data.KUMISUU;
				MN00900Data.ROUNDMEI = data.ROUNDMEI;
				// Mixed events show the sub event name appended directly to the event name.
				MN00900Data.KYOGIMEI = data.KYOGIMEI + (data.IsMixed ? data.SUBMEI : string.Empty);
				MN00900Data.TYAKUDORI = data.TYAKUDORI;
				MN00900Data.PLUS = data.PLUS;
				MN00900Data.STARTTIME = dcStartTime;
				MN00900Data.SYUMOKUKUBUN = data.SYUMOKUKUBUN;
				MN00900Data.KIROKUKUBUN = data.KIROKUKUBUN;
				MN00900Data.SUBSYUMOKUKUBUN = data.SUBSYUMOKUKUBUN;
				MN00900Data.SUBKIROKUKUBUN = data.SUBKIROKUKUBUN;
				MN00900Data.LAPMEI = data.LAPMEI;
				MN00900Data.LAPID = data.LAPID;
				MN00900Data.LAPNO = data.LAPNO;
				// Neighbouring laps are looked up by lap id. Each lookup re-reads the lap list and
				// returns -1 past either end, so a summary row with id 0 gets no previous lap.
				MN00900Data.NEXTLAPNO = GetNextLapNo(data.KYOGINO, data.LAPID);
				MN00900Data.PRELAPNO = GetPreviousLapNo(data.KYOGINO, data.LAPID);
				MN00900Data.TUKAKIROKU = data.TUKAKIROKU;
				MN00900Data.SEIBETUNO = data.SEIBETUNO;
				MN00900Data.GATTAIFLG = data.GATTAIFLG;

				// The event class decides the target page. Track, windless track, both lap track
				// kinds and relay go to CM02900, JumpOfHeight to CM03000, and JumpOfLength and
				// Throwing to CM02300. Road and walking races go to CM05200 for a summary row
				// (LAPID 0) or CM05201 for a lap row, and long relays likewise to CM05100 or
				// CM05101. Any other class opens nothing.
				if (intShumokuKB == AthleticEventMap.GetValue("TrackInWindy").Code ||
					 intShumokuKB == AthleticEventMap.GetValue("TrackInWindless").Code ||
					 intShumokuKB == AthleticEventMap.GetValue("TrackWithLap").Code ||
					 intShumokuKB == AthleticEventMap.GetValue("TrackLapSeparate").Code ||
					 intShumokuKB == AthleticEventMap.GetValue("Relay").Code)
				{
					// Shared data is set before ShowPage so the target page finds it when shown.
					// The same pattern repeats in every branch.
					SharedData sharedDataCM02900 = PrimaryGears.GetSharedData("CM02900");
					sharedDataCM02900.Volatilly.SetValue("DATA", MN00900Data);
					PrimaryGears.ShowPage("CM02900");
				}
				else if (intShumokuKB == AthleticEventMap.GetValue("JumpOfHeight").Code)
				{
					SharedData sharedDataCM03000 = PrimaryGears.GetSharedData("CM03000");
					sharedDataCM03000.Volatilly.SetValue("DATA", MN00900Data);
					PrimaryGears.ShowPage("CM03000");
				}
				else if (intShumokuKB == AthleticEventMap.GetValue("JumpOfLength").Code ||
					 intShumokuKB == AthleticEventMap.GetValue("Throwing").Code)
				{
					SharedData sharedDataCM02300 = PrimaryGears.GetSharedData("CM02300");
					sharedDataCM02300.Volatilly.SetValue("DATA", MN00900Data);
					PrimaryGears.ShowPage("CM02300");
				}
				else if (intShumokuKB == AthleticEventMap.GetValue("RoadRace").Code ||
					 intShumokuKB == AthleticEventMap.GetValue("WalkingRace").Code)
				{
					if (data.LAPID == 0)
					{
						SharedData sharedDataCM05200 = PrimaryGears.GetSharedData("CM05200");
						sharedDataCM05200.Volatilly.SetValue("DATA", MN00900Data);
						PrimaryGears.ShowPage("CM05200");
					}
					else
					{
						SharedData sharedDataCM05201 = PrimaryGears.GetSharedData("CM05201");
						sharedDataCM05201.Volatilly.SetValue("DATA", MN00900Data);
						PrimaryGears.ShowPage("CM05201");
					}
				}
				else if (intShumokuKB == AthleticEventMap.GetValue("LongRelayRace").Code)
				{
					if (data.LAPID == 0)
					{
						SharedData sharedDataCM05100 = PrimaryGears.GetSharedData("CM05100");
						sharedDataCM05100.Volatilly.SetValue("DATA", MN00900Data);
						PrimaryGears.ShowPage("CM05100");
					}
					else
					{
						SharedData sharedDataCM05101 = PrimaryGears.GetSharedData("CM05101");
						sharedDataCM05101.Volatilly.SetValue("DATA", MN00900Data);
						PrimaryGears.ShowPage("CM05101");
					}
				}
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
			}
		}

		/// <summary>
		/// 指定行が参照している競技情報を返す。行インデックスが不正な場合は Null を返す。
		/// </summary>
		private ClassDataUnit GetCurrentClass(int index)
		{
			// Returns null for -1 or for an index beyond the list, such as a grid row that
			// outlived a shorter reload.
			if (index >= 0 && index < this.m_KumiInf.Count)
			{
				return this.m_KumiInf[index];
			}
			return null;
		}

		/// <summary>
		/// コードマップから名称取得します。１行目から２行目の展開を行う。
		/// 条件を指定することにより判別コード判定処理を変更することも可能
		/// </summary>
		/// <param name="strParamKey">名称取得したい対象のグループ名</param>
		/// <param name="intParamCode">名称取得したい対象のコード</param>
		/// <param name="HostName">操作中もしくは使用済みホスト</param>
		/// <param name="Kinou">1：記録登録、2：ロールコール参照</param>
		/// <returns>コードマップから取得した名称</returns>
		private string GetCodeMapStatusTitle(string strParamKey, int intParamCode, string HostName, int Kinou)
		{
			try
			{
				// A host name replaces the status text only when the column matches the function
				// the host holds. That is the roll-call column with the roll-call function, or the
				// event-state column with result registration; in every other case the coded
				// status is shown.
				if (Kinou > 0)
				{
					if (strParamKey.Equals("RollCallState") && Kinou == GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code ||
						strParamKey.Equals("EventState") && Kinou == GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code)
					{
						if (!string.IsNullOrEmpty(HostName))
						{
							return HostName;
						}
					}
				}

				// int.MinValue marks an unset value and shows blank.
				if (intParamCode == int.MinValue)
				{
					return string.Empty;
				}

				// Codes the map does not define also show blank rather than failing the row.
				return (GenericCodeMap.GroupOf(strParamKey).IsDefined(intParamCode))
					? GenericCodeMap.GroupOf(strParamKey)[intParamCode].Title
					: string.Empty;
			}
			catch
			{
				// Any lookup exception yields blank, so one bad code cannot stop the grid from
				// filling.
				return string.Empty;
			}
		}

		/// <summary>
		/// コードマップから名称取得します。１行目に展開を行う。
		/// 条件を指定することにより判別コード判定処理を変更することも可能
		/// </summary>
		/// <param name="strParamKey">名称取得したい対象のグループ名</param>
		/// <param name="intParamCode">名称取得したい対象のコード</param>
		/// <param name="HostName">操作中もしくは使用済みホスト</param>
		/// <returns>コードマップから取得した名称</returns>
		private string GetCodeMapStatusTitle(string strParamKey, int intParamCode, string HostName)
		{
			try
			{
				// Any host name wins regardless of function. This overload is used for the
				// round-level grouping lock column.
				if (!string.IsNullOrEmpty(HostName))
				{
					return HostName;
				}

				// Grouping shows the NotYet title for every code except CompletedAll, so partial
				// or unknown grouping states all collapse into NotYet.
				if (strParamKey.Equals("GroupingState"))
				{
					if (intParamCode != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
					{
						return GenericCodeMap.GroupOf("GroupingState")["NotYet"].Title;
					}
					else
					{
						return (GenericCodeMap.GroupOf("GroupingState").IsDefined(intParamCode))
							? GenericCodeMap.GroupOf("GroupingState")[intParamCode].Title
							: GenericCodeMap.GroupOf("GroupingState")["NotYet"].Title;
					}
				}

				// Same unset-value and undefined-code handling as the other overload, for every
				// group other than grouping.
				if (intParamCode == int.MinValue)
				{
					return string.Empty;
				}

				return (GenericCodeMap.GroupOf(strParamKey).IsDefined(intParamCode))
					? GenericCodeMap.GroupOf(strParamKey)[intParamCode].Title
					: string.Empty;
			}
			catch
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// 文字列型の日付を目的のフォーマットに合わせてフォーマット変更する
		/// </summary>
		/// <param name="target">変更対象の日付データ</param>
		/// <param name="fromFormat">変更対象の日付データのフォーマット形式</param>
		/// <param name="toFormat">目的のフォーマット形式</param>
		/// <returns>目的の文字加工データ</returns>
		private string ConvertToDateTimeFormat(string target, string fromFormat, string toFormat)
		{
			// Returns empty text unless the input parses exactly. With HHmm, "930" fails, while
			// "0930" becomes "09：30" because the full-width colon is copied literally.
			DateTime targetConvert;
			return (DateTime.TryParseExact(target, fromFormat,
				null, System.Globalization.DateTimeStyles.None, out targetConvert))
				? targetConvert.ToString(toFormat)
				: string.Empty;
		}

		/// <summary>
		/// 指定したコードより前ラウンドのコードを取得（存在しない場合は-1を返却）
		/// </summary>
		/// <param name="totalRounds">総ラウンド数</param>
		/// <param name="nowRoundCode">指定のラウンドコード</param>
		/// <returns>指定より前ラウンドのラウンドコード</returns>
		private int GetPreviousRoundCode(int totalRounds, int nowRoundCode)
		{
			// Rounds follow fixed ladders by count. Two rounds are first preliminary then final;
			// three add semifinal, four add quarterfinal, five add second preliminary and six add
			// third preliminary. The result is the ladder entry before nowRoundCode, or -1 for the
			// first entry, a code not on the ladder, or a count outside 2..6. Example: with 4
			// rounds, Final gives Semifinal and Quarterfinal gives FirstPreliminary.
			int bufRoundcode = totalRounds;
			switch (bufRoundcode)
			{
				// A single round has no predecessor whatever the code.
				case 1:
					return -1;

				case 2:
					if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
					}
					return -1;

				case 3:
					if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
					}
					else if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
					}
					return -1;

				case 4:
					if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
					}
					else if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
					}
					else if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
					}
					return -1;

				case 5:
					if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
					}
					else if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code;
					}
					else if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
					}
					else if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
					}
					return -1;

				case 6:
					if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
					}
					else if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code;
					}
					else if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code;
					}
					else if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
					}
					else if (nowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
					}
					return -1;

				default:
					return -1;
			}
		}

		/// <summary>
		/// 競技情報の取得
		/// </summary>
		private void GetCompetitionInformation()
		{
			try
			{
				// An invalid competition, or any exception while loading it, shows the
				// illegal-state message and navigates back.
				if (CompetitionBundler.Current.IsValid)
				{
					this.m_Taikaino = CompetitionBundler.Current.Number;

					// The limits are first widened to the full range, so setting MaxDate and then
					// MinDate cannot throw when the new period lies outside the previous one.
					dateTimePicker.MinDate = DateTimePicker.MinimumDateTime;
					dateTimePicker.MaxDate = DateTimePicker.MaximumDateTime;
					dateTimePicker.MaxDate = CompetitionBundler.Current.EndPeriod;
					dateTimePicker.MinDate = CompetitionBundler.Current.StartPeriod;

					// Today is preselected when it falls inside the competition period. Otherwise
					// the first day is chosen, e.g. a period of the 10th to 12th opened on the
					// 20th selects the 10th.
					if (DateTime.Today >= dateTimePicker.MinDate && DateTime.Today <= dateTimePicker.MaxDate)
					{
						dateTimePicker.Value = DateTime.Today;
					}
					else
					{
						dateTimePicker.Value = CompetitionBundler.Current.StartPeriod;
					}
				}
				else
				{
					// m_Taikaino keeps its previous value here, so it is -1 after a close reset.
					CommonMessage.ShowMessageCompetitionStateIllegal();
					PrimaryGears.BackToPrevious();
				}
			}
			catch (Exception ex)
			{
				CommonMessage.ShowMessageCompetitionStateIllegal();
				PrimaryGears.BackToPrevious();

				LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
			}
		}

		/// <summary>
		/// メインデータグリッドの表示処理
		/// </summary>
		private void DisplayMainGrid()
		{
			try
			{
				// UpdateClassList replaces m_KumiInf first. Existing rows are then overwritten in
				// place and only surplus rows removed, instead of the grid being cleared on every
				// refresh.
				UpdateClassList();

				// 指定されている日のレコード数が減った場合、最後の行から順次削除する。
				if (m_KumiInf.Count < eventDataGrid.Rows.Count)
				{
					// Removing from the end keeps the lower indexes stable. Example: 12 rows and 9
					// groups removes rows 11, 10 and 9.
					for (int num = eventDataGrid.Rows.Count - 1; num >= m_KumiInf.Count; --num)
					{
						eventDataGrid.Rows.RemoveAt(num);
					}
				}

				// 現在時刻が競技開始時間と一致する最初の値を取得 + 競技終了確定検索
				bool roadCheck = false;
				// number is the No shown on each summary or ordinary row. Lap rows leave No blank
				// and do not advance it. roadCheck carries from a road-race summary row to the lap
				// rows listed after it.
				int number = 1;
				for (int i = 0; i < m_KumiInf.Count; i++)
				{
					List<object> Cells = new List<object>();

					// ロード系種目か否かで処理を分ける
					if (m_KumiInf[i].IsRoadRace)
					{
						//総合行か否かで処理を分ける
						if (m_KumiInf[i].IsIntegrate)
						{
							// Reset at each summary so a completed group does not mark the next
							// group's laps.
							roadCheck = false;

							Cells.Add(number);
							Cells.Add(this.ConvertToDateTimeFormat(m_KumiInf[i].KUMIKAISI, "HHmm", "HH：mm"));
							Cells.Add(this.ConvertToDateTimeFormat(m_KumiInf[i].KUMISYOSYU, "HHmm", "HH：mm"));
							Cells.Add(m_KumiInf[i].KYOGIBASYO);
							Cells.Add(m_KumiInf[i].KYOGIMEI + (String.IsNullOrEmpty(m_KumiInf[i].LAPMEI) ? string.Empty : " " + m_KumiInf[i].LAPMEI));
							// Once a summary group is completed, each of its lap rows shows the
							// confirmed text instead of its own lap status.
							if (m_KumiInf[i].KUMIKYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)
							{
								roadCheck = true;
							}
							++number;
						}
						else
						{
							string strBuf = "  " + m_KumiInf[i].LAPMEI;
							if (m_KumiInf[i].IsLongRelayRace)
							{
								strBuf = "\u3000" + m_KumiInf[i].LAPID.ToString() + "区 " + m_KumiInf[i].LAPMEI;
							}
							Cells.Add(String.Empty);
							Cells.Add(String.Empty);
							Cells.Add(String.Empty);
							Cells.Add(String.Empty);
							Cells.Add(strBuf);
						}
					}
					else
					{
						// Ordinary rows append the sub event name after a space when one exists.
						Cells.Add(number);
						Cells.Add(this.ConvertToDateTimeFormat(m_KumiInf[i].KUMIKAISI, "HHmm", "HH：mm"));
						Cells.Add(this.ConvertToDateTimeFormat(m_KumiInf[i].KUMISYOSYU, "HHmm", "HH：mm"));
						Cells.Add(m_KumiInf[i].KYOGIBASYO);
						Cells.Add(m_KumiInf[i].KYOGIMEI + (String.IsNullOrEmpty(m_KumiInf[i].SUBMEI) ? string.Empty : " " + m_KumiInf[i].SUBMEI));
						++number;
					}

					// ラウンド名
					Cells.Add(m_KumiInf[i].ROUNDMEI);


					// 組
					string strKumimei = CommonFunctions.GetKumiMeiByShutsuryokuKB(m_Taikaino, m_KumiInf[i].KYOGINO, m_KumiInf[i].SUBNO, m_KumiInf[i].ROUNDNO, m_KumiInf[i].KUMINO);
					// The group label comes from the shared helper, which chooses the display form
					// from the competition's settings.
					Cells.Add(strKumimei);

					// 着、取+割増
					Cells.Add(m_KumiInf[i].TyakudoriAndPlus);

					// ロールコール検索
					Cells.Add(this.GetCodeMapStatusTitle("RollCallState", m_KumiInf[i].KUMIROLLCALLFLG, m_KumiInf[i].KUMIHOST, m_KumiInf[i].KINOUFLG));
					
					// Lap rows show lap status in the result column. Summary and ordinary rows
					// show event state, or the host when it holds result registration.
					if (m_KumiInf[i].IsRoadRace && !m_KumiInf[i].IsIntegrate)
					{
						if (!roadCheck)
						{
							Cells.Add(m_KumiInf[i].LapStatusString);
						}
						else
						{
							Cells.Add("確定");	
						}
					}
					else
					{
						// 結果登録検索
						Cells.Add(this.GetCodeMapStatusTitle("EventState", m_KumiInf[i].KUMIKYOGIFLG, m_KumiInf[i].KUMIHOST, m_KumiInf[i].KINOUFLG));
					}

					// 組分け検索
					Cells.Add(this.GetCodeMapStatusTitle("GroupingState", m_KumiInf[i].KUMIWAKEFLG, m_KumiInf[i].ROUNDHOST));

					// 行の再利用を試行する（適切な行がなければ新規行を作る）。
					if (i < eventDataGrid.Rows.Count)
					{
						// SetValues overwrites the reused row's cells in column order. Add creates
						// rows only beyond the current count.
						eventDataGrid.Rows[i].SetValues(Cells.ToArray());
					}
					else
					{
						eventDataGrid.Rows.Add(Cells.ToArray());
					}
				}

				// フィルタリングを更新する。
				this.UpdateFiltering();
			}
			catch (Exception ex)
			{
				// A failure stops the refresh partway, so some rows may keep values from the
				// previous list.
				LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
			}
		}

		/// <summary>
		/// 種目区分、性別を取得し絞込みを行う。
		/// </summary>
		private void UpdateFiltering()
		{
			// The tag stays empty when All is checked. The other tags are category ids of the
			// event map, and Field is expanded below into jump plus throwing.
			string rdbTrackTypeTag = string.Empty;

			if (radioButtonTrack.Checked)
			{
				rdbTrackTypeTag = radioButtonTrack.Tag as String;
			}
			else if (radioButtonJump.Checked)
			{
				rdbTrackTypeTag = radioButtonJump.Tag as String;
			}
			else if (radioButtonThrow.Checked)
			{
				rdbTrackTypeTag = radioButtonThrow.Tag as String;
			}
			else if (radioButtonRoad.Checked)
			{
				rdbTrackTypeTag = radioButtonRoad.Tag as String;
			}
			else if(radioButtonField.Checked)
			{
				rdbTrackTypeTag = radioButtonField.Tag as String;
			}

			// 性別の判断
			int intParamSexes = 0;
			// The combo index maps to a sex code, and 0 means no sex filter.
			if (comboBoxSexes.SelectedIndex == 1)
			{
				intParamSexes = GenericCodeMap.GroupOf("Sexes")["Male"].Code;
			}
			else if (comboBoxSexes.SelectedIndex == 2)
			{
				intParamSexes = GenericCodeMap.GroupOf("Sexes")["Female"].Code;
			}

			AthleticEventValue[] aevParamFilterTargetData = null;
			// For any tag other than Field, including the empty tag, the map supplies that
			// category's event classes.
			if (!rdbTrackTypeTag.Equals("Field"))
			{
				aevParamFilterTargetData = AthleticEventMap.GetValuesOfCategory(rdbTrackTypeTag);
			}
			// フィールドを選択した場合はジャンプ、投擲を検索対象とするため
			if (rdbTrackTypeTag.Equals("Field"))
			{
				AthleticEventValue[] aevJump = null;
				AthleticEventValue[] aevThrow = null;
				aevJump = AthleticEventMap.GetValuesOfCategory("Jump");
				aevThrow = AthleticEventMap.GetValuesOfCategory("Throwing");
				// Field concatenates the jump and throwing arrays. Example: 3 jump values and 4
				// throwing values give a 7-element filter.
				aevParamFilterTargetData = new AthleticEventValue[aevJump.Length + aevThrow.Length];
				int num = 0;
				foreach(AthleticEventValue aevUnit in aevJump)
				{
					aevParamFilterTargetData[num] = aevUnit;
					++num;
				}
				foreach (AthleticEventValue aevUnit in aevThrow)
				{
					aevParamFilterTargetData[num] = aevUnit;
					++num;
				}
			}
			
			// Colours are recomputed only when filtering succeeded. An empty grid, or a row with
			// no matching group, skips recolouring.
			if (!this.FilterBySelectCategory(intParamSexes, aevParamFilterTargetData))
			{
				return;
			}

			// 背景色をチェックする。
			this.CheckRowBackgroundColors();
		}

		/// <summary>
		/// フィルターの中で男子と女子を検索
		/// </summary>
		/// <returns>成功の有無</returns>
		private bool FilterBySelectCategory(int intParamSexes, AthleticEventValue[] aevParamFilterTargetData)
		{
			// Returns true once any row has been evaluated. At the first row with no group it
			// stops and returns false, leaving later rows' visibility unchanged.
			bool blnResult = false;
			ClassDataUnit cduUnitData = null;
			int intShumokuKB = 0;
			foreach (DataGridViewRow row in eventDataGrid.Rows)
			{
				cduUnitData = GetCurrentClass(row.Index);
				if (cduUnitData == null)
				{
					blnResult = false;
					break;
				}
				// Mixed events are filtered by their sub event class, matching the dispatch in the
				// double-click handler.
				intShumokuKB = cduUnitData.IsMixed ? cduUnitData.SUBSYUMOKUKUBUN :
						cduUnitData.SYUMOKUKUBUN;

				// With category values, a row shows when its event class is among them and its sex
				// matches. An empty array filters by sex only.
				if (aevParamFilterTargetData.Length > 0)
				{
					row.Visible = Array.Exists(aevParamFilterTargetData, value => value.Code == intShumokuKB &&
					(intParamSexes == 0 || intParamSexes == cduUnitData.SEIBETUNO));
					blnResult = true;
				}
				else
				{
					row.Visible = (intParamSexes == 0 || intParamSexes == cduUnitData.SEIBETUNO);
					blnResult = true;
				}
			}
			return blnResult;
		}

		/// <summary>
		/// バックグラウンドカラーのチェックを行う
		/// </summary>
		private void CheckRowBackgroundColors()
		{
			// number counts only visible rows, so the alternate shading stays regular after rows
			// are hidden. Hidden rows keep whatever style they had.
			int number = 0;

			foreach (DataGridViewRow row in this.eventDataGrid.Rows)
			{
				if (row.Visible)
				{
					// グレーと黒
					if (this.m_KumiInf[row.Index].KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
					{
						row.DefaultCellStyle.ForeColor = SystemColors.GrayText;
					}
					else
					{
						row.DefaultCellStyle.ForeColor = SystemColors.ControlText;
					}

					// 白とグレー
					if (number % 2 == 0)
					{
						row.DefaultCellStyle.BackColor = SystemColors.Window;
					}
					else
					{
						row.DefaultCellStyle.BackColor = Color.Gainsboro;
					}
					number++;
				}
			}
		}

		/// <summary>
		/// 現在表示する行のインデックスを指定する。
		/// </summary>
		/// <param name="index">行のインデックス</param>
		private void UpdateCurrentRowIndex(int index)
		{
			// Clamps the index into the row range, e.g. 15 with 10 rows becomes 9 and -3 becomes
			// 0.
			if (index < 0)
			{
				index = 0;
			}
			else if (index >= eventDataGrid.Rows.Count)
			{
				index = eventDataGrid.Rows.Count - 1;
			}

			// FirstDisplayedScrollingRowIndex は存在しない行のインデックスを指定すると例外が発生するので、
			// eventDataGrid.FirstDisplayedScrollingRowIndex = index を直接実行してはならない。
			eventDataGrid.CurrentCell = eventDataGrid[0, index];
			eventDataGrid.FirstDisplayedScrollingRowIndex = index;
		}

		/// <summary>
		/// データグリッドにて選択された情報を元に記録削除ボタン、ラップ編集ボタンの使用可否をコントロールする。
		/// </summary>
		private void SetEnabeledButtonForTimetable()
		{
			// Only the delete button is managed here. Users without it return early, which also
			// skips the lap-button rule below.
			if (!HostFunctions.ContainsKey(CS_BUTTON_ID_KIROKUSAKUJO))
			{
				return;
			}

			// The two tests are complements: non-maintenance users with several rows get delete
			// disabled, and everyone else gets it enabled. The delete button is registered only
			// for maintenance users, so the second test always holds here.
			int maxRowPerTime = eventDataGrid.SelectedRows.Count;
			if (maxRowPerTime > 1 && !m_blnIsMaintenance_System)
			{
				HostFunctions[CS_BUTTON_ID_KIROKUSAKUJO].Enabled = false;
			}
			if (!(maxRowPerTime > 1) || m_blnIsMaintenance_System)
			{
				if (HostFunctions[CS_BUTTON_ID_KIROKUSAKUJO].Enabled == false)
				{
					HostFunctions[CS_BUTTON_ID_KIROKUSAKUJO].Enabled = true;
				}
			}
			// Lap editing handles a single group, so the button is disabled whenever several rows
			// are selected.
			if (maxRowPerTime > 1 && buttonEditLap.Enabled)
			{
				buttonEditLap.Enabled = false;
			}
		}

		#region 確定解除処理
		/// <summary>
		/// 確定解除　選択された一覧全てを解除
		/// </summary>
		/// <returns>解除処理の結果</returns>
		private string ExecKakuteiKaijo_All()
		{
			// Builds one failure entry per rejected row, with up to ten shown in detail. The
			// eleventh failure adds three dot lines as an ellipsis and the twelfth stops the loop,
			// so rows after it are not processed at all.
			StringBuilder sb = new StringBuilder();
			int failcount = 0;
			string brlf = "\r\n";
			string indent = "        ";
			string indent2 = "                               ・\r\n";
			string message = "{0}：{1}";
			string read = string.Empty;
			string kumiInfoError = "選択した組の詳細情報が取得できません。";

			// The wait cursor is restored in the finally block, even when a row throws out of the
			// loop.
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// 選択行分まわす
				foreach (DataGridViewRow row in this.eventDataGrid.SelectedRows)
				{
					// 選択行の組情報を取得する
					ClassDataUnit thisKumiInf = GetCurrentClass(row.Index);
					if (thisKumiInf == null)
					{
						failcount++;
						if (sb.Length > 0)
						{
							sb.Append(brlf);
						}
						string bufKey = string.Format("{0}、{1}、{2}", thisKumiInf.KYOGIMEI, thisKumiInf.ROUNDMEI, thisKumiInf.KUMINO.ToString());
						sb.Append(bufKey + brlf + indent + kumiInfoError);
						continue;
					}

					// 確定解除処理
					string KakuteiKaijoResult = ExecKakuteiKaijo(thisKumiInf);

					// 失敗分を処理するため表示用に値を保持
					if (!KakuteiKaijoResult.Equals(string.Empty))
					{
						// Failures are counted before the cap test, so the cap applies to rejected
						// rows only, not to rows processed.
						failcount++;
						if (sb.Length > 0)
						{
							sb.Append(brlf);
						}
						// 表示件数が多い場合は最後の方に特殊文字を表示して終了させる
						if (10 < failcount)
						{
							if (failcount > 11)
							{
								break;
							}
							sb.Append(indent2);
							sb.Append(indent2);
							sb.Append(indent2);
							continue;
						}
						// Each entry starts with the row's No padded to two digits, then the
						// reason text, which itself begins with the key line. Example: No 7
						// becomes "07：" followed by the reason.
						read = string.Format(message, row.Cells["code"].Value.ToString().PadLeft(2, '0'), KakuteiKaijoResult);
						sb.Append(read);
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

			return sb.ToString();
		}

		/// <summary>
		/// 確定解除処理を行う
		/// </summary>
		/// <returns>確定解除処理の結果</returns>
		private string ExecKakuteiKaijo(ClassDataUnit cduParamKumiInf)
		{
			// Validation runs first. An empty result lets the update run; any other text is
			// returned unchanged and nothing is written.
			string strResultVal = string.Empty;
			// 条件チェック
			strResultVal = this.ConfirmKakuteiKaijo(cduParamKumiInf);

			if (strResultVal.Equals(string.Empty))
			{
				// Long-relay lap rows reset the lap's second flag to UnderDiscussion, and every
				// other row resets the group's event flag to UnderDiscussion. The change is
				// committed before the usage log is written in a separate scope. An exception from
				// logging propagates out and ends the whole batch.
				using (TransactionHelper.Scope)
				{
					// ロード系種目か否かでアップデート文をわける
					if (cduParamKumiInf.IsRoadRace && !cduParamKumiInf.IsIntegrate && cduParamKumiInf.IsLongRelayRace)
					{
						// 競技結果状況フラグを「途中」にしてアップデートを行う
						ResultRegistration.ExecuteSQL_UPD061f(new SQL_UPD061fParameters()
						{
							TAIKAINO = m_Taikaino,
							KYOGINO = cduParamKumiInf.KYOGINO,
							SUBNO = cduParamKumiInf.SUBNO,
							ROUNDNO = cduParamKumiInf.ROUNDNO,
							KUMINO = cduParamKumiInf.KUMINO,
							LAPNO = cduParamKumiInf.LAPNO,
							KYOGIFLG2 = GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Code
						});
					}
					else
					{
						// 競技結果状況フラグを「途中」にしてアップデートを行う
						ResultRegistration.ExecuteSQL_UPD062e(new SQL_UPD062eParameters()
						{
							TAIKAINO = m_Taikaino,
							KYOGINO = cduParamKumiInf.KYOGINO,
							SUBNO = cduParamKumiInf.SUBNO,
							ROUNDNO = cduParamKumiInf.ROUNDNO,
							KUMINO = cduParamKumiInf.KUMINO,
							KYOGIFLG = GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code
						});
					}

					// コミット開始
					DataAccessClient.Commit();
				}
				// コミット完了

				// 機能使用ログを保存する
				using (TransactionHelper.Scope)
				{
					// 競技結果状況が途中に戻した際の機能使用ログ登録
					CommonFunctions.LoggingForKakuteiKaijo(
						GenericCodeMap.GroupOf("KinouCategoryKB")["KekkaTouroku"].Code,
						m_Taikaino,
						cduParamKumiInf.KYOGINO,
						cduParamKumiInf.SUBNO,
						cduParamKumiInf.ROUNDNO,
						cduParamKumiInf.KUMINO);
				}
			}
			return strResultVal;
		}

		/// <summary>
		/// 条件を精査する
		/// </summary>
		/// <returns>条件に合致したか否かの結果</returns>
		private string ConfirmKakuteiKaijo(ClassDataUnit cduParamKumiInf)
		{
			// Each reason is indented so it sits under the key line. Returned text is the key
			// line, a line break, then the reason.
			string strError_Round = "        ";
			string ERR_KUMIWAKE = strError_Round + "【内容】他の端末で使用されています（組分・番組編成がロック）";
			string ERR_ROLL = strError_Round + "【内容】他の端末で使用されています（ロールコール、結果登録のいずれかがロック）";
			string ERR_Lap = strError_Round + "【内容】他の端末で使用されています（ラップ一覧の入力ロック）";
			string ERR_Roadrace_SoukatsuIntegrate = strError_Round + "    【内容】他の端末で使用されています（総合チェック処理における関門の入力ロック）";
			string ERR_Roadrace = strError_Round + "【内容】他の端末で使用されています（関門の入力ロック）";
			string ERR_Longrelay_SoukatsuIntegrate = strError_Round + "【内容】他の端末で使用されています（総合における中継所の入力ロック）";
			string ERR_Longrelay_SoukatsuKu = strError_Round + "【内容】他の端末で使用されています（区間の入力ロック）";
			string ERR_Longrelay = strError_Round + "【内容】他の端末で使用されています（中継所の入力ロック）";
			string ERR_Result = strError_Round + "【内容】競技結果が確定しています";
			string READ_1 = strError_Round + "【内容】競技が確定していません";
			string NON_ROUND = strError_Round + "【内容】ラウンド数を取得できませんでした。";
			string NON_KUMIINFO = strError_Round + "【内容】次ラウンドの組分け状態を取得できませんでした。";
			string NEXT_ROUND_KUMIFLG = strError_Round + "【内容】次ラウンドの組分が確定しています。";
			string strResultVal = string.Empty;
			bool yukou = false;
			bool yukou2 = false;
			string brlf = "\r\n";
			// The key line identifies the group as event name, round name and group number
			// separated by ideographic commas.
			string bufKey = string.Format("{0}、{1}、{2}", cduParamKumiInf.KYOGIMEI, cduParamKumiInf.ROUNDMEI, cduParamKumiInf.KUMINO.ToString());

			// 個黄う行うラウンドがロック中でないことを確認する
			if (this.IsLockRound(cduParamKumiInf))
			{
				// A round lock held by another terminal is rejected before anything else is read.
				return strResultVal = bufKey + brlf + ERR_KUMIWAKE;
			}

			// 選択したラウンドの情報を再取得する
			SQL_SEL063aUnit sql063aUnitKumiInf = GetSelectedKumiInf(cduParamKumiInf);
			// Any host on the group rejects, even this terminal's own. yukou records that the
			// group itself is completed.
			if (!string.IsNullOrEmpty(sql063aUnitKumiInf.HOST))
			{
				return strResultVal = bufKey + brlf + ERR_ROLL;
			}
			if (sql063aUnitKumiInf.KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)
			{
				yukou = true;
			}

			// 種目カテゴリ別のデータの更新チェック
			int intShumokuKB = cduParamKumiInf.IsMixed ? cduParamKumiInf.SUBSYUMOKUKUBUN :
					cduParamKumiInf.SYUMOKUKUBUN;
			// Category checks. Lap tracks reject when any lap row has a host. Road-race summaries
			// reject on a held lap row and set yukou2 when any lap is Determined, while road-race
			// lap rows check only their own lap. Lock texts found inside loops are stored rather
			// than returned, so a later check below can replace them.
			if (intShumokuKB == AthleticEventMap.GetValue("TrackWithLap").Code ||
				intShumokuKB == AthleticEventMap.GetValue("TrackLapSeparate").Code)
			{
				SQL_SEL062c _062c = GetResultLapInf(cduParamKumiInf);
				if (_062c != null)
				{
					foreach (SQL_SEL062cUnit unit in _062c)
					{
						if (!string.IsNullOrEmpty(unit.HOST))
						{
							strResultVal = bufKey + brlf + ERR_Lap;
							break;
						}
					}
				}
			}
			else if (cduParamKumiInf.IsRoadRace && !cduParamKumiInf.IsLongRelayRace)
			{
				//競技種目＝ロードレースの場合
				if (cduParamKumiInf.IsIntegrate)
				{
					SQL_SEL062c _062c = GetResultLapInf(cduParamKumiInf);
					if (_062c != null)
					{
						foreach (SQL_SEL062cUnit unit in _062c)
						{
							if (!string.IsNullOrEmpty(unit.HOST))
							{
								strResultVal = bufKey + brlf + ERR_Roadrace_SoukatsuIntegrate;
								break;
							}
							if (unit.KYOGIFLG == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
							{
								yukou2 = true;
							}
						}
					}
				}
				else
				{
					SQL_SEL0634Unit _0634 = GetResultLapInf(cduParamKumiInf, cduParamKumiInf.LAPNO);
					if (_0634 != null)
					{
						if (!string.IsNullOrEmpty(_0634.HOST))
						{
							return strResultVal = bufKey + brlf + ERR_Roadrace;
						}
						if (_0634.KYOGIFLG == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
						{
							yukou2 = true;
						}
					}
				}
			}
			else if (cduParamKumiInf.IsLongRelayRace)
			{
				//競技種目＝駅伝系の場合
				if (cduParamKumiInf.IsIntegrate)
				{
					SQL_SEL062c _062c = GetResultLapInf(cduParamKumiInf);
					if (_062c != null)
					{
						foreach (SQL_SEL062cUnit unit in _062c)
						{
							string HostName_Kamitsuke = GetHostName(unit.HOST, PrimaryGears.HostName);
							string HostName_Shimotsuke = GetHostName(unit.HOST2, PrimaryGears.HostName);
							if (!string.IsNullOrEmpty(HostName_Kamitsuke))
							{
								strResultVal = bufKey + brlf + ERR_Longrelay_SoukatsuIntegrate;
								break;
							}
							if (!string.IsNullOrEmpty(HostName_Shimotsuke))
							{
								strResultVal = bufKey + brlf + ERR_Longrelay_SoukatsuKu;
								break;
							}
						}
					}
				}
				else
				{
					SQL_SEL0634Unit _0634 = GetResultLapInf(cduParamKumiInf, cduParamKumiInf.LAPNO);
					GetResultLapInf(cduParamKumiInf, GetNextLapNo(cduParamKumiInf.ROUNDNO, cduParamKumiInf.LAPNO));
					if (_0634 != null)
					{
						// 区間＝下つけ側
						string HostName = GetHostName(_0634.HOST, PrimaryGears.HostName);
						if (!string.IsNullOrEmpty(HostName))
						{
							return strResultVal = bufKey + brlf + ERR_Longrelay;
						}
						if (yukou)
						{
							return strResultVal = bufKey + brlf + ERR_Result;
						}
						if (_0634.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
						{
							yukou2 = true;
						}
					}
				}
			}
			// There is nothing to release when neither the group nor a relevant lap is confirmed.
			if (!yukou && !yukou2)
			{
				return strResultVal = bufKey + brlf + READ_1;
			}

			// 現在の最大ラウンドを取得する
			SQL_SEL0632 sel0632bList = ResultRegistration.ExecuteSQL_SEL0632(new SQL_SEL0632Parameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = cduParamKumiInf.KYOGINO,
				SUBNO = cduParamKumiInf.SUBNO
			});
			// The round count is needed to find the next round, so missing round info rejects the
			// row.
			if (sel0632bList == null || sel0632bList.Items.Length <= 0)
			{
				return strResultVal = bufKey + brlf + NON_ROUND;
			}

			// 次ラウンドの組分が確定している場合エラーとする
			int nextRoundNo = GetNextRoundNo(sel0632bList[0].ROUNDSUU, cduParamKumiInf.ROUNDNO);
			// Release is refused once the next round's grouping is CompletedAll. Example: with 3
			// rounds, the first preliminary checks the semifinal's grouping flag, while the final
			// gets -1 and skips the check.
			if (nextRoundNo > 0)
			{
				int intKumiWake;
				SQL_SEL0307 sel0307 = ProgramOrganization.ExecuteSQL_SEL0307(new SQL_SEL0307Parameters()
				{
					TAIKAINO = m_Taikaino,
					KYOGINO = cduParamKumiInf.KYOGINO,
					SUBNO = cduParamKumiInf.SUBNO,
					ROUNDNO = nextRoundNo
				});
				if (sel0307 == null || sel0307.Items.Length <= 0)
				{
					return strResultVal = bufKey + brlf + NON_KUMIINFO;
				}

				// 組分状態の取得
				intKumiWake = sel0307[0].KUMIWAKEFLG;
				// The next round's grouping is read from its first row only.
				if (intKumiWake.Equals(GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code))
				{
					return strResultVal = bufKey + brlf + NEXT_ROUND_KUMIFLG;
				}
			}

			// 条件に合致した場合はEmpty
			return strResultVal;
		}
		#endregion

		#region 記録削除処理
		/// <summary>
		/// 記録削除　選択された一覧全てを削除
		/// （処理結果にてメッセージ表示ではなくメッセージ配列で戻す）
		/// </summary>
		/// <returns>削除処理の結果</returns>
		private string ExecKirokuSakujo_All()
		{
			// Same batching as the release loop: up to ten detailed failures, an ellipsis on the
			// eleventh, and a stop at the twelfth. The wait cursor is restored in finally.
			StringBuilder sb = new StringBuilder();
			int failcount = 0;
			string brlf = "\r\n";
			string indent = "        ";
			string indent2 = "                               ・\r\n";
			string message = "{0}：{1}";
			string read = string.Empty;
			string kumiInfoError = "選択した組の詳細情報が取得できません。";

			this.Cursor = Cursors.WaitCursor;
			try
			{
				// 選択行分まわす
				foreach (DataGridViewRow row in this.eventDataGrid.SelectedRows)
				{
					// 選択行の組情報を取得する
					ClassDataUnit thisKumiInf = GetCurrentClass(row.Index);
					if (thisKumiInf == null)
					{
						failcount++;
						if (sb.Length > 0)
						{
							sb.Append(brlf);
						}
						string bufKey = string.Format("{0}、{1}、{2}", thisKumiInf.KYOGIMEI, thisKumiInf.ROUNDMEI, thisKumiInf.KUMINO.ToString());
						sb.Append(bufKey + brlf + indent + kumiInfoError);
						continue;
					}

					// 記録削除処理
					string KirokuSakujoResult = ExecKirokuSakujo(thisKumiInf);

					// 失敗分を処理するため表示用に値を保持
					if (!KirokuSakujoResult.Equals(string.Empty))
					{
						// Only rejected rows add entries. Successful deletes leave no trace in the
						// returned text.
						failcount++;
						if (sb.Length > 0)
						{
							sb.Append(brlf);
						}
						// 表示件数が多い場合は最後の方に特殊文字を表示して終了させる
						if (10 < failcount)
						{
							if (failcount > 11)
							{
								break;
							}
							sb.Append(indent2);
							sb.Append(indent2);
							sb.Append(indent2);
							continue;
						}
						// The entry prefix is the row's No padded to two digits, e.g. 3 becomes
						// "03".
						read = string.Format(message, row.Cells["code"].Value.ToString().PadLeft(2, '0'), KirokuSakujoResult);
						sb.Append(read);
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

			return sb.ToString();
		}

		/// <summary>
		/// 記録削除　記録を削除
		/// </summary>
		/// <returns>記録削除処理の結果</returns>
		private string ExecKirokuSakujo(ClassDataUnit cduParamKumiInf)
		{
			// Validation first. Every write for one group shares one scope with a single Commit at
			// the end.
			string strResultVal = string.Empty;
			// 条件チェック
			strResultVal = this.ConfirmKirokuSakujo(cduParamKumiInf);

			if (strResultVal.Equals(string.Empty))
			{
				using (TransactionHelper.Scope)
				{
					// 種目カテゴリ別のデータの削除
					if (cduParamKumiInf.IsRoadRace)
					{
						// 大会記録のコメント情報を取得
						var sq0606List = ResultRegistration.ExecuteSQL_SEL060a();
						// ロードレースの場合は、記録ラスト取得するためにコメント番号を取得する。そのコメント番号に紐づくコメント略称を取得する。
						List<CM02600DataUnit> lstRekidaiInf = new List<CM02600DataUnit>();
						// lstRekidaiInf holds the comment entries already recorded for this event
						// and sub number. GetRekidaiKiroku drops those numbers from a lane's
						// comment list before it is written back.
						SQL_SEL0607Parameters param0607 = new SQL_SEL0607Parameters();
						param0607.TAIKAINO = m_Taikaino;
						param0607.KYOGINO = cduParamKumiInf.KYOGINO;
						param0607.SABUNO = cduParamKumiInf.SUBNO;
						var sEL0607List = ResultRegistration.ExecuteSQL_SEL0607(param0607);
						foreach (SQL_SEL0607Unit unit in sEL0607List)
						{
							lstRekidaiInf.Add(new CM02600DataUnit(unit));
						}

						// Long-relay lap row branch: clears this leg's split slots in every lane
						// and resets the lap flags.
						if (cduParamKumiInf.IsLongRelayRace && !cduParamKumiInf.IsIntegrate)
						{
							// ラップの最終取得（競技状態を未開始に戻す）
							bool blnLastLapChk = false;
							//結果順位情報(リレー)検索
							SQL_SEL060eParameters param060e = new SQL_SEL060eParameters();
							param060e.TAIKAINO = m_Taikaino;
							param060e.KYOGINO = cduParamKumiInf.KYOGINO;
							var sq060eList = ResultRegistration.ExecuteSQL_SEL060e(param060e);
							// blnLastLapChk is true when this lap is the final row of the event's
							// lap list. The finishing result rows are then cleared as well.
							if (sq060eList.Items[sq060eList.Items.Length - 1].LAPNO == cduParamKumiInf.LAPNO)
							{
								blnLastLapChk = true;
							}

							// レーン情報の取得
							var sel063bResul = GetLaneInf(cduParamKumiInf, cduParamKumiInf.ROUNDNO, cduParamKumiInf.KUMINO);
							// Relay split slots are numbered two per leg. Leg n clears slots 2n
							// and 2n+1, and leg 1 also clears slot 1. Example: LAPID 3 clears
							// slots 6 and 7; LAPID 1 clears slots 1, 2 and 3.
							foreach (SQL_SEL063bUnit laneInfo in sel063bResul)
							{
								// ラップ高取得の１つ目を消す
								ResultRegistration.ExecuteSQL_UPD0621(new SQL_UPD0621Parameters()
								{
									TAIKAINO = m_Taikaino,
									KYOGINO = cduParamKumiInf.KYOGINO,
									SUBNO = cduParamKumiInf.SUBNO,
									ROUNDNO = cduParamKumiInf.ROUNDNO,
									KUMINO = cduParamKumiInf.KUMINO,
									LANE = laneInfo.LANE,
									SIGINO = cduParamKumiInf.LAPID * 2,
									KIROKU = 0,
									EXTEND1 = string.Empty,
									EXTEND2 = string.Empty,
									EXTEND3 = string.Empty,
									EXTEND4 = string.Empty,
									EXTEND5 = string.Empty
								});

								if (cduParamKumiInf.LAPID == 1)
								{
									// １区の場合はスタート側も消去対象とする
									ResultRegistration.ExecuteSQL_UPD0621(new SQL_UPD0621Parameters()
									{
										TAIKAINO = m_Taikaino,
										KYOGINO = cduParamKumiInf.KYOGINO,
										SUBNO = cduParamKumiInf.SUBNO,
										ROUNDNO = cduParamKumiInf.ROUNDNO,
										KUMINO = cduParamKumiInf.KUMINO,
										LANE = laneInfo.LANE,
										SIGINO = cduParamKumiInf.LAPID * 2 - 1,
										KIROKU = 0,
										EXTEND1 = string.Empty,
										EXTEND2 = string.Empty,
										EXTEND3 = string.Empty,
										EXTEND4 = string.Empty,
										EXTEND5 = string.Empty
									});
								}

								// ２つ目を消す
								ResultRegistration.ExecuteSQL_UPD0621(new SQL_UPD0621Parameters()
								{
									TAIKAINO = m_Taikaino,
									KYOGINO = cduParamKumiInf.KYOGINO,
									SUBNO = cduParamKumiInf.SUBNO,
									ROUNDNO = cduParamKumiInf.ROUNDNO,
									KUMINO = cduParamKumiInf.KUMINO,
									LANE = laneInfo.LANE,
									SIGINO = cduParamKumiInf.LAPID * 2 + 1,
									KIROKU = 0,
									EXTEND1 = string.Empty,
									EXTEND2 = string.Empty,
									EXTEND3 = string.Empty,
									EXTEND4 = string.Empty,
									EXTEND5 = string.Empty
								});

								// 最終ラップは、着取にも書き込みがあるため、削除する（レースの途中で同じレーンが再走するケースあり）
								if (blnLastLapChk)
								{
									// On the last lap the lane's result row is re-read. Its
									// comment list is reduced and written back only when
									// GetRekidaiKiroku returns true, and then its place and record
									// are zeroed.
									SQL_SEL0623 sEL0623 = ResultRegistration.ExecuteSQL_SEL0623(new SQL_SEL0623Parameters()
									{
										TAIKAINO = m_Taikaino,
										KYOGINO = cduParamKumiInf.KYOGINO,
										SUBNO = cduParamKumiInf.SUBNO,
										ROUNDNO = cduParamKumiInf.ROUNDNO,
										KUMINO = cduParamKumiInf.KUMINO,
										LANE = laneInfo.LANE
									});
									if (sEL0623.Items.Length > 0)
									{
										// 記録大会記録の取得をする
										string bufComment = sEL0623[0].RCOMMENT;
										string bufRyaku = string.Empty;
										if (this.GetRekidaiKiroku(sq0606List, lstRekidaiInf, ref bufComment, ref bufRyaku))
										{
											ResultRegistration.ExecuteSQL_UPD0606(new SQL_UPD0606Parameters()
											{
												TAIKAINO = m_Taikaino,
												KYOGINO = cduParamKumiInf.KYOGINO,
												SUBNO = cduParamKumiInf.SUBNO,
												ROUNDNO = cduParamKumiInf.ROUNDNO,
												KUMINO = cduParamKumiInf.KUMINO,
												LANE = laneInfo.LANE,
												RCOMMENT = bufComment
											});
										}

										// 結果順位情報（タイム系）を消す
										ResultRegistration.ExecuteSQL_UPD0604(new SQL_UPD0604Parameters()
										{
											TAIKAINO = m_Taikaino,
											KYOGINO = cduParamKumiInf.KYOGINO,
											SUBNO = cduParamKumiInf.SUBNO,
											ROUNDNO = cduParamKumiInf.ROUNDNO,
											KUMINO = cduParamKumiInf.KUMINO,
											LANE = laneInfo.LANE,
											JYUNI = 0,
											KIROKU = 0
										});
									}
								}
							}

							// 次のラップ番号を取得する
							int beforeLapNo = this.GetNextLapNo(cduParamKumiInf.KYOGINO, cduParamKumiInf.LAPNO);

							// 競技結果情報を「未開始」にしてアップデートを行う
							ResultRegistration.ExecuteSQL_UPD061e(new SQL_UPD061eParameters()
							{
								TAIKAINO = m_Taikaino,
								KYOGINO = cduParamKumiInf.KYOGINO,
								SUBNO = cduParamKumiInf.SUBNO,
								ROUNDNO = cduParamKumiInf.ROUNDNO,
								KUMINO = cduParamKumiInf.KUMINO,
								LAPNO = cduParamKumiInf.LAPNO,
								KYOGIFLG = GenericCodeMap.GroupOf("LapState")["Default"].Code
							});

							// The same parameter object is reused. The deleted lap's second flag
							// goes to Default first, then the same flag on the lap number from
							// GetNextLapNo when that number is positive.
							SQL_UPD061fParameters _061f = new SQL_UPD061fParameters();
							_061f.TAIKAINO = m_Taikaino;
							_061f.KYOGINO = cduParamKumiInf.KYOGINO;
							_061f.SUBNO = cduParamKumiInf.SUBNO;
							_061f.ROUNDNO = cduParamKumiInf.ROUNDNO;
							_061f.KUMINO = cduParamKumiInf.KUMINO;
							_061f.LAPNO = cduParamKumiInf.LAPNO;
							_061f.KYOGIFLG2 = GenericCodeMap.GroupOf("LapState")["Default"].Code;
							ResultRegistration.ExecuteSQL_UPD061f(_061f);

							if (beforeLapNo > 0)
							{
								_061f.LAPNO = beforeLapNo;
								_061f.KYOGIFLG2 = GenericCodeMap.GroupOf("LapState")["Default"].Code;
								ResultRegistration.ExecuteSQL_UPD061f(_061f);
							}
						}
						else if (cduParamKumiInf.IsRoadRace && !cduParamKumiInf.IsLongRelayRace && !cduParamKumiInf.IsIntegrate)
						{
							// ラップの最終取得（競技状態を未開始に戻す）
							bool blnLastLapChk = false;
							//結果順位情報(リレー)検索
							SQL_SEL060eParameters param060e = new SQL_SEL060eParameters();
							param060e.TAIKAINO = m_Taikaino;
							param060e.KYOGINO = cduParamKumiInf.KYOGINO;
							var sq060eList = ResultRegistration.ExecuteSQL_SEL060e(param060e);
							if (sq060eList.Items[sq060eList.Items.Length - 1].LAPNO == cduParamKumiInf.LAPNO)
							{
								blnLastLapChk = true;
							}

							// レーン情報の取得
							var sel063bResul = GetLaneInf(cduParamKumiInf, cduParamKumiInf.ROUNDNO, cduParamKumiInf.KUMINO);
							// Road-race lap rows clear one split slot per lane, numbered by LAPNO
							// itself. The lap's flag is reset inside the lane loop, so it is
							// written once per lane.
							foreach (SQL_SEL063bUnit laneInfo in sel063bResul)
							{
								ResultRegistration.ExecuteSQL_UPD0621(new SQL_UPD0621Parameters()
								{
									TAIKAINO = m_Taikaino,
									KYOGINO = cduParamKumiInf.KYOGINO,
									SUBNO = cduParamKumiInf.SUBNO,
									ROUNDNO = cduParamKumiInf.ROUNDNO,
									KUMINO = cduParamKumiInf.KUMINO,
									LANE = laneInfo.LANE,
									SIGINO = cduParamKumiInf.LAPNO,
									KIROKU = 0,
									EXTEND1 = string.Empty,
									EXTEND2 = string.Empty,
									EXTEND3 = string.Empty,
									EXTEND4 = string.Empty,
									EXTEND5 = string.Empty
								});

								// 最終ラップは、着取にも書き込みがあるため、削除する（レースの途中で同じレーンが再走するケースあり）
								if (blnLastLapChk)
								{
									SQL_SEL0623 sEL0623 = ResultRegistration.ExecuteSQL_SEL0623(new SQL_SEL0623Parameters()
									{
										TAIKAINO = m_Taikaino,
										KYOGINO = cduParamKumiInf.KYOGINO,
										SUBNO = cduParamKumiInf.SUBNO,
										ROUNDNO = cduParamKumiInf.ROUNDNO,
										KUMINO = cduParamKumiInf.KUMINO,
										LANE = laneInfo.LANE
									});
									if (sEL0623.Items.Length > 0)
									{
										// 記録大会記録の取得をする
										string bufComment = sEL0623[0].RCOMMENT;
										string bufRyaku = string.Empty;
										if (this.GetRekidaiKiroku(sq0606List, lstRekidaiInf, ref bufComment, ref bufRyaku))
										{
											ResultRegistration.ExecuteSQL_UPD0606(new SQL_UPD0606Parameters()
											{
												TAIKAINO = m_Taikaino,
												KYOGINO = cduParamKumiInf.KYOGINO,
												SUBNO = cduParamKumiInf.SUBNO,
												ROUNDNO = cduParamKumiInf.ROUNDNO,
												KUMINO = cduParamKumiInf.KUMINO,
												LANE = laneInfo.LANE,
												RCOMMENT = bufComment
											});
										}

										// 結果順位情報（タイム系）を消す
										ResultRegistration.ExecuteSQL_UPD0604(new SQL_UPD0604Parameters()
										{
											TAIKAINO = m_Taikaino,
											KYOGINO = cduParamKumiInf.KYOGINO,
											SUBNO = cduParamKumiInf.SUBNO,
											ROUNDNO = cduParamKumiInf.ROUNDNO,
											KUMINO = cduParamKumiInf.KUMINO,
											LANE = laneInfo.LANE,
											JYUNI = 0,
											KIROKU = 0
										});
									}
								}
								// 競技結果情報を「未開始」にしてアップデートを行う
								ResultRegistration.ExecuteSQL_UPD061e(new SQL_UPD061eParameters()
								{
									TAIKAINO = m_Taikaino,
									KYOGINO = cduParamKumiInf.KYOGINO,
									SUBNO = cduParamKumiInf.SUBNO,
									ROUNDNO = cduParamKumiInf.ROUNDNO,
									KUMINO = cduParamKumiInf.KUMINO,
									LAPNO = cduParamKumiInf.LAPNO,
									KYOGIFLG = GenericCodeMap.GroupOf("LapState")["Default"].Code
								});
							}
						}
						else
						{
							//総合の場合
							this.DeleteKumiInf(cduParamKumiInf);
							// Summary rows of road races take the same path as track, jump and
							// throwing groups: the group's monitor rows are deleted and its event
							// flag returns to Default.
							this.UpdateKumiKyougiFlag(cduParamKumiInf.KYOGINO,
								cduParamKumiInf.SUBNO, cduParamKumiInf.ROUNDNO, cduParamKumiInf.KUMINO,
								GenericCodeMap.GroupOf("EventState")["Default"].Code);
						}
					}
					else
					{
						//トラック系、跳躍系、投擲系の場合
						this.DeleteKumiInf(cduParamKumiInf);
						this.UpdateKumiKyougiFlag(cduParamKumiInf.KYOGINO,
							cduParamKumiInf.SUBNO, cduParamKumiInf.ROUNDNO, cduParamKumiInf.KUMINO,
							GenericCodeMap.GroupOf("EventState")["Default"].Code);
					}
					// コミット開始
					DataAccessClient.Commit();
				}
				// コミット完了
			}
			// Empty text means the group was reset and committed. Any other text is the validation
			// reason, and nothing was written.
			return strResultVal;
		}

		/// <summary>
		/// ラウンドの最終順位から設定されている大会記録を取得
		/// </summary>
		/// <param name="SEL060aParamCommentInf">大会記録取得条件に合致する大会記録レコードセット</param>
		/// <param name="strParamCommentNo">前回最終取得したラウンドの大会記録略称</param>
		/// <returns>記録取得の有無</returns>
		private bool GetRekidaiKiroku(SQL_SEL060a SEL060aParamCommentInf, List<CM02600DataUnit> lstParamRekidaiInf, ref string strParamCommentNo, ref string strParamcommentRyaku)
		{
			// Empty comment text means there is nothing to reduce. False tells the caller to leave
			// the stored comment alone.
			if (String.IsNullOrEmpty(strParamCommentNo))
			{
				return false;
			}


			// 順位分記録照会用にもつ
			string[] strCommentArr = strParamCommentNo.Split(new char[] { ',' });

			//難易度ごとに表示順を手持ちのコレクションで
			//（並べ替え条件　指定難易度のみ→指定難易度以外）
			List<CM02600DataUnit> cmmentItems = new List<CM02600DataUnit>();
			// For each comma-separated number, the matching comment definition is kept unless
			// lstParamRekidaiInf already has that number. Convert.ToInt32 throws on a non-numeric
			// entry. Both outputs are rebuilt after each input number from the items gathered so
			// far; strCommentArr keeps the first split, so reassigning the ref parameter does not
			// change the loop.
			for (int i = 0; i < strCommentArr.Length; i++)
			{
				foreach (SQL_SEL060aUnit dr in SEL060aParamCommentInf)
				{
					if (dr.COMMENTNO == Convert.ToInt32(strCommentArr[i]))
					{
						CM02600DataUnit work = new CM02600DataUnit();
						work.COMMENTNO = dr.COMMENTNO;
						work.COMMENTRYAKU = dr.COMMENTRYAKU;
						work.PRINTNO = dr.PRINTNO;

						// すでに記録大会情報にあった順位を取得した場合はスキップ
						if (lstParamRekidaiInf.Exists(n => work.COMMENTNO == n.COMMENTNO))
							break;

						cmmentItems.Add(work);
						break;
					}
				}
				// Kept items are ordered by print order. Example: numbers "5,2" with print orders
				// 3 and 1 become "2,5", with the abbreviations in the same order.
				cmmentItems.Sort(delegate (CM02600DataUnit x, CM02600DataUnit y) { return x.PRINTNO - y.PRINTNO; });
				StringBuilder sbCommentNo = new StringBuilder();
				StringBuilder sbCommentRyaku = new StringBuilder();

				// 記録大会に取得件数を設定
				for (int ias = 0; ias < cmmentItems.Count; ias++)
				{
					sbCommentNo.Append(",");
					sbCommentRyaku.Append(",");
					sbCommentNo.Append(cmmentItems[ias].COMMENTNO);
					sbCommentRyaku.Append(cmmentItems[ias].COMMENTRYAKU);
				}

				strParamCommentNo = sbCommentNo.ToString();
				strParamcommentRyaku = sbCommentRyaku.ToString();

				// 前方のコンマを削除
				if (strParamCommentNo.Length != 0)
				{
					// Removes the leading comma the builder loop adds before every item. Both
					// strings are trimmed together because they hold the same count of items.
					strParamCommentNo = strParamCommentNo.Remove(0, 1);
					strParamcommentRyaku = strParamcommentRyaku.Remove(0, 1);
				}
			}
			// Returns true even when every entry was dropped. The caller then writes an empty
			// comment.
			return true;
		}

		/// <summary>
		/// 条件を精査する
		/// </summary>
		/// <returns>条件に合致したか否かの結果</returns>
		private string ConfirmKirokuSakujo(ClassDataUnit cduParamKumiInf)
		{
			// Same key-line and indent layout as the release check, with texts for records already
			// confirmed.
			string strError_Round = "        ";
			string ERR_KUMIWAKE = strError_Round + "【内容】他の端末で使用されています（組分・番組編成がロック）";
			string ERR_ROLL = strError_Round + "【内容】他の端末で使用されています（ロールコール、結果登録のいずれかがロック）";
			string ERR_Result = strError_Round + "【内容】競技結果が確定しています";
			string ERR_Lap = strError_Round + "【内容】他の端末で使用されています（ラップ一覧の入力ロック）";
			string ERR_Roadrace_SoukatsuIntegrate = strError_Round + "【内容】他の端末で使用されています（総合チェック処理における関門の入力ロック）";
			string ERR_Roadrace_SoukatsuIntegrate_Result = strError_Round + "【内容】競技結果が確定しています（総合チェック処理における関門）";
			string ERR_Roadrace = strError_Round + "【内容】他の端末で使用されています（関門の入力ロック）";
			string ERR_Roadrace_Result = strError_Round + "【内容】競技結果が確定しています（関門）";
			string ERR_Longrelay_SoukatsuIntegrate = strError_Round + "【内容】他の端末で使用されています（総合における中継所の入力ロック）";
			string ERR_Longrelay_SoukatsuKu = strError_Round + "【内容】他の端末で使用されています（総合における区間の入力ロック）";
			string ERR_Longrelay_SoukatsuIntegrate_Result = strError_Round + "【内容】競技結果が確定しています（総合における区間）";
			string ERR_Longrelay = strError_Round + "【内容】他の端末で使用されています（中継所の入力ロック）";
			string ERR_Longrelay_Result = strError_Round + "【内容】競技結果が確定しています（区間）";
			string ERR_NEXT_ROUND = strError_Round + "【内容】次ラウンド以降に記録が登録されています";
			string ERR_JUMP = strError_Round + "【内容】区間または関門に記録が登録されています";
			string brlf = "\r\n";
			string bufKey = string.Format("{0}、{1}、{2}", cduParamKumiInf.KYOGIMEI, cduParamKumiInf.ROUNDMEI, cduParamKumiInf.KUMINO.ToString());
			string strResultVal = string.Empty;


			// 個黄う行うラウンドがロック中でないことを確認する
			if (this.IsLockRound(cduParamKumiInf))
			{
				// A round lock by another terminal is rejected first.
				return strResultVal = bufKey + brlf + ERR_KUMIWAKE;
			}

			// 選択したラウンドの情報を再取得する
			SQL_SEL063aUnit sql063aUnitKumiInf = GetSelectedKumiInf(cduParamKumiInf);
			if (!string.IsNullOrEmpty(sql063aUnitKumiInf.HOST))
			{
				return strResultVal = bufKey + brlf + ERR_ROLL;
			}
			// Unlike release, a completed group rejects deletion outright, before any lap is read.
			if (sql063aUnitKumiInf.KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)
			{
				return strResultVal = bufKey + brlf + ERR_Result;
			}


			// 種目カテゴリ別のデータの更新チェック
			int intShumokuKB = cduParamKumiInf.IsMixed ? cduParamKumiInf.SUBSYUMOKUKUBUN :
					cduParamKumiInf.SYUMOKUKUBUN;
			// Lap tracks reject on any held lap row. Road-race summaries reject on a held or
			// Determined lap row, and road-race lap rows check only their own lap.
			if (intShumokuKB == AthleticEventMap.GetValue("TrackWithLap").Code ||
				intShumokuKB == AthleticEventMap.GetValue("TrackLapSeparate").Code)
			{
				SQL_SEL062c _062c = GetResultLapInf(cduParamKumiInf);
				if (_062c != null)
				{
					foreach (SQL_SEL062cUnit unit in _062c)
					{
						if (!string.IsNullOrEmpty(unit.HOST))
						{
							strResultVal = bufKey + brlf + ERR_Lap;
							break;
						}
					}
				}
			}
			else
			{
				if (cduParamKumiInf.IsRoadRace && !cduParamKumiInf.IsLongRelayRace)
				{
					//競技種目＝ロードレースの場合
					if (cduParamKumiInf.IsIntegrate)
					{
						SQL_SEL062c _062c = GetResultLapInf(cduParamKumiInf);
						if (_062c != null)
						{
							foreach (SQL_SEL062cUnit unit in _062c)
							{
								if (!string.IsNullOrEmpty(unit.HOST))
								{
									strResultVal = bufKey + brlf + ERR_Roadrace_SoukatsuIntegrate;
									break;
								}
								if (unit.KYOGIFLG == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
								{
									strResultVal = bufKey + brlf + ERR_Roadrace_SoukatsuIntegrate_Result;
									break;
								}
							}
						}
					}
					else
					{
						SQL_SEL0634Unit _0634 = GetResultLapInf(cduParamKumiInf, cduParamKumiInf.LAPNO);
						if (_0634 != null)
						{
							if (!string.IsNullOrEmpty(_0634.HOST))
							{
								return strResultVal = bufKey + brlf + ERR_Roadrace;
							}
							if (_0634.KYOGIFLG == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
							{
								return strResultVal = bufKey + brlf + ERR_Roadrace_Result;
							}
						}
					}
				}
				else if (cduParamKumiInf.IsLongRelayRace)
				{
					//競技種目＝駅伝系の場合
					if (cduParamKumiInf.IsIntegrate)
					{
						SQL_SEL062c _062c = GetResultLapInf(cduParamKumiInf);
						if (_062c != null)
						{
							foreach (SQL_SEL062cUnit unit in _062c)
							{
								// Host lists are reduced by GetHostName to a name other than this
								// terminal. A remaining name locks the row, and a Determined
								// second flag on any lap rejects it.
								string HostName_Kamitsuke = GetHostName(unit.HOST, PrimaryGears.HostName);
								string HostName_Shimotsuke = GetHostName(unit.HOST2, PrimaryGears.HostName);
								if (!string.IsNullOrEmpty(HostName_Kamitsuke) && !PrimaryGears.HostName.Equals(HostName_Kamitsuke))
								{
									strResultVal = bufKey + brlf + ERR_Longrelay_SoukatsuIntegrate;
									break;
								}
								if (!string.IsNullOrEmpty(HostName_Shimotsuke) && !PrimaryGears.HostName.Equals(HostName_Shimotsuke))
								{
									strResultVal = bufKey + brlf + ERR_Longrelay_SoukatsuKu;
									break;
								}
								if (unit.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
								{
									strResultVal = bufKey + brlf + ERR_Longrelay_SoukatsuIntegrate_Result;
									break;
								}
							}
						}
					}
					else
					{
						SQL_SEL0634Unit _0634 = GetResultLapInf(cduParamKumiInf, cduParamKumiInf.LAPNO);
						// Long-relay lap rows also reject when the following leg, looked up by lap
						// id, is Determined.
						SQL_SEL0634Unit next = GetResultLapInf(cduParamKumiInf, GetNextLapNo(cduParamKumiInf.KYOGINO, cduParamKumiInf.LAPID));
						if (_0634 != null)
						{
							// 区間＝下つけ側
							string HostName = GetHostName(_0634.HOST, PrimaryGears.HostName);
							if (!string.IsNullOrEmpty(HostName) && !PrimaryGears.HostName.Equals(HostName))
							{
								return strResultVal = bufKey + brlf + ERR_Longrelay;
							}
							if (_0634.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
							{
								return strResultVal = bufKey + brlf + ERR_Longrelay_Result;
							}
							if (next != null)
							{
								if (next.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
								{
									return strResultVal = bufKey + brlf + ERR_Longrelay_Result;
								}
							}
						}
					}
				}
			}

			//ラウンド情報（男女指定、ラウンド数取得
			int[] intNextRounds = GetNextRoundInf(cduParamKumiInf.ROUNDNO, GetRoundCount(cduParamKumiInf.KYOGINO, cduParamKumiInf.SUBNO));
			foreach (int intRound in intNextRounds)
			{
				SQL_SEL0323 sel0323List = GetKumiInf(cduParamKumiInf, intRound);
				// 次ラウンド以降の組に1つでもレコードがあったらエラーとする
				foreach (SQL_SEL0323Unit unit in sel0323List)
				{
					if (ExistsRecordInRoundInf(intRound, intShumokuKB, unit, cduParamKumiInf))
					{
						strResultVal = bufKey + brlf + ERR_NEXT_ROUND;
						break;
					}
				}
			}

			// Road-race summaries also reject when their own group's lanes hold split data.
			if (cduParamKumiInf.IsRoadRace && cduParamKumiInf.IsIntegrate)
			{
				// ロードレースの総合の場合、区間の指定の組情報
				SQL_SEL0323 sel0323 = GetKumiInf(cduParamKumiInf, cduParamKumiInf.ROUNDNO);
				foreach (SQL_SEL0323Unit unit in sel0323)
				{
					if (cduParamKumiInf.KUMINO == unit.KUMINO &&
						ExistsRecordInResultShigiInf(cduParamKumiInf.ROUNDNO, intShumokuKB, unit, cduParamKumiInf))
					{
						strResultVal = bufKey + brlf + ERR_JUMP;
						break;
					}
				}
			}
			// 条件に合致した場合はEmpty
			return strResultVal;
		}
		#endregion

		/// <summary>
		/// 引数の2つの条件から特殊中継所の実行端末を登録する
		/// </summary>
		/// <returns>結果</returns>
		public string GetHostName(string strParamHostName_Now, string strParamTargetName)
		{
			// Host fields can hold comma-separated names. The result is the last name that differs
			// from strParamTargetName, or empty when the field is empty or lists only the target.
			// Example: "A,B,A" with target A returns B.
			string strReturn = String.Empty;

			if (!String.IsNullOrEmpty(strParamHostName_Now))
			{
				List<string> lstBufData = new List<string>();
				lstBufData.AddRange(strParamHostName_Now.Split(new char[] { ',' }));

				//現在の内容から指定のホスト名を除く
				if (lstBufData.Count == 0)
				{
					strReturn = strParamHostName_Now;
				}
				else
				{
					for (int index = lstBufData.Count - 1; index >= 0; index--)
					{
						if (!lstBufData[index].Equals(strParamTargetName))
						{
							strReturn = lstBufData[index];
							break;
						}
					}
				}
			}
			return strReturn;
		}

		/// <summary>
		/// 記録削除時の確認メッセージを出力する
		/// </summary>
		/// <returns>確認メッセージの結果</returns>
		public static DialogResult ShowQuestionKirokuSakujo()
		{
			return PrimaryGears.ShowQuestion("MN01800_MSG04", "記録を削除しますか？", MessageBoxButtons.OKCancel);
		}

		/// <summary>
		/// 確定解除時の確認メッセージを出力する
		/// </summary>
		/// <returns>確認メッセージの結果</returns>
		public static DialogResult ShowQuestionKakuteiKaijo()
		{
			return PrimaryGears.ShowQuestion("MN01800_MSG04", "確定解除しますか？", MessageBoxButtons.OKCancel);
		}

		/// <summary>
		/// 指定したラウンドの次ラウンドのコードを取得（存在しない場合は-1を返却）
		/// </summary>
		/// <param name="intParamRoundCount">総ラウンド数</param>
		/// <param name="intParamRoundNo">指定のラウンドコード</param>
		/// <returns>次ラウンドのラウンドコード</returns>
		private int GetNextRoundNo(int intParamRoundCount, int intParamRoundNo)
		{
			// Mirror of GetPreviousRoundCode on the same ladders. It returns -1 for the final, for
			// codes not on the ladder, and for counts outside 2..6, including 1. Example: with 5
			// rounds, SecondPreliminary gives Quarterfinal.
			switch (intParamRoundCount)
			{
				case 2:
					if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
					}
					return -1;

				case 3:
					if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
					}
					else if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
					}
					return -1;

				case 4:
					if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
					}
					else if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
					}
					else if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
					}
					return -1;

				case 5:
					if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code;
					}
					else if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
					}
					else if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
					}
					else if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
					}
					return -1;

				case 6:
					if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code;
					}
					else if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code;
					}
					else if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
					}
					else if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
					}
					else if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
					{
						return GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
					}
					return -1;

				default:
					return -1;
			}
		}

		/// <summary>
		/// 指定ラウンド以降のラウンドを配列で取得する
		/// </summary>
		/// <param name="intParamRoundNo_Now">ラウンド番号</param>
		/// <param name="intParamRoundCount">総ラウンド数</param>
		/// <returns>ラウンド番号の配列（存在しない場合は空の配列を返却）</returns>
		private int[] GetNextRoundInf(int intParamRoundNo_Now, int intParamRoundCount)
		{
			// 指定ラウンド取得したか否かの判定フラグ用
			bool Fflag = false;

			// Returns the ladder entries after the current round. An unknown count or a code not
			// on the ladder yields an empty array. Example: 6 rounds from ThirdPreliminary gives
			// Quarterfinal, Semifinal and Final.
			int[] intRoundItem = new int[0];
			List<int> lstResult = new List<int>();

			switch (intParamRoundCount)
			{
				case 2:
					intRoundItem = new int[] { GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["Final"].Code };
					break;
				case 3:
					intRoundItem = new int[] { GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Final"].Code };
					break;
				case 4:
					intRoundItem = new int[] { GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Final"].Code };
					break;
				case 5:
					intRoundItem = new int[] { GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Final"].Code };
					break;
				case 6:
					intRoundItem = new int[] { GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Final"].Code };
					break;
			}

			if (intRoundItem.Length > 0)
			{
				for (int index = 0; index < intRoundItem.Length; index++)
				{
					// 現在登録されているラウンドより大きいラウンドを配列に設定する
					if (intParamRoundNo_Now.Equals(intRoundItem[index]))
					{
						Fflag = true;
					}
					else if (Fflag)
					{
						lstResult.Add(intRoundItem[index]);
					}
				}
			}

			// 結果を返す
			return lstResult.ToArray();
		}

		/// <summary>
		/// ラウンドの組分け情報からロック中を取得する
		/// </summary>
		/// <param name="cduParamKumiInf">組情報</param>
		/// <returns>ロック中か否か</returns>
		private bool IsLockRound(ClassDataUnit cduParamKumiInf)
		{
			// 選択したラウンドの情報を再取得する
			SQL_SEL0639Unit sql0639UnitInf = GetSelectedRoundInf(cduParamKumiInf);
			// Only the first round row from SEL0639 is examined.
			if (sql0639UnitInf == null)
				return false;
			// True only when the round's holder is another terminal's host name. No round row or
			// no holder gives false.
			if (!string.IsNullOrEmpty(sql0639UnitInf.HOST) && !PrimaryGears.HostName.Equals(sql0639UnitInf.HOST))
				return true;
			return false;
		}

		/// <summary>
		/// 共通メソッド（表示用の更新）
		/// </summary>
		private void UpdateClassList()
		{
			// 対象日の組み合わせを取得する

			SQL_SEL061aParameters param061a = new SQL_SEL061aParameters();
			// The date is sent to the query as yyyyMMdd text.
			param061a.TAIKAINO = m_Taikaino;
			param061a.HIDUKE = this.dateTimePicker.Value.ToString("yyyyMMdd");
			var sel061aList = ResultRegistration.ExecuteSQL_SEL061a(param061a);
			// Cleared only after the query returns, so a failing query leaves the previous list,
			// and the grid built from it, in place.
			this.m_KumiInf.Clear();
			foreach (SQL_SEL061aUnit work in sel061aList)
			{
				// Road-race groups are expanded into a summary row with lap 0 and a fixed summary
				// lap name, followed by one row per lap from SEL061b. Each group's laps therefore
				// follow its summary directly, as the roadCheck logic in DisplayMainGrid expects.
				if (AthleticEventMap.GetValue(work.SYUMOKUKUBUN).Category.Id.Equals("Roadrace"))
				{
					m_KumiInf.Add(new ClassDataUnit(work));
					m_KumiInf[m_KumiInf.Count-1].LAPID = 0;
					m_KumiInf[m_KumiInf.Count-1].LAPNO = 0;
					m_KumiInf[m_KumiInf.Count - 1].LAPMEI = "総合";

					//ラップ情報取得
					SQL_SEL061bParameters param061b = new SQL_SEL061bParameters();
					param061b.TAIKAINO = m_Taikaino;
					param061b.KYOGINO = work.KYOGINO;
					param061b.SUBNO = work.SUBNO;
					param061b.ROUNDNO = work.ROUNDNO;
					param061b.KUMINO = work.KUMINO;
					param061b.SYUMOKUNO = work.SYUMOKUNO;
					var sEL061bList = ResultRegistration.ExecuteSQL_SEL061b(param061b);
					foreach (SQL_SEL061bUnit work2 in sEL061bList)
					{
						m_KumiInf.Add(new ClassDataUnit(work, work2));
					}
					continue;
				}
				m_KumiInf.Add(new ClassDataUnit(work));
			}
		}

		/// <summary>
		/// 一つ前のラップNoを取得
		/// </summary>
		/// <param name="kyogino">競技番号</param>
		/// <param name="nowId">指定ラップID</param>
		/// <returns>一つ前のラップNo（存在しない場合は-1）</returns>
		private int GetPreviousLapNo(int kyogino, int nowId)
		{
			// Matches on lap id minus one and returns that lap's number. It returns -1 when no lap
			// has that id, e.g. for id 1 or for a summary row with id 0.
			SQL_SEL060eParameters param060e = new SQL_SEL060eParameters();
			param060e.TAIKAINO = m_Taikaino;
			param060e.KYOGINO = kyogino;
			var sq060eList = ResultRegistration.ExecuteSQL_SEL060e(param060e);
			foreach (SQL_SEL060eUnit work in sq060eList)
			{
				if (work.ID == nowId - 1)
				{
					return work.LAPNO;
				}
			}
			return -1;
		}

		/// <summary>
		/// 指定ラップNoの次のラップナンバーを返す
		/// </summary>
		/// <param name="intParamKyougiNo">競技番号</param>
		/// <param name="intParamNowLapID">指定ラップ№</param>
		/// <returns>指定ラップ№の次のラップナンバー</returns>
		private int GetNextLapNo(int intParamKyougiNo, int intParamNowLapID)
		{
			// Matches on the given value plus one against lap ids, re-reading the lap list on each
			// call, and returns -1 past the last lap.
			SQL_SEL060eParameters param060e = new SQL_SEL060eParameters();
			param060e.TAIKAINO = m_Taikaino;
			param060e.KYOGINO = intParamKyougiNo;
			var sq060eList = ResultRegistration.ExecuteSQL_SEL060e(param060e);
			foreach (SQL_SEL060eUnit work in sq060eList)
			{
				if (work.ID == intParamNowLapID + 1)
				{
					return work.LAPNO;
				}
			}
			return -1;
		}

		/// <summary>
		/// 対象競技の総ラウンド数を取得を行う
		/// </summary>
		/// <param name="intParamKyougiNo">競技番号</param>
		/// <param name="intParamSubNo">サブ番号</param>
		/// <returns>総ラウンド数</returns>
		private int GetRoundCount(int intParamKyougiNo, int intParamSubNo)
		{
			// Returns 0 when no round info exists. GetNextRoundInf turns 0 into an empty array.
			int intRoundCount = 0;
			SQL_SEL0632 sel0632bList = ResultRegistration.ExecuteSQL_SEL0632(new SQL_SEL0632Parameters()
			{
					TAIKAINO = m_Taikaino,
					KYOGINO = intParamKyougiNo,
					SUBNO = intParamSubNo,
			});

			if (sel0632bList != null && sel0632bList.Items.Length > 0)
				intRoundCount = sel0632bList[0].ROUNDSUU;

			return intRoundCount;
		}

		/// <summary>
		/// レーン情報の取得を行う
		/// </summary>
		/// <param name="cduParamKumiInf">組情報</param>
		/// <param name="intParamRoundNo">ラウンド番号</param>
		/// <param name="intParamKumiNo">組番号</param>
		/// <returns>レーン情報</returns>
		private SQL_SEL063b GetLaneInf(ClassDataUnit cduParamKumiInf, int intParamRoundNo, int intParamKumiNo)
		{
			// Lanes of one group, used by the delete writes to address each lane's rows.
			return ResultRegistration.ExecuteSQL_SEL063b(new SQL_SEL063bParameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = cduParamKumiInf.KYOGINO,
				SUBNO = cduParamKumiInf.SUBNO,
				ROUNDNO = intParamRoundNo,
				KUMINO = intParamKumiNo
			});
		}

		/// <summary>
		/// 選択したラウンドの情報を取得する（SELECT/ExecuteSQL_SEL0639)
		/// </summary>
		/// <returns>ラウンド情報</returns>
		private SQL_SEL0639Unit GetSelectedRoundInf(ClassDataUnit cduParamKumiInf)
		{
			SQL_SEL0639 sel0639List = ResultRegistration.ExecuteSQL_SEL0639(new SQL_SEL0639Parameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = cduParamKumiInf.KYOGINO,
				SUBNO = cduParamKumiInf.SUBNO,
				ROUNDNO = cduParamKumiInf.ROUNDNO
			});
			// A missing or empty result becomes null, which IsLockRound treats as unlocked.
			if (sel0639List == null || sel0639List.Items.Length == 0)
			{
				return null;
			}
			return sel0639List.Items[0];
		}

		/// <summary>
		/// 一覧表示を行う際の条件で組情報を取得する（SELECT/ExecuteSQL_SEL063a)
		/// </summary>
		/// <returns>組情報</returns>
		private SQL_SEL063aUnit GetSelectedKumiInf(ClassDataUnit cduParamKumiInf)
		{
			SQL_SEL063a sel063aList = ResultRegistration.ExecuteSQL_SEL063a(new SQL_SEL063aParameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = cduParamKumiInf.KYOGINO,
				SUBNO = cduParamKumiInf.SUBNO,
				ROUNDNO = cduParamKumiInf.ROUNDNO,
				KUMINO = cduParamKumiInf.KUMINO
			});
			// Only the first group row is returned, and null when the query finds nothing.
			if (sel063aList == null || sel063aList.Items.Length == 0)
			{
				return null;
			}
			return sel063aList.Items[0];
		}

		/// <summary>
		/// 指定したラウンドの組情報が戻る
		/// </summary>
		/// <param name="cduParamKumiInf">組情報</param>
		/// <param name="intParamRoundNo">指定ラウンド番号</param>
		/// <returns>指定ラウンド組みすみ情報</returns>
		private SQL_SEL0323 GetKumiInf(ClassDataUnit cduParamKumiInf, int intParamRoundNo)
		{
			// All groups of the given round, used to scan later rounds and the summary's own
			// round.
			return ProgramOrganization.ExecuteSQL_SEL0323(new SQL_SEL0323Parameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = cduParamKumiInf.KYOGINO,
				SUBNO = cduParamKumiInf.SUBNO,
				ROUNDNO = intParamRoundNo
			});
		}

		/// <summary>
		/// 組情報（ラップ）を取得する（SELECT/SQL_SEL062c）
		/// </summary>
		/// <returns>組情報</returns>
		private SQL_SEL062c GetResultLapInf(ClassDataUnit cduParamKumiInf)
		{
			SQL_SEL062c _062c = ResultRegistration.ExecuteSQL_SEL062c(new SQL_SEL062cParameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = cduParamKumiInf.KYOGINO,
				SUBNO = cduParamKumiInf.SUBNO,
				ROUNDNO = cduParamKumiInf.ROUNDNO,
				KUMINO = cduParamKumiInf.KUMINO
			});
			// An empty result becomes null, so callers test a single condition before looping.
			if (_062c == null || _062c.Items.Length == 0)
			{
				return null;
			}
			return _062c;
		}

		/// <summary>
		/// 指定したラップの結果情報を取得する
		/// </summary>
		/// <param name="intParamLapNo">ラップ№</param>
		/// <returns>結果情報</returns>
		private SQL_SEL0634Unit GetResultLapInf(ClassDataUnit cduParamKumiInf, int intParamLapNo)
		{
			SQL_SEL0634 _0634 = ResultRegistration.ExecuteSQL_SEL0634(new SQL_SEL0634Parameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = cduParamKumiInf.KYOGINO,
				SUBNO = cduParamKumiInf.SUBNO,
				ROUNDNO = cduParamKumiInf.ROUNDNO,
				KUMINO = cduParamKumiInf.KUMINO,
				LAPNO = intParamLapNo
			});
			// Only the first lap row is returned, and null when the lap has no row.
			if (_0634 == null || _0634.Items.Length == 0)
			{
				return null;
			}
			return _0634.Items[0];
		}

		/// <summary>
		/// ラウンドの組情報に記録が登録されているか取得する
		/// </summary>
		/// <param name="intParamRoundNo">ラウンド番号</param>
		/// <param name="intParamShumokuKB">種目区分</param>
		/// <param name="untParamKumiInf">組情報</param>
		/// <returns>記録が登録されているか否か</returns>
		private bool ExistsRecordInRoundInf(int intParamRoundNo, int intParamShumokuKB, SQL_SEL0323Unit untParamKumiInf, ClassDataUnit cduParamKumiInf)
		{
			// レーン情報の取得
			var sel063bResul = ResultRegistration.ExecuteSQL_SEL063b(new SQL_SEL063bParameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = cduParamKumiInf.KYOGINO,
				SUBNO = cduParamKumiInf.SUBNO,
				ROUNDNO = intParamRoundNo,
				KUMINO = untParamKumiInf.KUMINO
			});
			// Per lane, the roll-call record row counts as recorded if it has a positive record or
			// place, a comment, any EXTEND1, or an EXTEND3 other than "0".
			foreach (SQL_SEL063bUnit laneInfo in sel063bResul)
			{
				// 該当レーンの記録情報を取得する。
				SQL_SEL041b sql041b = RollCall.ExecuteSQL_SEL041b(new SQL_SEL041bParameters()
				{
					TAIKAINO = m_Taikaino,
					KYOGINO = cduParamKumiInf.KYOGINO,
					SUBNO = cduParamKumiInf.SUBNO,
					ROUNDNO = intParamRoundNo,
					KUMINO = untParamKumiInf.KUMINO,
					LANE = laneInfo.LANE
				});
				if (sql041b.Items.Length > 0)
				{
					if (0 < sql041b[0].KIROKU || 0 < sql041b[0].JYUNI || !string.IsNullOrEmpty(sql041b[0].RCOMMENT)
						|| !string.IsNullOrEmpty(sql041b[0].EXTEND1) || (!string.IsNullOrEmpty(sql041b[0].EXTEND3) && !"0".Equals(sql041b[0].EXTEND3)))
					{
						// 登録されている場合はTrueを返却
						return true;
					}
				}

				// ラップ測定をチェック
				SQL_SEL041cParameters param041c = new SQL_SEL041cParameters();
				param041c.TAIKAINO = m_Taikaino;
				param041c.KYOGINO = cduParamKumiInf.KYOGINO;
				param041c.SUBNO = cduParamKumiInf.SUBNO;
				param041c.ROUNDNO = intParamRoundNo;
				param041c.KUMINO = untParamKumiInf.KUMINO;
				param041c.LANE = laneInfo.LANE;
				SQL_SEL041c sql041c = RollCall.ExecuteSQL_SEL041c(param041c);
				// Then each split row is tested. For JumpOfHeight, rows whose extended fields are
				// empty or hold their zero forms ("0,0,0" for EXTEND1, "0" otherwise) are skipped,
				// and any other value counts. For other classes, a positive record or any set
				// field counts.
				foreach (SQL_SEL041cUnit units in sql041c.Items)
				{
					if (intParamShumokuKB == AthleticEventMap.GetValue("JumpOfHeight").Code)
					{
						if ((string.IsNullOrEmpty(units.EXTEND1) || units.EXTEND1.Equals("0,0,0")) &&
							(string.IsNullOrEmpty(units.EXTEND2) || units.EXTEND2.Equals("0")) &&
							(string.IsNullOrEmpty(units.EXTEND3) || units.EXTEND3.Equals("0")) &&
							(string.IsNullOrEmpty(units.EXTEND4) || units.EXTEND4.Equals("0")))
						{
							continue;
						}
						else
						{
							// 登録されている場合はTrueを返却
							return true;
						}
					}
					if (0 < units.KIROKU || !string.IsNullOrEmpty(units.EXTEND1) ||
						(!string.IsNullOrEmpty(units.EXTEND2) && !units.EXTEND2.Equals("0")) ||
						(!string.IsNullOrEmpty(units.EXTEND3) && !units.EXTEND3.Equals("0")) ||
						(!string.IsNullOrEmpty(units.EXTEND4) && !units.EXTEND4.Equals("0")))
					{
						// 登録されている場合はTrueを返却
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// 指定のラウンドの組情報、特殊計測記録が登録されているか否かを取得する
		/// </summary>
		/// <param name="intParamRoundNo">指定の組のラウンド番号</param>
		/// <param name="intParamShumokuKB">種目区分</param>
		/// <param name="untParamKumiInf">指定の組情報</param>
		/// <returns>登録されているか否か</returns>
		private bool ExistsRecordInResultShigiInf(int intParamRoundNo, int intParamShumokuKB, SQL_SEL0323Unit untParamKumiInf, ClassDataUnit cduParamKumiInf)
		{
			// レーン情報の取得
			var sel063bResul = ResultRegistration.ExecuteSQL_SEL063b(new SQL_SEL063bParameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = cduParamKumiInf.KYOGINO,
				SUBNO = cduParamKumiInf.SUBNO,
				ROUNDNO = intParamRoundNo,
				KUMINO = untParamKumiInf.KUMINO
			});
			// Same split-row test as ExistsRecordInRoundInf without the roll-call record check, so
			// only split data counts.
			foreach (SQL_SEL063bUnit laneInfo in sel063bResul)
			{
				// ラップ測定をチェック
				SQL_SEL041cParameters param041c = new SQL_SEL041cParameters();
				param041c.TAIKAINO = m_Taikaino;
				param041c.KYOGINO = cduParamKumiInf.KYOGINO;
				param041c.SUBNO = cduParamKumiInf.SUBNO;
				param041c.ROUNDNO = intParamRoundNo;
				param041c.KUMINO = untParamKumiInf.KUMINO;
				param041c.LANE = laneInfo.LANE;
				SQL_SEL041c sql041c = RollCall.ExecuteSQL_SEL041c(param041c);
				foreach (SQL_SEL041cUnit units in sql041c.Items)
				{
					if (intParamShumokuKB == AthleticEventMap.GetValue("JumpOfHeight").Code)
					{
						if ((string.IsNullOrEmpty(units.EXTEND1) || units.EXTEND1.Equals("0,0,0")) &&
							(string.IsNullOrEmpty(units.EXTEND2) || units.EXTEND2.Equals("0")) &&
							(string.IsNullOrEmpty(units.EXTEND3) || units.EXTEND3.Equals("0")) &&
							(string.IsNullOrEmpty(units.EXTEND4) || units.EXTEND4.Equals("0")))
						{
							continue;
						}
						else
						{
							// 登録されている場合はTrueを返却
							return true;
						}
					}
					if (0 < units.KIROKU || !string.IsNullOrEmpty(units.EXTEND1) ||
						(!string.IsNullOrEmpty(units.EXTEND2) && !units.EXTEND2.Equals("0")) ||
						(!string.IsNullOrEmpty(units.EXTEND3) && !units.EXTEND3.Equals("0")) ||
						(!string.IsNullOrEmpty(units.EXTEND4) && !units.EXTEND4.Equals("0")))
					{
						// 登録されている場合はTrueを返却
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// DBから組情報を削除する
		/// </summary>
		/// <param name="data">組情報</param>
		private void DeleteKumiInf(ClassDataUnit data)
		{
			// Three deletes for the group, run inside the caller's scope. ExecKirokuSakujo commits
			// them together with the event flag reset.
			SituationMonitor.ExecuteSQL_DEL0f02(new SQL_DEL0f02Parameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = data.KYOGINO,
				SUBNO = data.SUBNO,
				ROUNDNO = data.ROUNDNO,
				KUMINO = data.KUMINO
			});
			SituationMonitor.ExecuteSQL_DEL0f01(new SQL_DEL0f01Parameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = data.KYOGINO,
				SUBNO = data.SUBNO,
				ROUNDNO = data.ROUNDNO,
				KUMINO = data.KUMINO
			});
			SituationMonitor.ExecuteSQL_DEL0f03(new SQL_DEL0f03Parameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = data.KYOGINO,
				SUBNO = data.SUBNO,
				ROUNDNO = data.ROUNDNO,
				KUMINO = data.KUMINO
			});
		}

		/// <summary>
		/// DBの組情報を更新する
		/// </summary>
		/// <returns>更新結果</returns>
		private int UpdateKumiKyougiFlag(
			int intParamKyougiNo,
			int intParamSubNo,
			int intParamRoundNo,
			int intParamKumiNo,
			int intParamKyougiFlag)
		{
			// Returns the affected row count, which the callers shown here do not use.
			int affected = ResultRegistration.ExecuteSQL_UPD062e(new SQL_UPD062eParameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGINO = intParamKyougiNo,
				SUBNO = intParamSubNo,
				ROUNDNO = intParamRoundNo,
				KUMINO = intParamKumiNo,
				KYOGIFLG = intParamKyougiFlag
			});

			return affected;
		}
		#endregion

	}
}
