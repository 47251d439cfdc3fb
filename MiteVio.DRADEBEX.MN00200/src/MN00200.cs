/*
 * Implements a hosted master-data management page that shows several master tables in tabs, each
 * in its own DataGridView, and exposes a toolbar of host functions to the hosting shell. The
 * constructor builds the controls, hides two tab pages, registers the toolbar, and enables or
 * disables the Excel entries. Host toolbar calls go through OnHostFunctionCalled to the matching
 * operation. OnPageChanged loads and sorts the grids when the page is displayed and empties them
 * when it is left, using relativePageId so that only events for the current caller are handled.
 * Switching tabs reloads only when the newly shown grid is empty, and Enter or a double-click on a
 * row opens the edit operation.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using prFlgItem = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.prFlgItem;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using MiteVio.DRADEBEX.ClientUtilities;


namespace MiteVio.DRADEBEX.MN00200
{
    #region マスター管理
    /// <summary>
    /// 【概　　　要】マスター管理
    /// 【　　　備　考】マスター管理メインフォーム
    /// </summary>
    [PageLinkage(
        "CM00300", "CM00500", "CM00600", "CM00700",
        "CM04600", "CM04700", "CM04800", "CM04900"
        , "CM08100", "CM08200")]
    [PageDefinition(PageType.Standard, "MN00200")]
    public partial class MN00200 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// マスター管理一覧画面タブインデックス定数：ラップマスター
        /// </summary>
        private const int CS_TABINDEX_LAP = 0;
        /// <summary>
        /// マスター管理一覧画面タブインデックス定数：ゲートウェイマスター
        /// </summary>
        private const int CS_TABINDEX_GATEWAY = 1;
        /// <summary>
        /// マスター管理一覧画面タブインデックス定数：区間マスター
        /// </summary>
        private const int CS_TABINDEX_SECTION = 2;
        /// <summary>
        /// マスター管理一覧画面タブインデックス定数：項目マスター
        /// </summary>
        private const int CS_TABINDEX_ITEM = 3;
        /// <summary>
        /// マスター管理一覧画面タブインデックス定数：分類マスター
        /// </summary>
        private const int CS_TABINDEX_CLASSIFICATION = 4;
        /// <summary>
        /// マスター管理一覧画面タブインデックス定数：コメントマスター
        /// </summary>
        private const int CS_TABINDEX_COMMENT = 5;
        /// <summary>
        /// マスター管理一覧画面タブインデックス定数：先行コメントマスター
        /// </summary>
        private const int CS_TABINDEX_ADVANCING_COMMENT = 6;
        /// <summary>
        /// マスター管理一覧画面タブインデックス定数：ポジション地点マスター
        /// </summary>
        private const int CS_TABINDEX_POSITIONGROUND = 7;
        /// <summary>
        /// マスター管理一覧画面タブインデックス定数：障害区分マスター
        /// </summary>
        private const int CS_TABINDEX_SYOGAIKUBUN = 8;
        /// <summary>
        /// マスター管理一覧画面タブインデックス定数：障害年齢区分マスター
        /// </summary>
        private const int CS_TABINDEX_SYOGAINENREIKUBUN = 9;

        /// <summary>
        /// Relative page ID taken from the Displaying event that last showed this page. Null or
        /// empty means no caller is bound, so OnPageChanged accepts the next event from any caller.
        /// Leaving resets it to empty.
        /// </summary>
        private string relativePageId;

        #region -- コントロール --

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// SelectedIndex is compared against the CS_TABINDEX constants. The positions of the pages
        /// left after the constructor removes tabPage8 and tabPage9 must therefore keep matching
        /// those constants, or a tab switch will check and reload the wrong grid.
        /// </summary>
        private System.Windows.Forms.TabControl masterTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView itemDataGridView;
        private System.Windows.Forms.DataGridView classificationDataGridView;
        private System.Windows.Forms.DataGridView commentDataGridView;
        private System.Windows.Forms.DataGridView positionGroundDataGridView;
        /// <summary>
        /// Detail grid for the item master. ChangeItemGridInfoColumn refreshes it whenever the item
        /// grid selection changes, and it is emptied on Leaving together with the item grid.
        /// </summary>
        private System.Windows.Forms.DataGridView itemGridInfo;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.DataGridView lapDataGridView;
        private System.Windows.Forms.DataGridView gatewayDataGridView;
        private System.Windows.Forms.DataGridView sectionDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOZOKUTI_PRINTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOZOKUTI_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOZOKUTI_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOZOKUTI_KANA;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOZOKUTI_ENG;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUBETU_PRINTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUBETU_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUBETU_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUBETU_KANA;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMMENT_PRINTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMMENT_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMMENT_GROUPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMMENT_RYAKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMMENT_UTIWAKEFLG;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMMENT_IMI;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMMENT_GROUPNO_DATA;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMMENT_UTIWAKEFLG_DATA;
        private System.Windows.Forms.DataGridViewTextBoxColumn LAP_PRINTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn LAP_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn LAP_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn LAP_KANA;
        private System.Windows.Forms.DataGridViewTextBoxColumn LAP_BIKO;
        private System.Windows.Forms.DataGridViewTextBoxColumn KUKAN_PRINTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn KUKAN_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn KUKAN_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn KUKAN_KANA;
        private System.Windows.Forms.DataGridViewTextBoxColumn KUKAN_BIKO;
        private System.Windows.Forms.DataGridViewTextBoxColumn KANMON_PRINTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn KANMON_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn KANMON_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn KANMON_KANA;
        private System.Windows.Forms.DataGridViewTextBoxColumn KANMON_BIKO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_PRINTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_KANA;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_ENG;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUMOKU_ENG_RYAKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_KIROKUKUBUN;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_SYUMOKUKUBUN;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_SEEDLANE_KUBUN;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_KONSEIFLG;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_KIROKUKUBUN_DATA;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_SYUMOKUKUBUN_DATA;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_KONSEISYUMOKUSUU;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_SEEDLANE_KUBUN_DATA;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUMOKU_BIKOU;
        private System.Windows.Forms.TabPage tabPage8;
        /// <summary>
        /// Still cleared on Leaving and sorted on Displaying even though its tab page may have been
        /// removed from masterTab. The control object itself stays valid after the page is removed.
        /// </summary>
        private System.Windows.Forms.DataGridView syogaiKbDataGridView;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.DataGridView syogaiNenreiKbDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOGAI_NENREIKB_PRINTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOGAI_NENREIKB_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOGAI_NENREIKB_KUBUNMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOGAI_NENREIKB_BIKO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOGAIKB_PRINTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOGAIKB_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOGAIKB_KUBUNMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYOGAIKB_BIKO;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.DataGridView advancingCommentDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADVANCING_PRINTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADVANCING_COMMENTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADVANCING_COMMENTRYAKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADVANCING_COMMENTIMI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADVANCING_BIKO;

        #endregion

        #region -- プロパティ --

        #region - IPage実装 -

        /// <summary>
        /// Returns the same ID as the PageDefinition attribute on the class. The host can therefore
        /// identify the page either way.
        /// </summary>
        public string PageId
        {
            get { return "MN00200"; }
        }

        public string PageName
        {
            get { return "マスター管理"; }
        }

        /// <summary>
        /// The page is its own UI, so the host gets this control to embed.
        /// </summary>
        public System.Windows.Forms.Control Control
        {
            get { return this; }
        }

        #endregion

        #region - IHostFunctionClient実装 -

        /// <summary>
        /// Exposes the holder that the constructor fills. The host reads the registered functions
        /// from it and raises Called on it.
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            get { return this.hostFunctions; }
        }

        /// <summary>
        /// Created with the field initializer, so it exists before the constructor body registers
        /// functions and looks up "EXCEL" and "PRINT" by ID.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        #endregion

        #endregion

        #region -- メソッド --

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MN00200()
        {
            // Must run first because it creates masterTab, the tab pages and the grids that every
            // following statement uses.
            this.InitializeComponent();

            // Removes the two tab pages from the tab strip only. Their grids remain in memory and
            // are still cleared and sorted by OnPageChanged.
            this.masterTab.TabPages.Remove(this.tabPage8);
            this.masterTab.TabPages.Remove(this.tabPage9);
            // ホスト機能クライアントの初期処理（メニューを作成して登録）
            HostFunctions.Register(
                new PageHostFunction("NEW", "新規", true),
                new PageHostFunction("EDIT", "修正", true),
                new PageHostFunction("DELETE", "削除", true),
                new PageHostFunction("PRINTORDERCHANGE", "出力順変更", true),
                new PageHostFunction("EXCEL", "EXCEL起動", true),
                new PageHostFunction("PRINT", "EXCEL印刷", true),
                new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.Right),
                new PageHostFunction("CSVOUT", "CSV出力", true, FunctionIconAlignment.Right),
                new PageHostFunction("CSVIN", "CSV入力", true, FunctionIconAlignment.Right));

            // 親システムから呼ばれるイベントを登録
            HostFunctions.Called += new HostFunctionEventHandler(this.OnHostFunctionCalled);
            // EXCEL出力を可能とする場合...
            if (PrimaryGears.MSExcelExists)
            {
                // Excel 情報設定
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                // Reads the print settings only when Excel is available. When it is not, the Excel
                // functions are disabled below instead.
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            // EXCEL出力を不可とする場合...
            else
            {
                // 対象メニューを使用不可にする
                this.hostFunctions["EXCEL"].Enabled = false;
                // The indexer looks functions up by the IDs registered above, so these strings
                // must match the Register call exactly.
                this.hostFunctions["PRINT"].Enabled = false;
            }
            // 不要コラム非表示
            this.positionGroundDataGridView.Columns["SYOZOKUTI_ENG"].Visible = false;
        }

        /// <summary>
        /// 【機  能  名】ホスト機能呼出イベント
        /// 【処理概要】	①適切な処理を呼び出す
        /// </summary>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // Dispatches on the function ID with a case-sensitive string comparison. An ID that
            // matches no branch does nothing. CSVIN refreshes the grids straight after importing
            // so the new data appears. RELOAD performs only that refresh, using the same -1
            // argument as every other refresh call in this class.
            if (e.CalledFunction.Id.Equals("NEW"))
            {
                // 新規
                this.ClickNewButton();
            }
            else if (e.CalledFunction.Id.Equals("EDIT"))
            {
                // 修正
                this.ClickEditButton();
            }
            else if (e.CalledFunction.Id.Equals("DELETE"))
            {
                // 削除
                this.ClickDeleteButton();
            }
            else if (e.CalledFunction.Id.Equals("PRINTORDERCHANGE"))
            {
                // 出力順変更
                this.ChangePrintOrder();
            }
            else if (e.CalledFunction.Id.Equals("EXCEL"))
            {
                // EXCEL起動
                this.ExecuteExcelPrint(prFlgItem.Excel);
            }
            else if (e.CalledFunction.Id.Equals("PRINT"))
            {
                // 印刷
                this.ExecuteExcelPrint(prFlgItem.Print);
            }
            else if (e.CalledFunction.Id.Equals("CSVIN"))
            {
                // csv入力
                this.InputCsvFile();
                // 画面グリッド更新
                this.UpdateScreenGrid(-1);
            }
            else if (e.CalledFunction.Id.Equals("CSVOUT"))
            {
                // csv出力
                this.OutputCsvFile();
            }
            // 再表示
            else if (e.CalledFunction.Id.Equals("RELOAD"))
            {
                // 画面グリッド更新
                this.UpdateScreenGrid(-1);   
               
            }
        }


        /// <summary>
        /// 【機  能  名】ページ変更・ページホストイベント通知
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            
            // Ignores events addressed to another caller while this page is bound. Example: bound
            // to "A", an event carrying "B" returns here. Once Leaving has reset the field to
            // empty, an event with any ID passes.
            if (!string.IsNullOrEmpty(this.relativePageId) && !e.RelativePageId.Equals(this.relativePageId))
            {
                return;
            }

            //ページ表示要求イベントへ
            if (e.OccurredEvent == PageHostEvent.Displaying)
            {
                // 呼出し相対IDを保持
                this.relativePageId = e.RelativePageId;
                // 画面グリッド更新
                this.UpdateScreenGrid(-1);

                // 道中成績表示有無
                if (this.IsRoadRaceTotal() == true)
                {
                    // Shows the last column of the item grid only when the RoadRace menu setting
                    // is on, and hides it otherwise. This relies on the road-race column being the
                    // last one in the grid.
                    this.itemDataGridView.Columns[this.itemDataGridView.Columns.Count - 1].Visible = true;
                }
                else
                {
                    this.itemDataGridView.Columns[this.itemDataGridView.Columns.Count - 1].Visible = false;
                }

                // Sorts every grid ascending by its first column after the refresh, so each tab
                // opens in first-column order whatever order the rows were added in.
                this.itemDataGridView.Sort(this.itemDataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                this.classificationDataGridView.Sort(this.classificationDataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                this.positionGroundDataGridView.Sort(this.positionGroundDataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                this.commentDataGridView.Sort(this.commentDataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                this.lapDataGridView.Sort(this.lapDataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                this.gatewayDataGridView.Sort(this.gatewayDataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                this.sectionDataGridView.Sort(this.sectionDataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                this.syogaiKbDataGridView.Sort(this.syogaiKbDataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                this.syogaiNenreiKbDataGridView.Sort(this.syogaiNenreiKbDataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                this.advancingCommentDataGridView.Sort(this.advancingCommentDataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            }
            //ページを非表示にする直前ページを非表示にする前のイベントへ・・・画面情報を初期化。
            else if (e.OccurredEvent == PageHostEvent.Leaving)
            {
                // 初期化
                this.masterTab.SelectedIndex = CS_TABINDEX_LAP;
                // The tab is reset to the lap master before any rows are cleared. If changing the
                // index raises OnMasterTabPageSelectedIndexChanged, the lap grid still holds its
                // rows at that moment, so no reload is triggered while the page is being left.
                // Clearing every grid afterwards makes the next Displaying, and any later tab
                // switch, see empty grids and reload.
                this.itemDataGridView.Rows.Clear();
                this.itemGridInfo.Rows.Clear();
                this.classificationDataGridView.Rows.Clear();
                this.commentDataGridView.Rows.Clear();
                this.positionGroundDataGridView.Rows.Clear();
                this.lapDataGridView.Rows.Clear();
                this.gatewayDataGridView.Rows.Clear();
                this.sectionDataGridView.Rows.Clear();
                this.syogaiKbDataGridView.Rows.Clear();
                this.syogaiNenreiKbDataGridView.Rows.Clear();
                this.advancingCommentDataGridView.Rows.Clear();
                // Unbinds the page from its caller so that the next Displaying event is accepted
                // whatever relative ID it carries.
                this.relativePageId = string.Empty;
            }
        }

        /// <summary>
        /// 【機  能  名】タブ変更
        /// </summary>
        private void OnMasterTabPageSelectedIndexChanged(object sender, EventArgs e)
        {
            // Lazy reload: for the selected tab, a refresh happens only when that tab's grid has
            // no rows, and a grid already holding rows is left untouched. Example: after Leaving
            // has cleared everything, selecting the comment tab finds zero rows and calls
            // UpdateScreenGrid(-1). An index that matches no case does nothing.
            switch (this.masterTab.SelectedIndex)
            {
                case CS_TABINDEX_ITEM:
                    // 項目マスター
                    if (this.itemDataGridView.Rows.Count <= 0)
                    {
                        this.UpdateScreenGrid(-1);
                    }
                    break;

                case CS_TABINDEX_CLASSIFICATION:
                    // 分類マスター
                    if (this.classificationDataGridView.Rows.Count <= 0)
                    {
                        this.UpdateScreenGrid(-1);
                    }
                    break;

                case CS_TABINDEX_COMMENT:
                    // コメントマスター
                    if (this.commentDataGridView.Rows.Count <= 0)
                    {
                        this.UpdateScreenGrid(-1);
                    }
                    break;
                case CS_TABINDEX_POSITIONGROUND:
                    // ポジション地点マスター
                    if (this.positionGroundDataGridView.Rows.Count <= 0)
                    {
                        UpdateScreenGrid(-1);
                    }
                    break;
                case CS_TABINDEX_LAP:
                    // ラップマスター
                    if (this.lapDataGridView.Rows.Count <= 0)
                    {
                        this.UpdateScreenGrid(-1);
                    }
                    break;
                case CS_TABINDEX_GATEWAY:
                    // ゲートウェイマスター
                    if (this.gatewayDataGridView.Rows.Count <= 0)
                    {
                        this.UpdateScreenGrid(-1);
                    }
                    break;
                case CS_TABINDEX_SECTION:
                    // 区間マスター
                    if (this.sectionDataGridView.Rows.Count <= 0)
                    {
                        this.UpdateScreenGrid(-1);
                    }
                    break;
                case CS_TABINDEX_SYOGAIKUBUN:
                    // 障害区分マスター
                    if (this.syogaiKbDataGridView.Rows.Count <= 0)
                    {
                        this.UpdateScreenGrid(-1);
                    }
                    break;
                case CS_TABINDEX_SYOGAINENREIKUBUN:
                    // 障害年齢区分マスター
                    if (this.syogaiNenreiKbDataGridView.Rows.Count <= 0)
                    {
                        this.UpdateScreenGrid(-1);
                    }
                    break;
                case CS_TABINDEX_ADVANCING_COMMENT:
                    // 先行コメントマスター
                    if (this.advancingCommentDataGridView.Rows.Count <= 0)
                    {
                        this.UpdateScreenGrid(-1);
                    }
                    break;
            }
        }

        /// <summary>
        /// 【機  能  名】キー押下
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Only keys pressed in a grid are handled, and an empty grid returns early so the edit
            // operation is never started without any row to edit.
            if (sender is DataGridView)
            {
                if (((DataGridView)sender).RowCount <= 0)
                {
                    return;
                }
                // Only the Enter key (Keys.Return) leads to the edit operation. Other keys fall
                // through with no effect.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    this.ClickEditButton();
                }
            }
        }

        /// <summary>
        /// 【機  能  名】セルダブルクリック
        /// </summary>
        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row index of -1 means the header row was double-clicked. That is ignored, so only
            // a double-click on a data row opens edit.
            if (e.RowIndex < 0)
            {
                return;
            }
            this.ClickEditButton();
        }

        /// <summary>
        /// 【機  能  名】選択変更 項目データグリッドビュー
        /// 【処理概要】	詳細情報表示
        /// </summary>
        private void itemDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including changes caused by filling, sorting or
            // clearing the grid. The detail grid therefore always follows the current item
            // selection.
            this.ChangeItemGridInfoColumn();
        }

        /// <summary>
        /// 【機  能  名】道中成績利用の有無を取得する
        /// </summary>
        private bool IsRoadRaceTotal()
        {
            // Starts as false and stays false unless a matching entry is found. A missing key, or
            // any value other than exactly "1", leaves the column hidden.
            bool blnReval = false;
            // Reads the "Menu" section of the main settings, which holds the key/value pairs
            // scanned below.
            PrivateProfileValueMap profileMap = PrimaryGears.MainSettings.GetSection("Menu");
            foreach (PrivateProfileValue ppv in profileMap.Values)
            {
                // Both the key and the value must compare equal exactly. Example: RoadRace=1 sets
                // true and stops the scan, while RoadRace=0 or Roadrace=1 leaves the result false.
                if (ppv.Key.CompareTo("RoadRace") == 0 && ppv.Value.CompareTo("1") == 0)
                {
                    blnReval = true;
                    break;
                }
                
            }
            // Only OnPageChanged uses this result, to show or hide the last column of the item
            // grid.
            return blnReval;
        }
        
        #endregion
    }
    #endregion
}
