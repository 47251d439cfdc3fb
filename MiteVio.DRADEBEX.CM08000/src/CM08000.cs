/*
 * Builds the page where the user chooses time-race events to aggregate. It lists competition types
 * in a checked list box, fills men's, women's and mixed grids with track events whose grouping is
 * complete, and passes the checked rows to page MN01300 when OK is pressed. When the page is
 * shown, it reads the competition number, loads the event rows, and reads the aggregation number,
 * names and status from shared data. For an existing aggregation it then loads the saved selection
 * into m_SyukeiSetInfoList, and only after that does it check the types and fill the grids,
 * because both of those later steps read that list. m_SyukeiSetInfoList is the selection state the
 * whole page shares: grid check handlers add and remove entries, unchecking a type filters it, and
 * each grid refill uses it to restore check boxes. Each event handler wraps its work in a try
 * block that logs any exception through LogSender and does not rethrow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM08000 {
    [PageDefinition(PageType.MainTask, "CM08000")]
    public partial class CM08000 : Form, IPage {
        // 男女混合系の列番号
        private const int CS_CLM_CHECK_BOX = 0;                 // チェックボックスの列
        /// <summary>
        /// These indices, together with check box column 0 above, must match the grid column order
        /// and the 13-value arrays that DispGridView_KyogiList adds as rows, because buttonOk_Click
        /// and the value-changed handlers read cells only through them.
        /// </summary>
        private const int CS_CLM_SYUBETU_NO = 1;                // 種別No の列
        private const int CS_CLM_KYOGI_NO = 2;                  // 競技No の列
        private const int CS_CLM_SUB_NO = 3;                    // サブNo の列
        private const int CS_CLM_KYOGI_MEI = 4;                 // 競技名の列
        private const int CS_CLM_KYOGI_MEI_ENG = 5;             // 競技名英字の列
        private const int CS_CLM_ROUND_MEI = 6;                 // ラウンド名の列
        private const int CS_CLM_ROUND_NO = 7;                  // ラウンドNoの列
        private const int CS_CLM_KUMI_SUU = 8;                  // 組数の列
        private const int CS_CLM_KIROKU_KUBUN_MEI = 9;          // 表示記録単位の名称
        /// <summary>
        /// Columns 9 and 11 hold display titles looked up from the raw values stored in columns 10
        /// and 12; the OK check compares the raw values, not the titles.
        /// </summary>
        private const int CS_CLM_KIROKU_KUBUN = 10;             // 表示記録単位の列(記録単位値)
        private const int CS_CLM_SYUMOKU_KUBUN_MEI = 11;        // 種目区分名の列
        private const int CS_CLM_SYUMOKU_KUBUN = 12;            // 種目区分の列(アスリート種目値)

        private string m_RelativePageId;        // 起動元ページ
        /// <summary>
        /// Overwritten only when the current competition is valid; otherwise it keeps the previous
        /// value, which is 0 on the first show. Both list queries are filtered by it.
        /// </summary>
        private int m_TaikaiNo;                 // 基本情報体系番号を保持
        /// <summary>
        /// -1 means a new aggregation; an existing one carries the number passed in shared data.
        /// GetSyukeiSetInfo and DispListBox_SyubetuList test 0 &lt; m_SyukeiNo, so a passed value
        /// of 0 is handled like a new aggregation.
        /// </summary>
        private int m_SyukeiNo;                 // 集計情報体系番号
        /// <summary>
        /// Set to -1 for a new aggregation. buttonOk_Click compares it with the AllCompleted code
        /// to decide whether to ask before existing results are replaced.
        /// </summary>
        private int m_StatusCode;               // 集計進行ステータス

        /// <summary>
        /// Each entry is a (type, event, sub) triple for a checked grid row. Round is not part of
        /// the key, and duplicates are not rejected when entries are added. The list is loaded by
        /// GetSyukeiSetInfo, changed by the grid and type-list handlers, and cleared when the page
        /// is left.
        /// </summary>
        private List<SYUKEI_SET_INFO> m_SyukeiSetInfoList = new List<SYUKEI_SET_INFO>();// 集計設定用リスト

        /// <summary>リスト列マップ</summary>
        Hashtable m_SyubetuHash;

        /// <summary>種別リスト用クエリーデータ</summary>
        private SQL_SEL0e0d m_SEL0e0dData;

        /// <summary>種別リストハンドラフラグ</summary>
        private bool m_SyubetuCheckFlg;


        /// <summary>
        /// 任意タイムレース設定 集計設定時に使用する情報
        /// </summary>
        private class SYUKEI_SET_INFO {
            /// <summary>
            /// 種別No
            /// </summary>
            public int SYUBETUNO { get; set; }
            /// <summary>
            /// 競技No
            /// </summary>
            public int KYOGINO { get; set; }
            /// <summary>
            /// サブNo
            /// </summary>
            public int SUBNO { get; set; }
        }


        /// <summary>対象画面ID</summary>
        public string PageId {
            // Matches the id given in the PageDefinition attribute on the class.
            get { return "CM08000"; }
        }

        /// <summary>対象画面名</summary>
        public string PageName {
            get { return "任意タイムレース設定画面"; }
        }

        /// <summary>対象画面のコントロール</summary>
        public Control Control {
            // The form itself is the control the page host shows.
            get { return this; }
        }

        /// <summary>
        /// CM08000 任意タイムレース設定画面のメインフォーム
        /// </summary>
        public CM08000() {
            // コンポーネント初期化
            InitializeComponent();
        }

        /// <summary>「OnPageChanged」ハンドラ</summary>
        /// <param name="e">イベント</param>
        public void OnPageChanged(PageChangedEventArgs e) {
            // If any step below throws, the rest are skipped and the exception is only logged, so
            // the page can be left showing partly loaded data.
            try {
                // 表示
                if (e.OccurredEvent == PageHostEvent.DidTransitionTo) {
                    // Recorded on every show from the transition event.
                    m_RelativePageId = e.RelativePageId;
                    // 基本情報体系番号を取得
                    if (CompetitionBundler.Current.IsValid) {
                        m_TaikaiNo = CompetitionBundler.Current.Number;
                    }
                    // 基本情報を取得
                    SQL_SEL0e0dParameters par0e06 = new SQL_SEL0e0dParameters();
                    par0e06.TAIKAINO = m_TaikaiNo;
                    // The event rows for the competition are loaded once per show.
                    // DispGridView_KyogiList iterates them on every refill, including refills
                    // triggered by the type list, so this load must come before the first grid
                    // fill.
                    m_SEL0e0dData = TimeraceTotal.ExecuteSQL_SEL0e0d(par0e06);

                    // MN01300から渡されてくるパラメータ取得
                    string strSyukeiNo = e.SharedData.Volatilly.GetValue("SyukeiNo").ToString();
                    string strStatusCode = e.SharedData.Volatilly.GetValue("StatusCode").ToString();

                    // 新規集計列の場合
                    if (string.IsNullOrEmpty(strSyukeiNo)) {
                        // -1 is the sentinel for a new aggregation, and the positive-number tests
                        // elsewhere treat it that way.
                        m_SyukeiNo = -1;
                        m_StatusCode = -1;
                        // 集計名 自動反映をチェック
                        cbxAutoSyukeiMei.Checked = true;
                    } else {
                        // Convert.ToInt32 throws on non-numeric text; the catch below then logs it
                        // and the type list and grids are not refreshed.
                        m_SyukeiNo = Convert.ToInt32(strSyukeiNo);
                        txtSyukeiMei.Text = e.SharedData.Volatilly.GetValue("SyukeiMei").ToString();
                        txtSyukeiMeiEng.Text = e.SharedData.Volatilly.GetValue("SyukeiMeiEng").ToString();
                        // 集計名 修正は、自動反映をアンチェック
                        cbxAutoSyukeiMei.Checked = false;
                        // GetSyukeiSetInfo must run before DispListBox_SyubetuList, because that
                        // method decides which types to check from the entries loaded here.
                        m_StatusCode = Convert.ToInt32(strStatusCode);
                        // 集計設定用の情報を取得
                        GetSyukeiSetInfo();
                    }
                    // 種別リスト表示
                    DispListBox_SyubetuList();

                    // By this point DispListBox_SyubetuList has set the check states and cleared
                    // m_SyubetuCheckFlg. Each checked index is turned into its type number through
                    // m_SyubetuHash, and the grids are filtered by those numbers.
                    List<int> CheckedList = new List<int>();
                    // チェックが入っているリスト取得
                    for (int i = 0; i < SyubetuList.Items.Count; i++) {
                        if (SyubetuList.GetItemChecked(i)) {
                            CheckedList.Add((int)m_SyubetuHash[i]);
                        }
                    }

                    // 男子・女子・混合のリストに競技を表示
                    DispGridView_KyogiList(CheckedList);

                } else if (e.OccurredEvent == PageHostEvent.WillTransitionFrom) {
                    // 非表示
                    txtSyukeiMei.Text = string.Empty;
                    // On leaving, the names and the selection list are cleared, so the next show
                    // starts either empty or from the saved data. The grids themselves are not
                    // cleared here; they are rebuilt on the next show.
                    txtSyukeiMeiEng.Text = string.Empty;
                    m_SyukeiSetInfoList.Clear();

                    // Reset so the type list reacts to user clicks on the next show even if a
                    // previous fill was interrupted.
                    m_SyubetuCheckFlg = false;

                    // The next show always opens on the first tab.
                    tabControl.SelectedIndex = 0;
                }
            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }
        }

        /// <summary>
        /// SyubetuList_ItemCheck ハンドラ
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント</param>
        private void SyubetuList_ItemCheck(object sender, ItemCheckEventArgs e) {
            // ItemCheck fires before the item's state changes, so GetItemChecked still returns the
            // old value for e.Index. The loop therefore takes e.NewValue for that item and the
            // current state for every other item.
            try {
                // チェック処理中は処理しない
                if (m_SyubetuCheckFlg) {
                    // DispListBox_SyubetuList sets this flag while it checks items in code, so
                    // those programmatic checks neither rebuild the selection list nor refill the
                    // grids.
                    return;
                }

                // 変更されたチェックボックスのインデックス
                int index = e.Index;
                List<int> CheckedList = new List<int>();
                // チェックが入っているリスト取得
                for (int i = 0; i < SyubetuList.Items.Count; i++) {
                    // Example: with types 10 and 20 checked and the user unchecking 20,
                    // CheckedList becomes [10].
                    if (index != i) {
                        if (SyubetuList.GetItemChecked(i)) {
                            CheckedList.Add((int)m_SyubetuHash[i]);
                        }
                    } else {
                        if (e.NewValue == CheckState.Checked) {
                            CheckedList.Add((int)m_SyubetuHash[i]);
                        }
                    }
                }

                // 現在選択中の種別競技情報を作り直す
                // 現在選択中の種別競技情報を取得
                List<SYUKEI_SET_INFO> CheckedInfo = new List<SYUKEI_SET_INFO>();
                // Keeps only the entries whose type is still checked, grouped in the order of
                // CheckedList. Example: entries for types 10, 20 and 10, with only 10 checked,
                // leave the two type-10 entries. Entries for unchecked types are dropped, so
                // rechecking a type later does not restore its grid checks.
                foreach (int SyubetuNo in CheckedList) {
                    foreach (SYUKEI_SET_INFO info in m_SyukeiSetInfoList) {
                        if (info.SYUBETUNO == SyubetuNo) {
                            SYUKEI_SET_INFO info2 = new SYUKEI_SET_INFO();
                            info2.SYUBETUNO = info.SYUBETUNO;
                            info2.KYOGINO = info.KYOGINO;
                            info2.SUBNO = info.SUBNO;
                            CheckedInfo.Add(info2);
                        }
                    }
                }
                // The selection list is replaced with copies of the filtered entries, and the
                // grids are then rebuilt so that only rows of checked types appear, checked from
                // this list.
                m_SyukeiSetInfoList.Clear();
                foreach (SYUKEI_SET_INFO info in CheckedInfo) {
                    SYUKEI_SET_INFO newinfo = new SYUKEI_SET_INFO();
                    newinfo.SYUBETUNO = info.SYUBETUNO;
                    newinfo.KYOGINO = info.KYOGINO;
                    newinfo.SUBNO = info.SUBNO;
                    m_SyukeiSetInfoList.Add(newinfo);
                }

                // 男子・女子・混合のリストに競技を表示
                DispGridView_KyogiList(CheckedList);
            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }
        }

        #region 男子リストイベントハンドラ
        /// <summary>DgvSelectList_CurrentCellDirtyStateChanged ハンドラ</summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void DgvManKyogiList_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
            // A check box cell normally commits only when the cell loses focus. Committing as soon
            // as column 0 is dirty makes CellValueChanged fire on the click itself, which keeps
            // the selection list and the count label current.
            try {
                // コミットされていない値変更を即座に処理させる
                if (DgvManKyogiList.CurrentCellAddress.X == 0 && DgvManKyogiList.IsCurrentCellDirty) {
                    DgvManKyogiList.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }
        }

        /// <summary>DgvSelectList_CellValueChanged ハンドラ</summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void DgvManKyogiList_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            // Only column 0 changes the selection. Other columns are ignored here, and a header
            // event with a row index of -1 would fail at the Rows lookup and be logged.
            try {
                // チェックの列の場合
                if (e.ColumnIndex == 0) {
                    // チェックされた場合
                    if (Convert.ToBoolean(DgvManKyogiList.Rows[e.RowIndex].Cells[0].Value)) {
                        // 集計名 自動反映のチェック状態が true
                        if (cbxAutoSyukeiMei.Checked) {
                            // 選択した競技名を反映
                            txtSyukeiMei.Text = DgvManKyogiList.Rows[e.RowIndex].Cells[CS_CLM_KYOGI_MEI].Value.ToString();
                            // Column 5 is the English-name column, the same index as
                            // CS_CLM_KYOGI_MEI_ENG. While auto-naming is on, each newly checked
                            // row overwrites both names, so the last checked row wins.
                            txtSyukeiMeiEng.Text = DgvManKyogiList.Rows[e.RowIndex].Cells[5].Value.ToString();
                        }

                        // 品目リストへ種別No, 競技No, サブNo　を加える
                        SYUKEI_SET_INFO info = new SYUKEI_SET_INFO();
                        // The triple is read from the hidden key columns. Its values are appended
                        // without a duplicate check.
                        info.SYUBETUNO = Convert.ToInt32(DgvManKyogiList.Rows[e.RowIndex].Cells[CS_CLM_SYUBETU_NO].Value);
                        info.KYOGINO = Convert.ToInt32(DgvManKyogiList.Rows[e.RowIndex].Cells[CS_CLM_KYOGI_NO].Value);
                        info.SUBNO = Convert.ToInt32(DgvManKyogiList.Rows[e.RowIndex].Cells[CS_CLM_SUB_NO].Value);
                        m_SyukeiSetInfoList.Add(info);
                    } else {
                        // ３つの条件値を取得
                        int syubetuNo = Convert.ToInt32(DgvManKyogiList.Rows[e.RowIndex].Cells[CS_CLM_SYUBETU_NO].Value);
                        int kyogiNo = Convert.ToInt32(DgvManKyogiList.Rows[e.RowIndex].Cells[CS_CLM_KYOGI_NO].Value);
                        int subNo = Convert.ToInt32(DgvManKyogiList.Rows[e.RowIndex].Cells[CS_CLM_SUB_NO].Value);
                        // 検索
                        int index = m_SyukeiSetInfoList.FindIndex(delegate(SYUKEI_SET_INFO searchInfo) {
                            if (syubetuNo == searchInfo.SYUBETUNO
                                && kyogiNo == searchInfo.KYOGINO
                                && subNo == searchInfo.SUBNO) {
                                return true;
                            }
                            return false;
                        });
                        // 見つかった場合
                        if (0 <= index) {
                            m_SyukeiSetInfoList.RemoveAt(index);
                        }
                    }
                    // チェック件数設定
                    DispManChkSu();
                }
            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }
        }
        #endregion

        #region 女子リストイベントハンドラ
        /// <summary>DgvSelectList_CurrentCellDirtyStateChanged ハンドラ</summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void DgvWomanKyogiList_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
            try {
                // コミットされていない値変更を即座に処理させる
                if (DgvWomanKyogiList.CurrentCellAddress.X == 0 && DgvWomanKyogiList.IsCurrentCellDirty) {
                    DgvWomanKyogiList.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }
        }

        /// <summary>DgvSelectList_CellValueChanged ハンドラ</summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void DgvWomanKyogiList_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            // Same add/remove logic as the men's handler, applied to the women's grid and its
            // count label.
            try {
                // チェックの列の場合
                if (e.ColumnIndex == 0) {
                    // チェックされた場合
                    if (Convert.ToBoolean(DgvWomanKyogiList.Rows[e.RowIndex].Cells[0].Value)) {
                        // 集計名 自動反映のチェック状態が true
                        if (cbxAutoSyukeiMei.Checked) {
                            // 選択した競技名を反映
                            txtSyukeiMei.Text = DgvWomanKyogiList.Rows[e.RowIndex].Cells[CS_CLM_KYOGI_MEI].Value.ToString();
                            txtSyukeiMeiEng.Text = DgvWomanKyogiList.Rows[e.RowIndex].Cells[5].Value.ToString();
                        }

                        // 品目リストへ種別No, 競技No, サブNo　を加える
                        SYUKEI_SET_INFO info = new SYUKEI_SET_INFO();
                        info.SYUBETUNO = Convert.ToInt32(DgvWomanKyogiList.Rows[e.RowIndex].Cells[CS_CLM_SYUBETU_NO].Value);
                        info.KYOGINO = Convert.ToInt32(DgvWomanKyogiList.Rows[e.RowIndex].Cells[CS_CLM_KYOGI_NO].Value);
                        info.SUBNO = Convert.ToInt32(DgvWomanKyogiList.Rows[e.RowIndex].Cells[CS_CLM_SUB_NO].Value);
                        m_SyukeiSetInfoList.Add(info);
                    } else {
                        // ３つの条件値を取得
                        int syubetuNo = Convert.ToInt32(DgvWomanKyogiList.Rows[e.RowIndex].Cells[CS_CLM_SYUBETU_NO].Value);
                        int kyogiNo = Convert.ToInt32(DgvWomanKyogiList.Rows[e.RowIndex].Cells[CS_CLM_KYOGI_NO].Value);
                        int subNo = Convert.ToInt32(DgvWomanKyogiList.Rows[e.RowIndex].Cells[CS_CLM_SUB_NO].Value);
                        // 検索
                        int index = m_SyukeiSetInfoList.FindIndex(delegate(SYUKEI_SET_INFO searchInfo) {
                            if (syubetuNo == searchInfo.SYUBETUNO
                                && kyogiNo == searchInfo.KYOGINO
                                && subNo == searchInfo.SUBNO) {
                                return true;
                            }
                            return false;
                        });
                        // 見つかった場合
                        if (0 <= index) {
                            m_SyukeiSetInfoList.RemoveAt(index);
                        }
                    }
                    // チェック件数設定
                    DispWomanChkSu();
                }
            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }
        }
        #endregion

        #region 混合リストイベントハンドラ
        /// <summary>DgvSelectList_CurrentCellDirtyStateChanged ハンドラ</summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void DgvMixKyogiList_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
            try {
                // コミットされていない値変更を即座に処理させる
                if (DgvMixKyogiList.CurrentCellAddress.X == 0 && DgvMixKyogiList.IsCurrentCellDirty) {
                    DgvMixKyogiList.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }
        }

        /// <summary>DgvSelectList_CellValueChanged ハンドラ</summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void DgvMixKyogiList_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            // Same add/remove logic as the men's handler, applied to the mixed grid and its count
            // label.
            try {
                // チェックの列の場合
                if (e.ColumnIndex == 0) {
                    // チェックされた場合
                    if (Convert.ToBoolean(DgvMixKyogiList.Rows[e.RowIndex].Cells[0].Value)) {
                        // 集計名 自動反映のチェック状態が true
                        if (cbxAutoSyukeiMei.Checked) {
                            // 選択した競技名を反映
                            txtSyukeiMei.Text = DgvMixKyogiList.Rows[e.RowIndex].Cells[CS_CLM_KYOGI_MEI].Value.ToString();
                            txtSyukeiMeiEng.Text = DgvMixKyogiList.Rows[e.RowIndex].Cells[5].Value.ToString();
                        }

                        // 品目リストへ種別No, 競技No, サブNo　を加える
                        SYUKEI_SET_INFO info = new SYUKEI_SET_INFO();
                        info.SYUBETUNO = Convert.ToInt32(DgvMixKyogiList.Rows[e.RowIndex].Cells[CS_CLM_SYUBETU_NO].Value);
                        info.KYOGINO = Convert.ToInt32(DgvMixKyogiList.Rows[e.RowIndex].Cells[CS_CLM_KYOGI_NO].Value);
                        info.SUBNO = Convert.ToInt32(DgvMixKyogiList.Rows[e.RowIndex].Cells[CS_CLM_SUB_NO].Value);
                        m_SyukeiSetInfoList.Add(info);
                    } else {
                        // ３つの条件値を取得
                        int syubetuNo = Convert.ToInt32(DgvMixKyogiList.Rows[e.RowIndex].Cells[CS_CLM_SYUBETU_NO].Value);
                        int kyogiNo = Convert.ToInt32(DgvMixKyogiList.Rows[e.RowIndex].Cells[CS_CLM_KYOGI_NO].Value);
                        int subNo = Convert.ToInt32(DgvMixKyogiList.Rows[e.RowIndex].Cells[CS_CLM_SUB_NO].Value);
                        // 検索
                        int index = m_SyukeiSetInfoList.FindIndex(delegate(SYUKEI_SET_INFO searchInfo) {
                            if (syubetuNo == searchInfo.SYUBETUNO
                                && kyogiNo == searchInfo.KYOGINO
                                && subNo == searchInfo.SUBNO) {
                                return true;
                            }
                            return false;
                        });
                        // 見つかった場合
                        if (0 <= index) {
                            m_SyukeiSetInfoList.RemoveAt(index);
                        }
                    }
                    // チェック件数設定
                    DispMixChkSu();
                }
            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }
        }
        #endregion

        /// <summary>OKボタンハンドラ</summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void buttonOk_Click(object sender, EventArgs e) {
            // The dialog closes with OK only when every check passes; a failed check sets None.
            try {
                // 入力チェック
                // 集計名
                if (string.IsNullOrEmpty(txtSyukeiMei.Text)) {
                    // Checks run in a fixed order: name present, name length, English name length,
                    // at least one event, then the group count or the category match, then
                    // confirmation. The first failure warns and leaves the dialog open.
                    PrimaryGears.ShowWarning("CM08000_MSG01", "集計名が入力されていません。");
                    DialogResult = DialogResult.None;
                    return;
                }
                // 集計名 長さチェック
                if (!CommonFunctions.CheckByteCounts(txtSyukeiMei.Text, 64)) {
                    // CheckByteCounts is given a limit of 64. The message states the limit as 64
                    // half-width or 32 full-width characters, so two bytes are counted per
                    // full-width character.
                    string strMes = string.Format("集計名の入力文字数が制限値を超えています。\r\n" +
                        "半角{0}文字、全角{1}文字までの範囲で入力してください。", 64, 32);
                    PrimaryGears.ShowWarning("CM08000_MSG02", strMes);
                    DialogResult = DialogResult.None;
                    return;
                }
                // 集計名英字 入っていれば
                if (!string.IsNullOrEmpty(txtSyukeiMeiEng.Text)) {
                    // 集計名英字 長さチェック
                    if (!CommonFunctions.CheckByteCounts(txtSyukeiMeiEng.Text, 64)) {
                        // The English name is optional and is measured only when it is not empty,
                        // using the same 64 limit and message.
                        string strMes = string.Format("集計名英字の入力文字数が制限値を超えています。\r\n" +
                            "半角{0}文字、全角{1}文字までの範囲で入力してください。", 64, 32);
                        PrimaryGears.ShowWarning("CM08000_MSG02", strMes);
                        DialogResult = DialogResult.None;
                        return;
                    }
                }

                // チェックされたリスト
                List<MN01300AndCM08000Data> SelectData = new List<MN01300AndCM08000Data>();

                // チェックされた男子種目をリストに入れる
                for (int i = 0; i < DgvManKyogiList.Rows.Count; i++) {
                    // チェックが付いている場合
                    if (Convert.ToBoolean(DgvManKyogiList.Rows[i].Cells[CS_CLM_CHECK_BOX].Value)) {
                        // The selection sent on is built from the grid check boxes, not from
                        // m_SyukeiSetInfoList. It lists men's rows first, then women's, then
                        // mixed, in grid order, and it carries no type number.
                        MN01300AndCM08000Data selData = new MN01300AndCM08000Data();
                        selData.KYOGINO = Convert.ToInt32(DgvManKyogiList.Rows[i].Cells[CS_CLM_KYOGI_NO].Value);
                        selData.SUBNO = Convert.ToInt32(DgvManKyogiList.Rows[i].Cells[CS_CLM_SUB_NO].Value);
                        selData.ROUNDNO = Convert.ToInt32(DgvManKyogiList.Rows[i].Cells[CS_CLM_ROUND_NO].Value);
                        selData.KUMISUU = Convert.ToInt32(DgvManKyogiList.Rows[i].Cells[CS_CLM_KUMI_SUU].Value);
                        selData.KIROKUKUBUN = Convert.ToInt32(DgvManKyogiList.Rows[i].Cells[CS_CLM_KIROKU_KUBUN].Value);
                        selData.SYUMOKUKUBUN = Convert.ToInt32(DgvManKyogiList.Rows[i].Cells[CS_CLM_SYUMOKU_KUBUN].Value);
                        SelectData.Add(selData);
                    }
                }

                // チェックされた女子種目をリストに入れる
                for (int i = 0; i < DgvWomanKyogiList.Rows.Count; i++) {
                    // チェックが付いている場合
                    if (Convert.ToBoolean(DgvWomanKyogiList.Rows[i].Cells[CS_CLM_CHECK_BOX].Value)) {
                        MN01300AndCM08000Data selData = new MN01300AndCM08000Data();
                        selData.KYOGINO = Convert.ToInt32(DgvWomanKyogiList.Rows[i].Cells[CS_CLM_KYOGI_NO].Value);
                        selData.SUBNO = Convert.ToInt32(DgvWomanKyogiList.Rows[i].Cells[CS_CLM_SUB_NO].Value);
                        selData.ROUNDNO = Convert.ToInt32(DgvWomanKyogiList.Rows[i].Cells[CS_CLM_ROUND_NO].Value);
                        selData.KUMISUU = Convert.ToInt32(DgvWomanKyogiList.Rows[i].Cells[CS_CLM_KUMI_SUU].Value);
                        selData.KIROKUKUBUN = Convert.ToInt32(DgvWomanKyogiList.Rows[i].Cells[CS_CLM_KIROKU_KUBUN].Value);
                        selData.SYUMOKUKUBUN = Convert.ToInt32(DgvWomanKyogiList.Rows[i].Cells[CS_CLM_SYUMOKU_KUBUN].Value);
                        SelectData.Add(selData);
                    }
                }

                // チェックされた混合種目をリストに入れる
                for (int i = 0; i < DgvMixKyogiList.Rows.Count; i++) {
                    // チェックが付いている場合
                    if (Convert.ToBoolean(DgvMixKyogiList.Rows[i].Cells[CS_CLM_CHECK_BOX].Value)) {
                        MN01300AndCM08000Data selData = new MN01300AndCM08000Data();
                        selData.KYOGINO = Convert.ToInt32(DgvMixKyogiList.Rows[i].Cells[CS_CLM_KYOGI_NO].Value);
                        selData.SUBNO = Convert.ToInt32(DgvMixKyogiList.Rows[i].Cells[CS_CLM_SUB_NO].Value);
                        selData.ROUNDNO = Convert.ToInt32(DgvMixKyogiList.Rows[i].Cells[CS_CLM_ROUND_NO].Value);
                        selData.KUMISUU = Convert.ToInt32(DgvMixKyogiList.Rows[i].Cells[CS_CLM_KUMI_SUU].Value);
                        selData.KIROKUKUBUN = Convert.ToInt32(DgvMixKyogiList.Rows[i].Cells[CS_CLM_KIROKU_KUBUN].Value);
                        selData.SYUMOKUKUBUN = Convert.ToInt32(DgvMixKyogiList.Rows[i].Cells[CS_CLM_SYUMOKU_KUBUN].Value);
                        SelectData.Add(selData);
                    }
                }

                // チェックされた競技がない場合
                if (SelectData.Count == 0) {
                    // Zero rows means no grid has a checked row, including when every type is
                    // unchecked and the grids are empty.
                    PrimaryGears.ShowWarning("CM08000_MSG03", "競技が1つも選択されていません。\r\n" +
                        "集計対象の競技を1つ以上 選択してください。");
                    DialogResult = DialogResult.None;
                    return;
                }

                // 競技が1つの場合 組数が2以上か
                if (SelectData.Count == 1) {
                    // 組数
                    if (SelectData[0].KUMISUU < 2) {
                        // The label turns red only while the modal warning is open and goes back
                        // to black once the warning is dismissed.
                        lblComment02.ForeColor = Color.Red;
                        PrimaryGears.ShowWarning("CM08000_MSG04", "1競技のみ集計を行う場合\r\n" +
                            "組数は2組以上必要です。");
                        lblComment02.ForeColor = Color.Black;
                        DialogResult = DialogResult.None;
                        return;
                    }
                } else {// 記録区分/種目区分が一致しない場合
                    // チェック一致から始める
                    int tmpKirokuKbn = 0;
                    int tmpSyumokuKbn = 0;
                    // isOk starts false. Because this branch has at least two rows, the loop
                    // always reaches i = 1 and sets it. Example: record categories [3, 3, 5] give
                    // true at i = 1 and then false with a break at i = 2; [3, 3] gives true.
                    bool isOk = false;
                    // Every row is compared with the first row, not with its neighbour, so a
                    // single mismatch anywhere fails the check.
                    for (int i = 0; i < SelectData.Count; i++) {
                        if (i == 0) {
                            // 最初の１つ目を比較用に取っておく
                            tmpKirokuKbn = SelectData[i].KIROKUKUBUN;
                            tmpSyumokuKbn = SelectData[i].SYUMOKUKUBUN;
                        } else {
                            // Both the record category and the event category must equal the first
                            // row's values.
                            if (tmpKirokuKbn == SelectData[i].KIROKUKUBUN
                                && tmpSyumokuKbn == SelectData[i].SYUMOKUKUBUN) {
                                // 一致
                                isOk = true;
                            } else {
                                // 一致しない場合処理終わり
                                isOk = false;
                                break;
                            }
                        }
                    }
                    // 記録区分/種目区分が一致しない場合
                    if (!isOk) {
                        // As above, the label is red only while the warning is shown.
                        lblComment03.ForeColor = Color.Red;
                        PrimaryGears.ShowWarning("CM08000_MSG05", "選択した競技の記録区分/種目区分が一致していません。");
                        lblComment03.ForeColor = Color.Black;
                        DialogResult = DialogResult.None;
                        return;
                    }
                }

                // [キャンセル][OK]メッセージ
                DialogResult res;

                // 対象ステータスが「全組集計済」の場合
                if (m_StatusCode == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code) {
                    // 既存の集計情報は削除される
                    res = PrimaryGears.ShowQuestion("CM08000_MSG06", "既存の集計結果はデータベースから削除されます。よろしいですか？",
                        MessageBoxButtons.OKCancel);
                    // Cancelling keeps the dialog open with the selection unchanged; nothing is
                    // written to shared data.
                    if (res != DialogResult.OK) {
                        DialogResult = System.Windows.Forms.DialogResult.None;
                        return;
                    }
                }
                // 移動先画面へパラメータを渡す
                SharedData sharedData = PrimaryGears.GetSharedData("MN01300");
                sharedData.Volatilly.SetValue("SyukeiMei", txtSyukeiMei.Text);
                sharedData.Volatilly.SetValue("SyukeiMeiEng", txtSyukeiMeiEng.Text);
                sharedData.Volatilly.SetValue("SyukeiDataList", SelectData);
                DialogResult = DialogResult.OK;

            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }
        }

        /// <summary>
        /// 男子・女子・混合のリストに競技を表示
        /// </summary>
        /// <param name="SyubetuCheckList">いくつかの選択されたリスト</param>
        private void DispGridView_KyogiList(List<int> SyubetuCheckList) {
            // Rebuilds all three grids from m_SEL0e0dData. The type filter comes from the
            // argument, and each row's check state comes from m_SyukeiSetInfoList.
            try {
                // グリッドクリア
                DgvManKyogiList.Rows.Clear();
                DgvWomanKyogiList.Rows.Clear();
                DgvMixKyogiList.Rows.Clear();

                // Counts are reset first, so an exception part way through the loop still leaves
                // labels that start from zero.
                lblManChkSu.Text = "0件";
                lblWomanChkSu.Text = "0件";
                lblMixChkSu.Text = "0件";

                // Only units whose grouping flag equals the CompletedAll code become rows.
                foreach (SQL_SEL0e0dUnit unit in m_SEL0e0dData) {
                    // 組分けフラグが全組分け済みならば
                    if (unit.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code) {

                        // The category values come from the main fields for a track event, or from
                        // the sub fields for a mixed event whose sub is track. Any other unit is
                        // skipped.
                        int kiroku = 0;
                        int syumoku = 0;
                        string strKyogiMei = unit.KYOGIMEI;
                        string strKyogiMei_E = string.Empty;
                        if (!string.IsNullOrEmpty(unit.KYOGIMEI_E)) {
                            strKyogiMei_E = unit.KYOGIMEI_E;
                        }


                        // トラック系の場合
                        if (CommonFunctions.IsTrack(unit.SYUMOKUKUBUN)) {
                            // 記録区分
                            kiroku = unit.KIROKUKUBUN;
                            // 種目区分
                            syumoku = unit.SYUMOKUKUBUN;
                        } else if (CommonFunctions.IsMixed(unit.SYUMOKUKUBUN) && CommonFunctions.IsTrack(unit.SUBSYUMOKUKUBUN)) {
                            // 種目区分が混合で種目区分(サブ)がトラック系の場合
                            // 競技名、サブ名を代入
                            strKyogiMei = unit.KYOGIMEI + " " + unit.SUBMEI;
                            // Example: event name "X" and sub name "Y" give "X Y". The English
                            // pair is joined only when the main English name is present; otherwise
                            // it stays empty.
                            if (!string.IsNullOrEmpty(unit.KYOGIMEI_E)) {
                                strKyogiMei_E = unit.KYOGIMEI_E + " " + unit.SUBMEI_E;
                            }
                            // 記録区分
                            kiroku = unit.SUBKIROKUKUBUN;
                            // 種目区分
                            syumoku = unit.SUBSYUMOKUKUBUN;
                        } else {
                            // トラック系以外は表示除外
                            continue;
                        }

                        // A null list shows every type. An empty list, meaning no types are
                        // checked, hides every row.
                        bool isKojinDisp = true;
                        // 集計対象種別リストがあれば
                        if (SyubetuCheckList != null) {
                            // 存在チェック
                            int spageNoIndex = SyubetuCheckList.FindIndex(syubetuNo => syubetuNo == unit.SYUBETUNO);
                            // 存在しない場合
                            if (spageNoIndex < 0) {
                                isKojinDisp = false;
                            }
                        }
                        // 選択中の情報
                        bool selCheck = false;
                        // 1つでもあれば
                        if (0 < m_SyukeiSetInfoList.Count) {
                            // 情報リスト
                            var index = m_SyukeiSetInfoList.FindIndex(info => {
                                    // A row starts checked when its type, event and sub all match
                                    // a selection entry. Round is not compared, so rows that
                                    // differ only in round start with the same check state.
                                    if (info.SYUBETUNO == unit.SYUBETUNO
                                        && info.KYOGINO == unit.KYOGINO
                                        && info.SUBNO == unit.SUBNO) {
                                        return true;
                                    }
                                    return false;
                                });

                            if (0 <= index) {
                                selCheck = true;
                            }
                        }

                        // Rows are routed by SEIBETUNO: 1 goes to the men's grid, 2 to the women's
                        // grid, and any other value to the mixed grid.
                        if (isKojinDisp) {
                            // 男子・女子・混合のリストに競技データを表示
                            if (unit.SEIBETUNO == 1) {
                                // 第１項目 選択しMNまで渡すかのチェックフラグ
                                DgvManKyogiList.Rows.Add(new Object[] {
                                    selCheck, 
                                    unit.SYUBETUNO,
                                    unit.KYOGINO, 
                                    unit.SUBNO,
                                    strKyogiMei,
                                    strKyogiMei_E,
                                    unit.ROUNDMEI,
                                    unit.ROUNDNO,
                                    unit.KUMISUU,
                                    GenericCodeMap.GroupOf("RecordingUnits")[kiroku].Title, kiroku,
                                    AthleticEventMap.GetValue(syumoku).Title, syumoku
                                });
                            } else if (unit.SEIBETUNO == 2) {
                                // The same 13-value layout as the men's row, so the column
                                // constants apply to every grid.
                                DgvWomanKyogiList.Rows.Add(new Object[] {
                                    selCheck, 
                                    unit.SYUBETUNO,
                                    unit.KYOGINO, 
                                    unit.SUBNO,
                                    strKyogiMei,
                                    strKyogiMei_E,
                                    unit.ROUNDMEI,
                                    unit.ROUNDNO,
                                    unit.KUMISUU,
                                    GenericCodeMap.GroupOf("RecordingUnits")[kiroku].Title, kiroku,
                                    AthleticEventMap.GetValue(syumoku).Title, syumoku
                                });
                            } else {
                                // Mixed rows follow the same layout.
                                DgvMixKyogiList.Rows.Add(new Object[] {
                                    selCheck, 
                                    unit.SYUBETUNO,
                                    unit.KYOGINO, 
                                    unit.SUBNO,
                                    strKyogiMei,
                                    strKyogiMei_E,
                                    unit.ROUNDMEI,
                                    unit.ROUNDNO,
                                    unit.KUMISUU,
                                    GenericCodeMap.GroupOf("RecordingUnits")[kiroku].Title, kiroku,
                                    AthleticEventMap.GetValue(syumoku).Title, syumoku
                                });
                            }
                        }
                    }
                }// end foreach

                // チェック件数設定
                DispManChkSu();
                // The counts are recomputed from the rebuilt grids, so checks restored from the
                // selection list show up in the labels.
                DispWomanChkSu();
                DispMixChkSu();

            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }
        }

        /// <summary>
        /// 種別リスト表示
        /// </summary>
        private void DispListBox_SyubetuList() {
            // Rebuilds the type list and the two lookup tables, then sets the initial check state
            // of each type.
            try {
                // 取得件数
                int Count = 0;
                // 種別データ取得
                SQL_SEL1001Parameters par1001 = new SQL_SEL1001Parameters();
                // The types come from the same competition number as the event rows.
                par1001.TAIKAINO = m_TaikaiNo;
                SQL_SEL1001 sel1001 = OppositionTotal.ExecuteSQL_SEL1001(par1001);
                // m_SyubetuHash maps list index to type number for the check handlers; BanguHash
                // maps type number back to index for restoring checks. A duplicate type number
                // would make Add throw, and the rest of this method would be skipped.
                m_SyubetuHash = new Hashtable();
                Hashtable BanguHash = new Hashtable();
                // 品目のクリア
                SyubetuList.Items.Clear();
                // 品目リストにデータがあればセット
                foreach (SQL_SEL1001Unit item in sel1001) {
                    // 種別Noをリストに追加し リストボックス 種別のインデックスを取得
                    Count = SyubetuList.Items.Add(item.SYUBETUMEI);
                    // hashTableにインデックスと種別Noを保持
                    m_SyubetuHash.Add(Count, item.SYUBETUNO);
                    // 種別Noとインデックスを保持
                    BanguHash.Add(item.SYUBETUNO, Count);
                }

                // リスト変更フラグ
                m_SyubetuCheckFlg = true;

                // 既存集計
                if (0 < m_SyukeiNo) {
                    // 品目選択中リストあり
                    if (0 < m_SyukeiSetInfoList.Count) {
                        // For an existing aggregation, only types that have at least one saved
                        // entry are checked; types with no saved entry stay unchecked and their
                        // rows are hidden.
                        foreach (SYUKEI_SET_INFO info in m_SyukeiSetInfoList) {
                            if (BanguHash.Contains(info.SYUBETUNO)) {
                                SyubetuList.SetItemChecked((int)BanguHash[info.SYUBETUNO], true);
                            }
                        }
                    }
                } else {
                    // 全てチェック状態にする
                    for (int i = 0; i < SyubetuList.Items.Count; i++) {
                        // A new aggregation starts with every type checked, so every eligible row
                        // is shown unchecked.
                        SyubetuList.SetItemChecked(i, true);
                    }
                }

                // リスト変更フラグ
                m_SyubetuCheckFlg = false;
            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }
        }

        /// <summary>
        /// 集計設定用の情報を取得
        /// </summary>
        private void GetSyukeiSetInfo() {
            // Runs only for an existing aggregation. For a new one the list stays as it was, which
            // is empty after the page was last left.
            try {
                // 既存データならば
                if (0 < m_SyukeiNo) {

                    // Cleared first, so reloading replaces the list rather than adding to it.
                    m_SyukeiSetInfoList.Clear();
                    SQL_SEL0e10Parameters par0e10 = new SQL_SEL0e10Parameters();
                    par0e10.TAIKAINO = m_TaikaiNo;
                    par0e10.SYUKEINO = m_SyukeiNo;
                    // Reads the saved entries for this competition and aggregation. Each row
                    // becomes a selection entry used to restore the type checks and the grid
                    // checks.
                    SQL_SEL0e10 sel0e10 = TimeraceTotal.ExecuteSQL_SEL0e10(par0e10);

                    foreach (SQL_SEL0e10Unit unit in sel0e10) {
                        SYUKEI_SET_INFO info = new SYUKEI_SET_INFO();
                        info.SYUBETUNO = unit.SYUBETUNO;
                        info.KYOGINO = unit.KYOGINO;
                        info.SUBNO = unit.SUBNO;
                        m_SyukeiSetInfoList.Add(info);
                    }
                }
            } catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }
        }

        /// <summary>
        /// チェック件数 男子
        /// </summary>
        private void DispManChkSu() {
            // チェック件数カウンタ
            int Count = 0;

            // グリッド内を検索してチェックされているものを表示
            for (int i = 0; i < DgvManKyogiList.Rows.Count; i++) {
                // チェックされていれば
                if (Convert.ToBoolean(DgvManKyogiList.Rows[i].Cells[CS_CLM_CHECK_BOX].Value)) {
                    // カウンタ＋
                    Count++;
                }
            }
            // Convert.ToBoolean returns false for a null cell value, so rows whose check cell was
            // never set are not counted.
            lblManChkSu.Text = Count.ToString() + "件";
        }

        /// <summary>
        /// チェック件数 女子
        /// </summary>
        private void DispWomanChkSu() {
            // チェック件数カウンタ
            int Count = 0;

            // グリッド内を検索してチェックされているものを表示
            for (int i = 0; i < DgvWomanKyogiList.Rows.Count; i++) {
                // チェックされていれば
                if (Convert.ToBoolean(DgvWomanKyogiList.Rows[i].Cells[CS_CLM_CHECK_BOX].Value)) {
                    // カウンタ＋
                    Count++;
                }
            }
            // The women's count works the same way as the men's.
            lblWomanChkSu.Text = Count.ToString() + "件";
        }

        /// <summary>
        /// チェック件数 混合
        /// </summary>
        private void DispMixChkSu() {
            // チェック件数カウンタ
            int Count = 0;

            // グリッド内を検索してチェックされているものを表示
            for (int i = 0; i < DgvMixKyogiList.Rows.Count; i++) {
                // チェックされていれば
                if (Convert.ToBoolean(DgvMixKyogiList.Rows[i].Cells[CS_CLM_CHECK_BOX].Value)) {
                    // カウンタ＋
                    Count++;
                }
            }
            // The mixed count works the same way as the men's.
            lblMixChkSu.Text = Count.ToString() + "件";
        }
    }
}
