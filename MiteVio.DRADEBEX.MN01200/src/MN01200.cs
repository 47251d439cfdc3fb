/*
 * Runs an independent host page with three grids: a read-only list whose current-cell changes go
 * to kDGV_Ch, a grid of frozen rank, number, name, affiliation and total columns plus a scrolling
 * comment column, and a checkbox list. The host drives it through OnPageChanged. On Selected it
 * binds the page to one relative page id, refreshes the competition number, loads the grids,
 * reloads the comment master list, builds m_rckRekidaiCheckerObj once and starts polling. On
 * Deselected it unbinds, stops polling and empties all three grids. OnHostFunctionCalled routes
 * host function ids to registration, Excel, preview and refresh handlers, and a bare Enter key is
 * swallowed page-wide.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.UtilityEfml;
using prFlgItem = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.prFlgItem;

namespace MiteVio.DRADEBEX.MN01200
{
    /// <summary>
    /// 混成集計一覧画面
    /// </summary>
    [PageLinkage(new string[] {"CM02400","CM02500", "CM02600"})]
    [PageDefinition(PageType.Independent,
                    "MN01200")]
    public partial class MN01200 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// ヘッダ出力に使用するkonsei.ini情報
        /// </summary>
        private const string CS_KONSEI_INI_SECTION_NAME = "CSV";
        private const string CS_KONSEI_INI_KEY_NAME_OUTPUT_DIR = "OutputDirCSV";

        /// <summary>
        /// 出力csvヘッダ情報列名
        /// </summary>
        private const string CS_KONSEI_CSV_HEADER_COL_NAME1 = "ヘッダー情報１";
        private const string CS_KONSEI_CSV_HEADER_COL_NAME2 = "ヘッダー情報２";

        /// <summary>
        /// 出力csv明細
        /// </summary>
        private const string CS_KONSEI_CSV_MEISAI_SECTION_NAME = "[CombinedEvents]";
        // This text is also the header of the rank grid column, so changing it changes both the
        // grid and the output header.
        private const string CS_KONSEI_CSV_MEISAI_HEADER_COL_NAME1 = "順位";
        private const string CS_KONSEI_CSV_MEISAI_HEADER_COL_NAME2 = "競技者ＮＯ";
        private const string CS_KONSEI_CSV_MEISAI_HEADER_COL_NAME3 = "競技者名";
        private const string CS_KONSEI_CSV_MEISAI_HEADER_COL_NAME4 = "得点";

        private const string CS_COMMENTRYAKU_PB = "PB";
        private const string CS_COMMENTRYAKU_SB = "SB";

        private const string CS_SPLITTER_COMMA = ",";

        // Null or empty means the page is unbound. Selected sets it and Deselected resets it to
        // empty; while it is set, OnPageChanged ignores events whose RelativePageId differs.
        private string m_relativePageId;                            // ページコントロールID

        private int m_intTaikaiNo;                                  // 大会番号(現在の大会番号を保持) 

        // The timer runs only while the page is selected. It is started on Selected and stopped on
        // Deselected.
        private Timer m_pollingTimer;                               // ポーリング用タイマ
        private System.ComponentModel.IContainer components;
        // Read-only, single full-row selection, with a hidden third column; moving the current
        // cell raises kDGV_Ch.
        private DataGridView kDGV;
        // Rows are read-only through RowTemplate and selection is per cell. Double-clicking a cell
        // and changing or double-clicking a column divider each reach their own handler.
        private DataGridView rDGV;
        private Button buttonSyukei;
        private Label lblTitleShumokumei;
        private Button buttonComment;
        private Button buttonJyuni;
        private Button buttonRekidai;                               // 歴代記録ボタン

        private string m_CommentStr;                                // 競技者コメント

        private string m_CommentNM;                                 // NM表示文字列
        private string m_CommentDNF;                                // DNF表示文字列
        private string m_CommentDSQ;                                // DSQ表示文字列

        private int m_CommentCodeNM;                                // NMスコア
        private int m_CommentCodeDNF;                               // DNFスコア
        private int m_CommentCodeDSQ;                               // DSQスコア

        private SQL_SEL1206 m_SEL1206Data;                          // 混成種目情報(コメント、順位編集で使用)

        /// <summary>
        /// 歴代記録情報
        /// </summary>
        private List<SQL_SELb719Unit> m_RekidaiList;
        /// <summary>
        /// 歴代記録作成に必要なコメントマスタ情報
        /// </summary>
        private List<SQL_SEL0643Unit> m_RekidaiKirokuCommentMasterList;
        /// <summary>
        /// 得点集計方法
        /// </summary>
        private bool m_blnIsUsePBSB = false; // PB使用者かの判定

        /// <summary>
        /// 参加競技大会情報
        /// </summary>
        private List<SQL_SELb722Unit> m_SankaKyogugiExteInf = new List<SQL_SELb722Unit>();

        /// <summary>
        /// 得点フラグ
        /// </summary>
        private TOKUTENFLGTYPE m_TFLG; // 得点フラグ

        /// <summary>
        /// 種目名クリック優してあるか履歴
        /// </summary>
        private Hashtable m_htbSyumoku;

        // Checked cells hold the bool true (TrueValue), the only value Mono draws ticked; code
        // reading the state compares by value. Unset cells display unchecked (NullValue = false).
        private DataGridViewCheckBoxColumn VALUE;
        private DataGridViewTextBoxColumn NAME;
        // Hidden, so each checkbox row can carry a value the user never sees.
        private DataGridViewTextBoxColumn S_SYUMOKUNO;

        private DataGridViewTextBoxColumn kyogi_name;
        private DataGridViewTextBoxColumn status;
        // Hidden column, so the list shows only the name and status.
        private DataGridViewTextBoxColumn kyogino;
        private string m_strTaikaiMei;
        // Checkbox list with hidden headers and no cell borders. Only the first two columns show,
        // 20 and 275 pixels wide inside a 297-pixel grid.
        private DataGridView kCLB;
        // Unlike the other buttons, TabStop keeps its default, so this one can take focus by Tab.
        private Button buttonScoreEdit;
        // DropDownList, so only the two listed units can be chosen; OnPageChanged resets it to the
        // first item on every Selected.
        private ComboBox cbxKirokuPrintTani;
        private Label label1;
        // Hidden, but frozen like the columns after it, so it stays in the frozen block ahead of
        // the visible ones.
        private DataGridViewTextBoxColumn kyogisyano;
        private DataGridViewTextBoxColumn jyuni;
        private DataGridViewTextBoxColumn resultn;
        private DataGridViewTextBoxColumn r_kana;
        private DataGridViewTextBoxColumn syozoku_syozokuti;
        private DataGridViewTextBoxColumn Tokuten;
        // The only unfrozen rDGV column, so it is the one that scrolls sideways while rank,
        // number, name, affiliation and total stay fixed.
        private DataGridViewTextBoxColumn comment;

        // Built lazily on the first Selected and kept for the life of the page, so its ini values
        // are read only once.
        private RekidaiChecker m_rckRekidaiCheckerObj;                         // 歴代記録チェック

        #region 総合順位の順ソート用デリゲート

        // These comparisons are static, so every instance of this page shares them.
        private static Comparison<CM02600DataUnit> m_SowaJyuni1;

        private static Comparison<CM02600DataUnit> m_SowaJyuni2;

        private static Comparison<CM02600DataUnit> m_SowaJyuni3;
        #endregion

        /// <summary>
        /// ソート用
        /// </summary>
        private static Comparison<KyogisyaItem> m_ScoreSort;

        #region UserControl実装

        /// <summary>
        /// ユーザーが使用しているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // Owned components are released only on managed disposal and only when the container
            // exists.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs in both cases, so the control's own resources are released even when disposing
            // is false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。

        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.kDGV = new DataGridView();
            this.kyogi_name = new DataGridViewTextBoxColumn();
            this.status = new DataGridViewTextBoxColumn();
            this.kyogino = new DataGridViewTextBoxColumn();
            this.rDGV = new DataGridView();
            this.buttonSyukei = new Button();
            this.lblTitleShumokumei = new Label();
            this.buttonComment = new Button();
            this.buttonJyuni = new Button();
            this.buttonRekidai = new Button();
            this.buttonScoreEdit = new Button();
            this.kCLB = new DataGridView();
            this.VALUE = new DataGridViewCheckBoxColumn();
            this.NAME = new DataGridViewTextBoxColumn();
            this.S_SYUMOKUNO = new DataGridViewTextBoxColumn();
            this.cbxKirokuPrintTani = new ComboBox();
            this.label1 = new Label();
            this.kyogisyano = new DataGridViewTextBoxColumn();
            this.jyuni = new DataGridViewTextBoxColumn();
            this.resultn = new DataGridViewTextBoxColumn();
            this.r_kana = new DataGridViewTextBoxColumn();
            this.syozoku_syozokuti = new DataGridViewTextBoxColumn();
            this.Tokuten = new DataGridViewTextBoxColumn();
            this.comment = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kCLB)).BeginInit();
            this.SuspendLayout();
            // 
            // kDGV
            // 
            this.kDGV.AllowUserToAddRows = false;
            this.kDGV.AllowUserToDeleteRows = false;
            this.kDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Gainsboro;
            this.kDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.kDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kDGV.BorderStyle = BorderStyle.Fixed3D;
            this.kDGV.ColumnHeadersHeight = 24;
            this.kDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            kDGV.Columns.AddRange(new DataGridViewColumn[] { this.kyogi_name, this.status, this.kyogino });
            this.kDGV.Location = new System.Drawing.Point(20, 53);
            this.kDGV.MultiSelect = false;
            this.kDGV.Name = "kDGV";
            this.kDGV.ReadOnly = true;
            this.kDGV.RowHeadersVisible = false;
            this.kDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kDGV.RowTemplate.Height = 21;
            this.kDGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.kDGV.Size = new System.Drawing.Size(297, 228);
            this.kDGV.TabIndex = 0;
            this.kDGV.TabStop = false;
            this.kDGV.CurrentCellChanged += new System.EventHandler(this.kDGV_Ch);

            this.kyogi_name.HeaderText = "競技名";
            this.kyogi_name.Name = "kyogi_name";
            this.kyogi_name.ReadOnly = true;
            this.kyogi_name.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.kyogi_name.Width = 190;

            this.status.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.status.HeaderText = "ｽﾃｰﾀｽ";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = DataGridViewColumnSortMode.NotSortable;

            this.kyogino.HeaderText = "競技Ｎｏ";
            this.kyogino.Name = "kyogino";
            this.kyogino.ReadOnly = true;
            this.kyogino.Visible = false;
            // 
            // rDGV
            // 
            this.rDGV.AllowUserToAddRows = false;
            this.rDGV.AllowUserToDeleteRows = false;
            this.rDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Gainsboro;
            this.rDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.rDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.rDGV.BorderStyle = BorderStyle.Fixed3D;
            this.rDGV.ColumnHeadersHeight = 41;
            this.rDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            rDGV.Columns.AddRange(new DataGridViewColumn[] { this.kyogisyano, this.jyuni, this.resultn, this.r_kana, this.syozoku_syozokuti, this.Tokuten, this.comment });
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.rDGV.DefaultCellStyle = dataGridViewCellStyle10;
            this.rDGV.Location = new System.Drawing.Point(333, 53);
            this.rDGV.MultiSelect = false;
            this.rDGV.Name = "rDGV";
            this.rDGV.RowHeadersVisible = false;
            this.rDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rDGV.RowTemplate.Height = 41;
            this.rDGV.RowTemplate.ReadOnly = true;
            this.rDGV.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.rDGV.Size = new System.Drawing.Size(663, 581);
            this.rDGV.TabIndex = 2;
            this.rDGV.TabStop = false;
            this.rDGV.CellDoubleClick += new DataGridViewCellEventHandler(this.rDGV_CellDoubleClick);
            this.rDGV.ColumnDividerDoubleClick += new DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.rDGV.CurrentCellChanged += new System.EventHandler(this.rDGV_Ch);
            this.rDGV.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // buttonSyukei
            // 
            this.buttonSyukei.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonSyukei.Location = new System.Drawing.Point(128, 563);
            this.buttonSyukei.Name = "buttonSyukei";
            this.buttonSyukei.Size = new System.Drawing.Size(80, 30);
            this.buttonSyukei.TabIndex = 8;
            this.buttonSyukei.TabStop = false;
            this.buttonSyukei.Text = "集計";
            this.buttonSyukei.UseVisualStyleBackColor = true;
            this.buttonSyukei.Click += new System.EventHandler(this.OnClickButtonSyukei);
            // 
            // lblTitleShumokumei
            // 
            this.lblTitleShumokumei.AutoSize = true;
            this.lblTitleShumokumei.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.lblTitleShumokumei.Location = new System.Drawing.Point(17, 300);
            this.lblTitleShumokumei.Name = "lblTitleShumokumei";
            this.lblTitleShumokumei.Size = new System.Drawing.Size(49, 14);
            this.lblTitleShumokumei.TabIndex = 10;
            this.lblTitleShumokumei.Text = "種目名";
            // 
            // buttonComment
            // 
            this.buttonComment.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonComment.Location = new System.Drawing.Point(647, 13);
            this.buttonComment.Name = "buttonComment";
            this.buttonComment.Size = new System.Drawing.Size(89, 25);
            this.buttonComment.TabIndex = 11;
            this.buttonComment.TabStop = false;
            this.buttonComment.Text = "コメント入力";
            this.buttonComment.UseVisualStyleBackColor = true;
            this.buttonComment.Click += new System.EventHandler(this.OnClickButtonComment);
            // 
            // buttonJyuni
            // 
            this.buttonJyuni.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonJyuni.Location = new System.Drawing.Point(744, 13);
            this.buttonJyuni.Name = "buttonJyuni";
            this.buttonJyuni.Size = new System.Drawing.Size(80, 25);
            this.buttonJyuni.TabIndex = 12;
            this.buttonJyuni.TabStop = false;
            this.buttonJyuni.Text = "順位編集";
            this.buttonJyuni.UseVisualStyleBackColor = true;
            this.buttonJyuni.Click += new System.EventHandler(this.OnClickButtonEditJyuni);
            // 
            // buttonRekidai
            // 
            this.buttonRekidai.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonRekidai.Location = new System.Drawing.Point(916, 13);
            this.buttonRekidai.Name = "buttonRekidai";
            this.buttonRekidai.Size = new System.Drawing.Size(80, 25);
            this.buttonRekidai.TabIndex = 13;
            this.buttonRekidai.TabStop = false;
            this.buttonRekidai.Text = "歴代記録";
            this.buttonRekidai.UseVisualStyleBackColor = true;
            this.buttonRekidai.Click += new System.EventHandler(this.OnClickButtonRekidai);
            // 
            // buttonScoreEdit
            // 
            this.buttonScoreEdit.Location = new System.Drawing.Point(832, 13);
            this.buttonScoreEdit.Name = "buttonScoreEdit";
            this.buttonScoreEdit.Size = new System.Drawing.Size(76, 25);
            this.buttonScoreEdit.TabIndex = 24;
            this.buttonScoreEdit.Text = "得点編集";
            this.buttonScoreEdit.UseVisualStyleBackColor = true;
            this.buttonScoreEdit.Click += new System.EventHandler(this.buttonScoreEdit_Click);
            // 
            // kCLB
            // 
            this.kCLB.AllowUserToAddRows = false;
            this.kCLB.AllowUserToDeleteRows = false;
            this.kCLB.AllowUserToResizeColumns = false;
            this.kCLB.AllowUserToResizeRows = false;
            this.kCLB.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kCLB.BorderStyle = BorderStyle.Fixed3D;
            this.kCLB.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.kCLB.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kCLB.ColumnHeadersVisible = false;
            kCLB.Columns.AddRange(new DataGridViewColumn[] { this.VALUE, this.NAME, this.S_SYUMOKUNO });
            this.kCLB.Location = new System.Drawing.Point(20, 322);
            this.kCLB.MultiSelect = false;
            this.kCLB.Name = "kCLB";
            this.kCLB.RowHeadersVisible = false;
            this.kCLB.RowTemplate.Height = 21;
            this.kCLB.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.kCLB.Size = new System.Drawing.Size(297, 230);
            this.kCLB.TabIndex = 25;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = false;
            dataGridViewCellStyle6.SelectionForeColor = Color.White;
            this.VALUE.DefaultCellStyle = dataGridViewCellStyle6;
            this.VALUE.HeaderText = "";
            this.VALUE.Name = "VALUE";
            this.VALUE.TrueValue = true;
            this.VALUE.Width = 20;

            this.NAME.HeaderText = "";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            this.NAME.Resizable = DataGridViewTriState.False;
            this.NAME.Width = 275;

            this.S_SYUMOKUNO.HeaderText = "種目NO";
            this.S_SYUMOKUNO.Name = "S_SYUMOKUNO";
            this.S_SYUMOKUNO.Visible = false;
            // 
            // cbxKirokuPrintTani
            // 
            this.cbxKirokuPrintTani.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxKirokuPrintTani.FormattingEnabled = true;
            this.cbxKirokuPrintTani.Items.AddRange(new object[] {
            "1/100",
            "1/1000"});
            this.cbxKirokuPrintTani.Location = new System.Drawing.Point(240, 611);
            this.cbxKirokuPrintTani.Name = "cbxKirokuPrintTani";
            this.cbxKirokuPrintTani.Size = new System.Drawing.Size(80, 23);
            this.cbxKirokuPrintTani.TabIndex = 44;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 615);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(218, 15);
            this.label1.TabIndex = 45;
            this.label1.Text = "Excel出力 トラック種目の記録単位";
            // 
            // kyogisyano
            // 
            this.kyogisyano.Frozen = true;
            this.kyogisyano.HeaderText = "競技者Ｎｏ";
            this.kyogisyano.Name = "kyogisyano";
            this.kyogisyano.Visible = false;
            // 
            // jyuni
            // 
            this.jyuni.Frozen = true;
            this.jyuni.HeaderText = CS_KONSEI_CSV_MEISAI_HEADER_COL_NAME1;
            this.jyuni.Name = "jyuni";
            this.jyuni.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.jyuni.Width = 54;
            // 
            // resultn
            // 
            this.resultn.Frozen = true;
            this.resultn.HeaderText = "ﾅﾝﾊﾞｰ";
            this.resultn.Name = "resultn";
            this.resultn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.resultn.Width = 50;
            // 
            // r_kana
            // 
            this.r_kana.Frozen = true;
            this.r_kana.HeaderText = "ｶﾅ\n競技者名";
            this.r_kana.Name = "r_kana";
            this.r_kana.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // syozoku_syozokuti
            // 
            this.syozoku_syozokuti.Frozen = true;
            this.syozoku_syozokuti.HeaderText = "所属\n所属地";
            this.syozoku_syozokuti.Name = "syozoku_syozokuti";
            this.syozoku_syozokuti.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.syozoku_syozokuti.Width = 120;
            // 
            // Tokuten
            // 
            this.Tokuten.Frozen = true;
            this.Tokuten.HeaderText = "総合";
            this.Tokuten.Name = "Tokuten";
            this.Tokuten.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Tokuten.Width = 80;
            // 
            // comment
            // 
            this.comment.HeaderText = "ｺﾒﾝﾄ";
            this.comment.Name = "comment";
            this.comment.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.comment.Width = 110;
            // 
            // MN01200
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbxKirokuPrintTani);
            this.Controls.Add(kCLB);
            this.Controls.Add(this.buttonScoreEdit);
            this.Controls.Add(this.buttonRekidai);
            this.Controls.Add(this.buttonJyuni);
            this.Controls.Add(this.buttonComment);
            this.Controls.Add(this.lblTitleShumokumei);
            this.Controls.Add(this.buttonSyukei);
            this.Controls.Add(this.rDGV);
            this.Controls.Add(this.kDGV);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "MN01200";
            this.Size = new System.Drawing.Size(1018, 650);
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kCLB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region IPage メンバ

        /// <summary>
        /// ページIDを取得します。
        /// </summary>
        public string PageId { get { return "MN01200"; } }

        /// <summary>
        /// UI上に表示したページ名を取得します。
        /// </summary>
        public string PageName { get { return "混成集計一覧画面"; } }

        /// <summary>
        /// ページコントロールを取得します。
        /// </summary>
        public Control Control { get { return this; } }

        /// <summary>
        /// ページファンクション情報を取得します。
        /// </summary>
        public PageHostFunctionHolder HostFunctions { get { return this.hostFunctions; } }

        /// <summary>
        /// ページのファンクションが呼ばれたときのイベントハンドラ
        /// </summary>
        /// <param name="e">ファンクション情報を含んだイベント引数</param>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // Function ids are compared exactly and case-sensitively. An id matching none of the
            // four is ignored.
            if (e.CalledFunction.Id.Equals("NEW"))
            {
                // NEW takes no arguments from the event; the handler works from the page's own
                // state.
                OnClickButtonRegist();
            }
            else if (e.CalledFunction.Id.Equals("EXCEL"))
            {
                // EXCEL and PRINT share ExecutePrintMain and differ only in the flag, so output
                // changes made there affect both.
                ExecutePrintMain(prFlgItem.AS_EXCEL);
            }
            else if (e.CalledFunction.Id.Equals("PRINT"))
            {
                ExecutePrintMain(prFlgItem.AS_PREVIEW);
            }
            else if (e.CalledFunction.Id.Equals("REFRESH"))
            {
                // REFRESH goes to the clear handler, not to the Syukei button's click handler.
                OnClickButtonSyukeiClear();
            }
        }

        /// <summary>
        /// ページが変更されたときのイベントハンドラ
        /// </summary>
        /// <param name="e">ページ情報を含んだイベント引数</param>
        public void OnPageChanged(PageChangedEventArgs e) {
            // One try covers both branches, so an exception in either is caught by the handler
            // below.
            try {
				// Events for another relative page are ignored while this page is bound to one. An
				// empty id means the page is unbound, so the next event is taken.
				if (false == string.IsNullOrEmpty(this.m_relativePageId) && false == e.RelativePageId.Equals(this.m_relativePageId)) {
					// Leaves before the Selected or Deselected branch, so the timer and grids stay
					// as they were.
					return;
				}
				// 活性化状態で画面遷移してきた場合
				if (e.OccurredEvent == PageHostEvent.Selected) {
					// Binding the page here makes later events from other relative pages return
					// early until Deselected clears it.
					this.m_relativePageId = e.RelativePageId;
                    // 大会情報の初期表示
                    if (CompetitionBundler.Current.IsValid)
                    {
                        // When no valid competition is current, the number from the previous
                        // selection is kept. Before any valid selection it stays 0.
                        this.m_intTaikaiNo = CompetitionBundler.Current.Number;
                    }
					// Called after m_intTaikaiNo is updated, so any read of it here sees this
					// selection's number. The unit reset on the next step overrides any choice
					// made in here.
					this.MN01200_Load();

					// リザルト印刷時記録単位デフォルトは1/100
					cbxKirokuPrintTani.SelectedIndex = 0;

                    // 歴代記録コメントマスタの情報取得
                    if (this.m_RekidaiKirokuCommentMasterList == null)
                    {
                        // First selection only; later selections reuse this list.
                        this.m_RekidaiKirokuCommentMasterList = new List<SQL_SEL0643Unit>();
                    }
                    else
                    {
                        // The list is reused across selections and cleared first, so reselecting
                        // the page does not duplicate the master entries.
                        this.m_RekidaiKirokuCommentMasterList.Clear();
                    }
                    // The master query runs on every Selected, so the list reflects the database
                    // at each visit.
                    SQL_SEL0643 sel0643Result = ResultRegistration.ExecuteSQL_SEL0643();
                    // Each returned unit is appended in query order; an empty result leaves the
                    // list empty.
                    foreach (SQL_SEL0643Unit sql_sel0643 in sel0643Result)
                    {
                        this.m_RekidaiKirokuCommentMasterList.Add(sql_sel0643);
                    }

                    // 歴代記録チェックオブジェクトを生成
                    if (m_rckRekidaiCheckerObj == null)
                    {
                        // The checker is built and its ini read only on the first selection. Later
                        // selections reuse the values read then.
                        m_rckRekidaiCheckerObj = new RekidaiChecker();
                        m_rckRekidaiCheckerObj.ReadIni();
                    }
					// ポーリング開始
					this.m_pollingTimer.Start();
                    // 上部ファンクションボタンの制御
                    SetTopButtonOnOff();
				} else if (e.OccurredEvent == PageHostEvent.Deselected) {
					// 活性化状態から離れる際
					this.m_relativePageId = string.Empty;
					// ポーリング停止
					this.m_pollingTimer.Stop();
                    // グリッドをクリア
					this.rDGV.Rows.Clear();
                    // All three grids are emptied on leaving. The next Selected event repopulates
                    // them through MN01200_Load.
                    this.kCLB.Rows.Clear();
                    this.kDGV.Rows.Clear();
				}
            } catch (Exception ex) {
                // Exceptions are logged and not rethrown. A failure partway through skips the
                // remaining steps for this event, such as starting the timer.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Enterキーコードを無効にしておく。
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData includes modifier bits, so only a bare Enter matches. Shift+Enter or
            // Ctrl+Enter still reaches the base handler.
            if (keyData == Keys.Return)
            {
                // Returning true marks the key as handled, so Enter never reaches the grids or
                // buttons on this page.
                return true;
            }

            // Any other key, including Enter with modifiers, gets the normal shortcut and mnemonic
            // handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
