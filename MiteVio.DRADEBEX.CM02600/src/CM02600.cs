/*
 * Shows a dialog page that lists the all-time records of one event, with a second grid for the
 * splits of the selected record. The page host drives it through OnPageChanged. On DataInitialized
 * the page copies the "LIST" units into mList, reads the category "KIROKUKUBUN" into mKirokukubun,
 * fills the main grid and sorts it by the hidden print-order column. It then calls the selection
 * handler, which uses the selected row's Tag as an index into mList to build the lap grid. On
 * DataDisposed both grids are cleared, and the lap grid's column events recompute row heights for
 * its wrapped cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;


/**
 * ------------------------------------------------------------------------
 * ページＩＤ     ： ＣＭ０２６００
 * ページ名称     ： 歴代記録一覧
 * ------------------------------------------------------------------------
 */

namespace MiteVio.DRADEBEX.CM02600  {
    /// <summary>
    /// Dialog listing the all-time records of one event. The main grid shows rows in print order,
    /// and the lap grid shows the splits of the selected row.
    /// </summary>
    [PageDefinition(PageType.Normal, "CM02600")]
    public class CM02600 : Form,IPage {

        #region メンバ
        /// <summary> 歴代記録一覧データ </summary>
        private List<CM02600DataUnit> mList;
        /// <summary> 記録区分 </summary>
        private int mKirokukubun;
        #endregion

        #region コントロール
        /// <summary>
        /// InitializeComponent does not assign this field, so Dispose only releases it if other
        /// code has set it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Its DialogResult is OK, so clicking it closes the form when the form is shown modally.
        /// </summary>
        private Button button1;
        private DataGridView dataGridViewMain;
        private DataGridView dataGridViewLap;
        /// <summary>
        /// Only column of the lap grid, 150 wide; its cells wrap the two-line lap text.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        /// <summary>
        /// Column1 to Column5 are the main grid's columns: kind, name, formatted record, date and
        /// the hidden print order.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        #endregion

        #region IPage メンバ

        /// <summary>ページID</summary>
        public string PageId {
            get { return "CM02600"; }
        }

        /// <summary>ページ名称</summary>
        public string PageName {
            get { return "歴代記録一覧"; }
        }

        /// <summary>ページホストが配置するコントロール</summary>
        public Control Control {
            // The host places the form itself as its control.
            get { return this; }
        }

        /// <summary>
        /// ページイベントハンドラ
        /// </summary> 
        public void OnPageChanged(PageChangedEventArgs e) {

            // Any exception is logged as fatal and swallowed, so a failure partway through leaves
            // the grids partly filled.
            try {

                // データの更新タイミング
                if (e.OccurredEvent == PageHostEvent.DataInitialized) {

                    // 初期化
                    this.mList = new List<CM02600DataUnit>();

                    // 歴代記録一覧データを取得
                    List<CM02600DataUnit> list = e.SharedData.Volatilly["LIST"] as List<CM02600DataUnit>;

                    // If "LIST" is missing or not a List<CM02600DataUnit>, list is null and this
                    // loop throws into the catch below. mList must be filled before rows are
                    // added, because adding rows can raise SelectionChanged, which reads mList.
                    for (int index = 0; index < list.Count; index++) {
                        // Entries are copied into a new list, so adding to or removing from the
                        // shared list later does not change mList.
                        this.mList.Add(list[index]);
                    }

                    // 記録区分を取得
                    this.mKirokukubun = Convert.ToInt32(e.SharedData.Volatilly["KIROKUKUBUN"]);

                    // 「記録」欄の表示更新
                    this.dataGridViewMain.Rows.Clear();
                    // If mList is empty the main grid stays empty, and the selection handler
                    // returns without touching the lap grid.
                    for (int index = 0; index < this.mList.Count; index++) {

                        // 個人
                        EventRecord record = new EventRecord(this.mList[index].REKIDAIKIROKU);

                        // PRINTNO goes into the hidden Column5, which serves only as the sort key
                        // below.
                        int rowIndex = this.dataGridViewMain.Rows.Add(
                                            this.mList[index].COMMENTRYAKU
                                            , this.mList[index].KYOGISYAMEI
                                            , record.ToString(this.mKirokukubun, this.mList[index].SOKUTEI)
                                            , this.mList[index].DATE
                                            , this.mList[index].PRINTNO
                                           );
                        // The Tag keeps the mList index through the sort below. For example, if
                        // mList[0] has PRINTNO 3 and mList[1] has PRINTNO 1, the first row after
                        // sorting shows mList[1] and carries Tag 1, so the lap grid reads the
                        // matching entry.
                        this.dataGridViewMain.Rows[rowIndex].Tag = index;
                    }

                    // 出力順にソート
                    this.dataGridViewMain.Sort(this.Column5, ListSortDirection.Ascending);
                    // The handler is called directly so that the lap grid matches whatever row is
                    // selected after sorting. With no selected row it returns early.
                    this.OnSelectionChangedDataGridViewMain(this.dataGridViewMain, EventArgs.Empty);

                    // The lap grid is not cleared here and keeps any rows it already has. Its
                    // background is gray only while it has no rows.
                    if (this.dataGridViewLap.Rows.Count == 0) {
                        this.dataGridViewLap.BackgroundColor = SystemColors.Control;
                    } else {
                        this.dataGridViewLap.BackgroundColor = SystemColors.Window;
                    }

                } else if (e.OccurredEvent == PageHostEvent.DataDisposed) {

                    // 「記録」欄の表示更新
                    this.dataGridViewLap.Rows.Clear();
                    // mList and mKirokukubun are not reset here; the next DataInitialized replaces
                    // them.
                    this.dataGridViewMain.Rows.Clear();
                }

            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.FatalError, ex);
            }

        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM02600() {
            // The grids stay empty until the host raises DataInitialized.
            InitializeComponent();
        }
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// 選択行変更イベント
        /// </summary>
        private void OnSelectionChangedDataGridViewMain(object sender, EventArgs e) {

            try {

                // SelectionChanged also fires when rows are cleared or added, so there may be no
                // selected row yet.
                if (this.dataGridViewMain.SelectedRows.Count <= 0) {
                    return;
                }

                // 選択行番号を取得
                int index = this.dataGridViewMain.SelectedRows[0].Tag is int ? (int)this.dataGridViewMain.SelectedRows[0].Tag : -1;

                // -1 marks a row whose Tag is not an int. Such a row leaves the lap grid as it is.
                if (index < 0) {
                    return;
                }

                // Lap一覧を更新
                this.dataGridViewLap.Rows.Clear();
                // An empty LAPLIST leaves the lap grid empty and gray. A null LAPLIST throws here
                // and is logged by the catch, with the lap grid already cleared.
                for (int j = 0; j < this.mList[index].LAPLIST.Count; j++) {

                    // Each lap's time is built from its own KIROKU value, not from the row's
                    // overall record.
                    EventRecord record = new EventRecord(this.mList[index].LAPLIST[j].KIROKU);

                    // Each lap cell holds two lines, the lap name and then the formatted time. A
                    // lap category of -1 means the page's category mKirokukubun is used instead.
                    this.dataGridViewLap.Rows.Add(this.mList[index].LAPLIST[j].LAPMEI +
                        "\r\n" + record.ToString(
                        this.mList[index].LAPLIST[j].KIROKUKUBUN == -1 ?
                        this.mKirokukubun : this.mList[index].LAPLIST[j].KIROKUKUBUN,
                        this.mList[index].LAPLIST[j].KIROKUFLG));
                    // 41 is the same as RowTemplate.Height. AutoResizeRows below can make a row
                    // taller but never shorter than this minimum.
                    this.dataGridViewLap.Rows[this.dataGridViewLap.Rows.Count - 1].MinimumHeight = 41;
                }
                // Runs once after all laps are added. Rows whose wrapped text needs more than the
                // 41-pixel minimum grow; the others stay at 41.
                this.dataGridViewLap.AutoResizeRows();

                // 表示行の背景色を更新
                if (this.dataGridViewLap.Rows.Count == 0) {
                    this.dataGridViewLap.BackgroundColor = SystemColors.Control;
                } else {
                    this.dataGridViewLap.BackgroundColor = SystemColors.Window;
                }

            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.FatalError, ex);
            }

        }

        /// <summary>
        /// DataGridViewの列枠ダブルクリックイベント
        /// </summary>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e) {

            // Only the lap grid is wired to this handler. A sender that is not a DataGridView
            // would throw inside the try and be logged.
            try {

                // 行サイズを戻す
                foreach (DataGridViewRow row in (sender as DataGridView).Rows) {
                    // Puts every row back to 41, the template height, after a divider
                    // double-click.
                    row.Height = 41;
                }

            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.FatalError, ex);
            }

        }

        /// <summary>
        /// DataGridViewの列幅変更イベント
        /// </summary>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e) {
            // The cast sits outside the try, but a null result only fails at AutoResizeRows, which
            // is inside it.
            DataGridView dataGridView = sender as DataGridView;

            // Lap cells wrap their text, so a width change alters how many lines fit. Row heights
            // are recomputed to match.
            try {

                // 行の高さを更新
                dataGridView.AutoResizeRows();

            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.FatalError, ex);
            }

        }

        #endregion

        #region フォーム構成

        /// <summary>
        /// 使用中のリソースを解放
        /// </summary>
        protected override void Dispose(bool disposing) {
            // This guard follows the standard pattern: components are released only on an explicit
            // Dispose, not during finalization.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            // The base form is disposed in every case, including finalization.
            base.Dispose(disposing);
        }

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle mainAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle lapAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle lapDefaultStyle = new DataGridViewCellStyle();
            this.button1 = new Button();
            this.dataGridViewMain = new DataGridView();
            this.dataGridViewLap = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            ((ISupportInitialize)(this.dataGridViewLap)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(253, 245);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 25);
            this.button1.TabIndex = 2;
            this.button1.TabStop = false;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.AllowUserToAddRows = false;
            this.dataGridViewMain.AllowUserToDeleteRows = false;
            this.dataGridViewMain.AllowUserToResizeRows = false;
            mainAlternatingStyle.BackColor = Color.Gainsboro;
            this.dataGridViewMain.AlternatingRowsDefaultCellStyle = mainAlternatingStyle;
            this.dataGridViewMain.BackgroundColor = SystemColors.Window;
            this.dataGridViewMain.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridViewMain.ColumnHeadersHeight = 24;
            this.dataGridViewMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewMain.Columns.AddRange(new DataGridViewColumn[] {
                this.Column1,
                this.Column2,
                this.Column3,
                this.Column4,
                this.Column5});
            this.dataGridViewMain.Location = new Point(12, 12);
            this.dataGridViewMain.MultiSelect = false;
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.ReadOnly = true;
            this.dataGridViewMain.RowHeadersVisible = false;
            this.dataGridViewMain.RowTemplate.DefaultCellStyle.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.dataGridViewMain.RowTemplate.Height = 21;
            this.dataGridViewMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMain.Size = new Size(404, 214);
            this.dataGridViewMain.TabIndex = 1;
            this.dataGridViewMain.TabStop = false;
            this.dataGridViewMain.SelectionChanged += new EventHandler(this.OnSelectionChangedDataGridViewMain);
            // 
            // dataGridViewLap
            // 
            this.dataGridViewLap.AllowUserToAddRows = false;
            this.dataGridViewLap.AllowUserToDeleteRows = false;
            this.dataGridViewLap.AllowUserToResizeRows = false;
            lapAlternatingStyle.BackColor = Color.Gainsboro;
            this.dataGridViewLap.AlternatingRowsDefaultCellStyle = lapAlternatingStyle;
            this.dataGridViewLap.BackgroundColor = SystemColors.Window;
            this.dataGridViewLap.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridViewLap.ColumnHeadersHeight = 24;
            this.dataGridViewLap.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewLap.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn1});
            lapDefaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lapDefaultStyle.BackColor = SystemColors.Window;
            lapDefaultStyle.Font = new Font("MS UI Gothic", 11F);
            lapDefaultStyle.ForeColor = SystemColors.ControlText;
            lapDefaultStyle.SelectionBackColor = SystemColors.Highlight;
            lapDefaultStyle.SelectionForeColor = SystemColors.HighlightText;
            lapDefaultStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewLap.DefaultCellStyle = lapDefaultStyle;
            this.dataGridViewLap.Location = new Point(422, 12);
            this.dataGridViewLap.MultiSelect = false;
            this.dataGridViewLap.Name = "dataGridViewLap";
            this.dataGridViewLap.ReadOnly = true;
            this.dataGridViewLap.RowHeadersVisible = false;
            this.dataGridViewLap.RowTemplate.DefaultCellStyle.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.dataGridViewLap.RowTemplate.Height = 41;
            this.dataGridViewLap.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLap.Size = new Size(153, 214);
            this.dataGridViewLap.TabIndex = 1;
            this.dataGridViewLap.TabStop = false;
            this.dataGridViewLap.ColumnDividerDoubleClick += new DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.dataGridViewLap.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = " ";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "種別";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 70;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "氏名";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 130;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "記録";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "日付";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "出力順";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Visible = false;
            // 
            // CM02600
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(588, 283);
            this.ControlBox = false;
            this.Controls.Add(this.dataGridViewLap);
            this.Controls.Add(this.dataGridViewMain);
            this.Controls.Add(this.button1);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM02600";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = " ";
            ((ISupportInitialize)(this.dataGridViewMain)).EndInit();
            ((ISupportInitialize)(this.dataGridViewLap)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
