/*
 * Shows all-time records for combined events in one read-only grid. On DataInitialized it reads a
 * dictionary of lists keyed by event name from the shared key "LIST", and a record class from
 * "KIROKUKUBUN". For each key it copies the list, sorts the copy by PRINTNO and adds one row per
 * entry: event name, COMMENTRYAKU, athlete name, formatted record and date. DataDisposed empties
 * the grid. The page hands nothing back; its single button closes it with OK.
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
 * ページＩＤ     ： ＣＭ０２６０１
 * ページ名称     ： 歴代記録一覧（合併競技）
 * ------------------------------------------------------------------------
 */

namespace MiteVio.DRADEBEX.CM02601  {
    /// <summary>
    /// 歴代記録一覧（合併競技）。出荷物に無かったため、呼び出し元（CM02300, CM02900, CM03000,
    /// CM03900, CM06400, AnyTimeRaceCtrl）が渡す値（LIST：競技名ごとの歴代記録一覧、KIROKUKUBUN：記録区分）
    /// から書いた最も簡単な形。CM02600 の一覧に競技名の列を足して、競技ごとに出力順で並べる。何も返さない。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM02601")]
    public class CM02601 : Form, IPage {

        #region コントロール
        /// <summary>
        /// Nothing is added to this container, so it stays null, and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private Button button1;
        private DataGridView dataGridViewMain;
        private DataGridViewTextBoxColumn Column0;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        #endregion

        #region IPage メンバ

        /// <summary>ページID</summary>
        public string PageId {
            get { return "CM02601"; }
        }

        /// <summary>ページ名称</summary>
        public string PageName {
            get { return "歴代記録一覧"; }
        }

        /// <summary>ページホストが配置するコントロール</summary>
        public Control Control {
            get { return this; }
        }

        /// <summary>
        /// ページイベントハンドラ
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e) {
            try {
                // The grid is filled only when the data is initialized, not each time the page is
                // entered.
                if (e.OccurredEvent == PageHostEvent.DataInitialized) {

                    // 競技名ごとの歴代記録一覧と記録区分を取得
                    Dictionary<string, List<CM02600DataUnit>> dic = e.SharedData.Volatilly["LIST"] as Dictionary<string, List<CM02600DataUnit>>;
                    // A missing KIROKUKUBUN converts to 0.
                    int kirokukubun = Convert.ToInt32(e.SharedData.Volatilly["KIROKUKUBUN"]);

                    // 競技ごとに出力順で表示
                    this.dataGridViewMain.Rows.Clear();
                    // Groups appear in the dictionary's enumeration order; only the rows inside
                    // each group are sorted. If LIST is missing or of another type, dic is null,
                    // the exception is caught and logged below, and the grid stays empty.
                    foreach (KeyValuePair<string, List<CM02600DataUnit>> pair in dic) {
                        // The list is copied so that sorting does not reorder the caller's list.
                        List<CM02600DataUnit> list = new List<CM02600DataUnit>(pair.Value);
                        // List.Sort is not stable, so entries with equal PRINTNO can appear in any
                        // order.
                        list.Sort((a, b) => a.PRINTNO.CompareTo(b.PRINTNO));
                        foreach (CM02600DataUnit unit in list) {
                            // The record text comes from EventRecord, using the record class and
                            // each unit's SOKUTEI.
                            EventRecord record = new EventRecord(unit.REKIDAIKIROKU);
                            this.dataGridViewMain.Rows.Add(pair.Key, unit.COMMENTRYAKU, unit.KYOGISYAMEI
                                , record.ToString(kirokukubun, unit.SOKUTEI), unit.DATE);
                        }
                    }

                } else if (e.OccurredEvent == PageHostEvent.DataDisposed) {
                    this.dataGridViewMain.Rows.Clear();
                }
            } catch (Exception ex) {
                // Errors are logged as FatalError and not rethrown.
                LogSender.SendTraceLog(TraceType.FatalError, ex);
            }
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM02601() {
            // The form has no control box, so OK or Enter is the way to close it, and the columns
            // are not sortable, so the grouped order stays as built.
            InitializeComponent();
        }
        #endregion

        #region フォーム構成

        /// <summary>
        /// 使用中のリソースを解放
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void InitializeComponent() {
            this.button1 = new Button();
            this.dataGridViewMain = new DataGridView();
            this.Column0 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(253, 245);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 25);
            this.button1.TabIndex = 2;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.AllowUserToAddRows = false;
            this.dataGridViewMain.AllowUserToDeleteRows = false;
            this.dataGridViewMain.AllowUserToResizeRows = false;
            this.dataGridViewMain.BackgroundColor = SystemColors.Window;
            this.dataGridViewMain.ColumnHeadersHeight = 24;
            this.dataGridViewMain.Columns.AddRange(new DataGridViewColumn[] {
                this.Column0,
                this.Column1,
                this.Column2,
                this.Column3,
                this.Column4});
            this.dataGridViewMain.Location = new Point(12, 12);
            this.dataGridViewMain.MultiSelect = false;
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.ReadOnly = true;
            this.dataGridViewMain.RowHeadersVisible = false;
            this.dataGridViewMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMain.Size = new Size(564, 214);
            this.dataGridViewMain.TabIndex = 1;
            // 
            // Column0
            // 
            this.Column0.HeaderText = "競技";
            this.Column0.Name = "Column0";
            this.Column0.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column0.Width = 130;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "種別";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 70;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "氏名";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 130;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "記録";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "日付";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // CM02601
            // 
            this.AcceptButton = this.button1;
            this.ClientSize = new Size(588, 283);
            this.ControlBox = false;
            this.Controls.Add(this.dataGridViewMain);
            this.Controls.Add(this.button1);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM02601";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = " ";
            ((ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
