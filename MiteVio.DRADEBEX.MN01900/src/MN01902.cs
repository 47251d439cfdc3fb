/*
 * Lists the weather and condition records of the current competition in a read-only grid.
 * InitializeData first reads the competition number from CompetitionBundler into _taikaino, and
 * then SetConditionGrid queries the rows for that number and rebuilds the grid. After the reload,
 * SetConditionGrid reselects the row that was current before and shows or hides the pressure
 * column according to the print settings. Double-clicking a data row asks the enclosing MN01900 to
 * show a preview, and key presses in the grid are forwarded through FunctionKeyDownEvent. The file
 * also declares a small struct that pairs a name with a Color.
 */
#region 使用する名前空間
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
#endregion

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// 条件表示コントロール
    /// </summary>
    [PageLinkageAttribute(new string[] { "MN01902" })]
    public class MN01902 : UserControl
    {
         #region 宣言部
        /// <summary> 大会No </summary>
        private int _taikaino;

        private System.ComponentModel.IContainer components = null;
        // Public, so code outside this control can reach the grid directly.
        public System.Windows.Forms.DataGridView ConditionDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hiduke;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jikoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tenki;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Situdo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fusoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fuko;
        private System.Windows.Forms.DataGridViewTextBoxColumn Wbgt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kiatu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Basyo;
        // The ID and taikaino columns are hidden and carry each row's record key and competition
        // number without showing them.
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn taikaino;
    
       #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MN01902()
        {
            // Only builds the empty grid; no rows appear until InitializeData is called.
            InitializeComponent();
        }
        #endregion

        #region コンポーネント デザイナで生成されたコード
        // Adds twelve columns in the same order as the object array in SetConditionGrid, so
        // reordering columns here requires reordering that array too.
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ConditionDGV = new System.Windows.Forms.DataGridView();
            this.Hiduke = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jikoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tenki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Situdo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fusoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fuko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wbgt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kiatu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Basyo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taikaino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ConditionDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // ConditionDGV
            // 
            this.ConditionDGV.AllowUserToAddRows = false;
            this.ConditionDGV.AllowUserToDeleteRows = false;
            this.ConditionDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.ConditionDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ConditionDGV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ConditionDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ConditionDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConditionDGV.ColumnHeadersHeight = 40;
            this.ConditionDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ConditionDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Hiduke,
            this.Jikoku,
            this.Tenki,
            this.Kion,
            this.Situdo,
            this.Fusoku,
            this.Fuko,
            this.Wbgt,
            this.Kiatu,
            this.Basyo,
            this.ID,
            this.taikaino});
            this.ConditionDGV.Location = new System.Drawing.Point(5, 15);
            this.ConditionDGV.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ConditionDGV.MultiSelect = false;
            this.ConditionDGV.Name = "ConditionDGV";
            this.ConditionDGV.ReadOnly = true;
            this.ConditionDGV.RowHeadersVisible = false;
            this.ConditionDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ConditionDGV.RowTemplate.Height = 21;
            this.ConditionDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ConditionDGV.Size = new System.Drawing.Size(945, 587);
            this.ConditionDGV.TabIndex = 18;
            this.ConditionDGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ConditionDGV_CellDoubleClick);
            this.ConditionDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConditionDGV_KeyDown);
            // 
            // Hiduke
            // 
            this.Hiduke.FillWeight = 73.3945F;
            this.Hiduke.HeaderText = "日付";
            this.Hiduke.Name = "Hiduke";
            this.Hiduke.ReadOnly = true;
            this.Hiduke.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Jikoku
            // 
            this.Jikoku.FillWeight = 55.03152F;
            this.Jikoku.HeaderText = "時刻";
            this.Jikoku.Name = "Jikoku";
            this.Jikoku.ReadOnly = true;
            this.Jikoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Jikoku.Width = 60;
            // 
            // Tenki
            // 
            this.Tenki.FillWeight = 93.56713F;
            this.Tenki.HeaderText = "天気";
            this.Tenki.Name = "Tenki";
            this.Tenki.ReadOnly = true;
            this.Tenki.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tenki.Width = 90;
            // 
            // Kion
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Kion.DefaultCellStyle = dataGridViewCellStyle2;
            this.Kion.FillWeight = 64.0408F;
            this.Kion.HeaderText = "気温";
            this.Kion.Name = "Kion";
            this.Kion.ReadOnly = true;
            this.Kion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kion.Width = 70;
            // 
            // Situdo
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Situdo.DefaultCellStyle = dataGridViewCellStyle3;
            this.Situdo.FillWeight = 64.6915F;
            this.Situdo.HeaderText = "湿度";
            this.Situdo.Name = "Situdo";
            this.Situdo.ReadOnly = true;
            this.Situdo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Situdo.Width = 70;
            // 
            // Fusoku
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Fusoku.DefaultCellStyle = dataGridViewCellStyle4;
            this.Fusoku.FillWeight = 65.29575F;
            this.Fusoku.HeaderText = "風速";
            this.Fusoku.Name = "Fusoku";
            this.Fusoku.ReadOnly = true;
            this.Fusoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Fusoku.Width = 70;
            // 
            // Fuko
            // 
            this.Fuko.FillWeight = 56.44876F;
            this.Fuko.HeaderText = "風向";
            this.Fuko.Name = "Fuko";
            this.Fuko.ReadOnly = true;
            this.Fuko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Fuko.Width = 65;
            // 
            // Wbgt
            // 
            this.Wbgt.HeaderText = "暑さ指数(WBGT)";
            this.Wbgt.Name = "Wbgt";
            this.Wbgt.ReadOnly = true;
            this.Wbgt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Wbgt.Width = 70;
            // 
            // Kiatu
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Kiatu.DefaultCellStyle = dataGridViewCellStyle5;
            this.Kiatu.FillWeight = 57.47084F;
            this.Kiatu.HeaderText = "気圧";
            this.Kiatu.Name = "Kiatu";
            this.Kiatu.ReadOnly = true;
            this.Kiatu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kiatu.Width = 70;
            // 
            // Basyo
            // 
            this.Basyo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Basyo.FillWeight = 370.0593F;
            this.Basyo.HeaderText = "場所";
            this.Basyo.Name = "Basyo";
            this.Basyo.ReadOnly = true;
            this.Basyo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // taikaino
            // 
            this.taikaino.HeaderText = "大会Ｎｏ";
            this.taikaino.Name = "taikaino";
            this.taikaino.ReadOnly = true;
            this.taikaino.Visible = false;
            // 
            // MN01902
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ConditionDGV);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "MN01902";
            this.Size = new System.Drawing.Size(970, 606);
            ((System.ComponentModel.ISupportInitialize)(this.ConditionDGV)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// FunctionKeyDownイベントを宣言する
        /// </summary>
        public event MN01902FunctionKeyDownEventHandleer FunctionKeyDownEvent;

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">Dispose引数</param>
        protected override void Dispose(bool disposing)
        {
            // Runs only when disposing is true, that is, when called from Dispose() rather than
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void InitializeData()
        {
            // The order matters: the competition number must be set before the grid query, or the
            // query uses a stale or zero _taikaino.
            try
            {
                // 開催情報を取得する
                GetPrimaryGearsCompetitionInfo();

                // 一覧表示
                SetConditionGrid();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so a failed load can leave the grid
                // cleared or partly filled with no signal to the caller.
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// CellDoubleClickイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントの引数</param>
        private void ConditionDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header does not open the
            // preview.
            if (e.RowIndex >= 0)
            {
                (this.Parent.Parent.Parent as MN01900).OnShowPreview();
            }
        }

        /// <summary>
        /// DataGridKeyDownイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントの引数</param>
        private void ConditionDGV_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press is forwarded with the grid as sender, so the subscriber decides
            // which keys to act on.
            FunctionKeyDownEvent(sender, e);
        }
        #endregion

        #region メソッド

        #region 画面制御メソッド

        #region 一覧表示
        /// <summary>
        /// 一覧表示
        /// </summary>
        /// <remarks>
        /// 引数・戻り値
        /// なし
        /// </remarks>
        private void SetConditionGrid()
        {
            // Remembers the current row before the grid is cleared so the same position can be
            // selected again after reloading; -1 means no row was current (an empty grid, or rows
            // loaded while the grid was hidden, which under Mono leaves no current row).
            int index = -1;
            if (ConditionDGV.CurrentRow != null)
            {
                // Indexの取得
                index = ConditionDGV.CurrentRow.Index;
            }

            //検索条件（大会情報）
            SQL_SEL1108Parameters parameters = new SQL_SEL1108Parameters();
            // Holds whatever GetPrimaryGearsCompetitionInfo last stored, which is 0 if no valid
            // competition has been seen yet.
            parameters.TAIKAINO = _taikaino;

            //天気データを取得する
            SQL_SEL1108 condition = Display.ExecuteSQL_SEL1108(parameters);
            
            // The grid is rebuilt from scratch on each call, so rows removed from the source
            // disappear here too.
            ConditionDGV.Rows.Clear();
            foreach (SQL_SEL1108Unit row in condition)
            {
                // Values must stay in column order: date, time, weather, temperature, humidity,
                // wind speed, wind direction, WBGT, pressure, place, ID, competition number.
                ConditionDGV.Rows.Add( new object[] { row.HIDUKE,
                                                      row.JIKOKU,
                                                      row.TENKI,
                                                      row.KION,
                                                      row.SITUDO,
                                                      row.FUSOKU,
                                                      row.FUKO,
                                                      row.WBGT,
                                                      row.KIATU,
                                                      row.BASYO,
                                                      row.ID,
                                                      row.TAIKAINO});
            }

            // The row is restored only if it still exists; for example, if row 5 was current and
            // the reload returns 3 rows, nothing is selected.
            if (index != -1 && index < ConditionDGV.RowCount)
            {
                //フォーカスをセットする
                ConditionDGV.Focus();
                ConditionDGV.CurrentCell = ConditionDGV.Rows[index].Cells[0];
            }
            
#region 天気一覧の列表示を項目設定より判断する
           // Shown first so that a column hidden by an earlier call becomes visible again once the
           // setting allows it.
           ConditionDGV.Columns["Kiatu"].Visible = true;
            int p_intKIATUK;      //環境天気気圧決定 0:非表示 1:表示
             // A value of 0 or less hides the column, and 1 shows it. A non-numeric value throws
             // after the rows are already loaded, and the handler in InitializeData catches that
             // exception.
             p_intKIATUK = Convert.ToInt32(PrimaryGears.PrintSettings["Print"]["Kiatu"].Value);
             if (p_intKIATUK <= 0)
             {
                 ConditionDGV.Columns["Kiatu"].Visible = false;
             }
#endregion 天気一覧の列表示を項目設定より判断する

        }
        #endregion
        #endregion

        #region データ取得
        #region 大会情報を取得する
        /// <summary>
        /// 大会情報を取得する
        /// </summary>
        /// <remarks>
        /// 引数・戻り値
        /// なし
        /// </remarks>
        private void GetPrimaryGearsCompetitionInfo()
        {
            // When the current competition is not valid, _taikaino keeps its earlier value.
            if (CompetitionBundler.Current.IsValid)
            {
                // 開催回数
                _taikaino = CompetitionBundler.Current.Number;
            }
        }
        #endregion
        #endregion

        #endregion
    }

    #region 画像の色設定
    /// <summary>
    /// 画像の色構造体
    /// </summary>
    /// <remarks>
    /// 内容
    /// 画像と数字の入れ替え時に使う
    /// </remarks>
    struct COLTOIMG
    {
        /// <summary>
        /// Pairs a name string with a Color; both fields are public and can be changed.
        /// </summary>
        public string nam;
        public Color col;
        public COLTOIMG(string s, Color c)
        {
            nam = s; col = c;
        }
    }
    #endregion
}
