/*
 * Read-only dialog that lists comment abbreviations next to their full text. When the page host
 * signals Entered, OnPageChanged clears dataGridViewMain and adds one row per SEL0f03 result: the
 * abbreviation goes in the first column and the text in the second. Any exception is logged as a
 * fatal trace, and the grid keeps the rows added up to that point. The form takes nothing from
 * shared data. Its only button carries DialogResult.OK and is also the AcceptButton, so a click or
 * the Enter key closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;


/**
 * ------------------------------------------------------------------------
 * ページＩＤ     ： ＣＭ０６３００
 * ページ名称     ： コメント
 * ------------------------------------------------------------------------
 */

namespace MiteVio.DRADEBEX.CM06300  {
    /// <summary>
    /// コメント一覧。出荷物に無かったため、呼び出し元（CM03900, CM06400, CM07000, CM06800 の
    /// TimeRaceCtrl）の呼び方（何も渡さず、何も受け取らない）と、状況モニタ用の問い合わせで呼び出し元の
    /// 無い SEL0f03（コメントファイル、出力順）から書いた最も簡単な形。一覧の記録欄に出るコメント略称と
    /// その名称を並べるだけで、何も書き込まない。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM06300")]
    public class CM06300 : Form, IPage {

        #region コントロール
        private IContainer components = null;
        private Button button1;
        private DataGridView dataGridViewMain;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        #endregion

        #region IPage メンバ

        /// <summary>ページID</summary>
        public string PageId {
            get { return "CM06300"; }
        }

        /// <summary>ページ名称</summary>
        public string PageName {
            get { return "コメント"; }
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
                // Clearing before the query means each entry shows a fresh list instead of adding
                // to the old one.
                if (e.OccurredEvent == PageHostEvent.Entered) {
                    // コメントファイルを出力順に表示
                    this.dataGridViewMain.Rows.Clear();
                    // Rows appear in the order the query returns them.
                    foreach (SQL_SEL0f03Unit unit in SituationMonitor.ExecuteSQL_SEL0f03()) {
                        this.dataGridViewMain.Rows.Add(unit.COMMENTRYAKU, unit.COMMENTMEI);
                    }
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
        public CM06300() {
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
            DataGridViewCellStyle mainAlternatingStyle = new DataGridViewCellStyle();
            this.button1 = new Button();
            this.dataGridViewMain = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(142, 245);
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
            mainAlternatingStyle.BackColor = Color.Gainsboro;
            this.dataGridViewMain.AlternatingRowsDefaultCellStyle = mainAlternatingStyle;
            this.dataGridViewMain.BackgroundColor = SystemColors.Window;
            this.dataGridViewMain.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridViewMain.ColumnHeadersHeight = 24;
            this.dataGridViewMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewMain.Columns.AddRange(new DataGridViewColumn[] {
                this.Column1,
                this.Column2});
            this.dataGridViewMain.Location = new Point(12, 12);
            this.dataGridViewMain.MultiSelect = false;
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.ReadOnly = true;
            this.dataGridViewMain.RowHeadersVisible = false;
            this.dataGridViewMain.RowTemplate.Height = 21;
            this.dataGridViewMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMain.Size = new Size(340, 214);
            this.dataGridViewMain.TabIndex = 1;
            this.dataGridViewMain.TabStop = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "略称";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "コメント";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 237;
            // 
            // CM06300
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(364, 283);
            this.ControlBox = false;
            this.Controls.Add(this.dataGridViewMain);
            this.Controls.Add(this.button1);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM06300";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "コメント";
            ((ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
