/*
 * Shows the rounds of the current competition for one day in a read-only grid, filtered by event
 * category radio buttons and a sex combo box. InitializeData must run first: it fills the combo
 * box, creates m_RoundKumiInf, reads the competition number and date range, and then calls
 * DisplayMainGrid. DisplayMainGrid reloads m_RoundKumiInf through UpdateRoundList, which runs one
 * SQL_SEL1130 query plus one SQL_SEL1131 query per round, rewrites the grid rows in place and
 * reapplies the filter. Row i of TimeTableDGV always holds entry i of m_RoundKumiInf, and
 * GetCurrentClass and CheckRowBackgroundColors depend on that alignment. Enter and double-click
 * open a preview through the MN01900 three parents up, and key presses on a current row are passed
 * on through FunctionKeyDownEvent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MissionAssistant = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.MN01900
{
    [PageLinkage(new string[] { "MN01902" })]
    /// <summary>
    /// この画面は、競技日程画面（MN01907）です。
    /// </summary>
    public partial class MN01907 : UserControl
    {
        #region 内部変数
        // Competition number. It is set only in GetCompetitionInformation when the current
        // competition is valid and otherwise stays 0. It is sent to both queries and written into
        // the hidden taikaino column of every row.
        private int m_TaikaiNo;
        // One entry per grid row, in grid order. It is null until InitializeData creates it, so a
        // reload before then fails inside DisplayMainGrid's try and is only logged.
        private List<MN01907DataUnitForRound> m_RoundKumiInf;
        #endregion

        #region プロパティ変数
        // Public text of the selected category, rewritten on every UpdateFiltering call. For the
        // jump, throw and road buttons it holds a longer word than the button text.
        public string m_strKyougiShumoku = "全て";
        // Public text of the selected sex filter. UpdateFiltering resets it to "全て" before
        // checking the combo box.
        public string m_KyougiSeibetsu = "全て";
        #endregion

        #region イベント
        /// <summary>
        /// ファンクションキーイベント
        /// </summary>
        public event MN01907FunctionKeyDownEventHandleer FunctionKeyDownEvent;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public MN01907()
        {
            // Only builds the controls and wires their handlers; no data is loaded until
            // InitializeData is called.
            InitializeComponent();
        }
        #endregion

        #region ポーリング
        /// <summary>
        /// ポーリング
        /// </summary>
        private void OnPolling(object sender, EventArgs e)
        {
            // Repeats the full reload. Failures are only logged, so a later call can try again.
            try
            {
                DisplayMainGrid();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.ForDebugging, ex);
            }
        }
        #endregion

        #region フィルタリングリクエスト
        /// <summary>
        /// フィルタリングリクエスト
        /// </summary>
        private void OnChangeFilter(object sender, EventArgs e)
        {
            try
            {
                // Radio CheckedChanged fires both for the button being cleared and for the one
                // being set, so this method runs twice per switch; the second pass gives the same
                // visibility.
                UpdateFiltering();
                // With no rounds loaded there are no rows worth positioning on, so the current
                // cell is left alone.
                if (!(this.m_RoundKumiInf == null || this.m_RoundKumiInf.Count == 0))
                {
                    // A hidden row cannot stay current, so the second column (start time) of the
                    // first visible row is made current. If every row is hidden, the current cell
                    // does not move.
                    for (int i = 0; i < this.TimeTableDGV.Rows.Count; i++)
                    {
                        if (this.TimeTableDGV.Rows[i].Visible)
                        {
                            this.TimeTableDGV.CurrentCell = this.TimeTableDGV.Rows[i].Cells[1];  // テーブルを上から検索して、Visibleがfalseでない場合最初に現れるカレントを位置付ける
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.ForDebugging, ex);
            }
        }
        #endregion

        #region 日程変更時
        /// <summary>
        /// 日程変更時
        /// </summary>
        private void OnChangedDateTime(object sender, EventArgs e)
        {
            try
            {
                // Also raised when GetCompetitionInformation changes the picker's range or value
                // during InitializeData, which causes an early reload.
                DisplayMainGrid();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.ForDebugging, ex);
            }
        }
        #endregion

        #region キー押下時
        /// <summary>
        /// キー押下時
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Without a current row the method returns before the key is passed on, so the
                // parent gets no keys while the grid is empty.
                if (this.TimeTableDGV.CurrentRow == null || this.TimeTableDGV.CurrentRow.Index < 0)
                {
                    return;
                }

                // Enterキー押下時
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return )
                {
                    // ダブルクリックのイベントを発生させる。
                    OnEventDataGridCellDoubleClick(sender, new DataGridViewCellEventArgs(TimeTableDGV.CurrentCell.ColumnIndex, TimeTableDGV.CurrentCell.RowIndex));
                    // Handled and SuppressKeyPress stop the grid's own Enter handling, which would
                    // otherwise move the selection down a row. The parent still receives these
                    // same args with Handled set.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }

                // 親画面にキー押下時を知らせます。
                FunctionKeyDownEvent.Invoke(sender, e);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.ForDebugging, ex);
            }
        }
        #endregion

        #region DataGridViewのダブルクリックイベント
        /// <summary>
        /// DataGridViewのダブルクリックイベント
        /// </summary>
        private void OnEventDataGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A column header double-click reports RowIndex -1 and is ignored. The column is
                // not checked, so any cell of a data row opens the preview.
                if (e.RowIndex < 0)
                {
                    return;
                }

                // プレビュー画面を開く。
                OnRoundSelected();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.ForDebugging, ex);
            }
        }
        #endregion

        /// <summary>
        /// プレビュー画面を開く
        /// </summary>
        private void OnRoundSelected()
        {
            // No row is passed on; the selection remains readable on the public TimeTableDGV. If
            // the third parent is not an MN01900, the call throws here and the exception is
            // logged.
            try
            {
                (this.Parent.Parent.Parent as MN01900).OnShowPreview();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.ForDebugging, ex);
            }
        }

        #endregion

        #region 初期化処理
        /// <summary>
        /// 全体の初期化を行います。
        /// </summary>
        public void InitializeData()
        {
            try
            {
                // 性別選択コンボボックスの作成
                this.comboBoxSexes.Items.Clear();
                // Index 0 means no sex filter. Male must stay at index 1 and Female at index 2,
                // because UpdateFiltering maps the selection by index, not by text.
                this.comboBoxSexes.Items.Add("全て");
                this.comboBoxSexes.Items.Add(GenericCodeMap.GroupOf("Sexes")["Male"].Title);
                this.comboBoxSexes.Items.Add(GenericCodeMap.GroupOf("Sexes")["Female"].Title);
                
                // Created before GetCompetitionInformation because setting the picker dates can
                // raise ValueChanged, which reloads the grid and needs this list.
                this.m_RoundKumiInf = new List<MN01907DataUnitForRound>();

                // Sets m_TaikaiNo and the picker's range and value. On failure it shows a warning
                // and navigates back.
                this.GetCompetitionInformation();

                // 検索条件の初期設定
                this.comboBoxSexes.SelectedIndex = 0;
                // Setting these may raise OnChangeFilter before any data is loaded for this date;
                // that pass only touches rows already in the grid.
                this.radioButtonAll.Checked = true;

                // Called directly because ValueChanged does not fire when the picker value was
                // already the chosen date.
                DisplayMainGrid();
                this.ActiveControl = this.TimeTableDGV;  // 初期のフォーカスは一覧部
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.ForDebugging, ex);
            }
        }
        #endregion

        // Reloads the rounds for the picker date and syncs the grid in place: surplus rows are
        // removed from the end, existing rows are overwritten and missing rows are appended. Rows
        // are reused rather than rebuilt, so row i ends up holding entry i of m_RoundKumiInf.
        public void DisplayMainGrid()
        {
            try
            {

                // Replaces the contents of m_RoundKumiInf; everything below works from the fresh
                // list.
                this.UpdateRoundList();

                // データ件数が減っている場合は行を削除する
                int removeStartIndex;
                if (m_RoundKumiInf.Count < TimeTableDGV.Rows.Count)
                {
                    // Rows are removed from the last index downward so the indices still to be
                    // removed do not shift. Example: 10 rows and 7 rounds removes rows 9, 8 and 7.
                    for (removeStartIndex = TimeTableDGV.Rows.Count - 1; removeStartIndex >= m_RoundKumiInf.Count; removeStartIndex--)
                    {
                        TimeTableDGV.Rows.RemoveAt(removeStartIndex);
                    }
                }

                // One buffer reused for each round. The order of the Add calls must match the 19
                // grid columns, from Code through syumokukubun; SetValues fills cells by position.
                List<object> unit = new List<object>();
                int index = 0;
                // The shown No counts every loaded round from 1, including rows that the filter
                // later hides.
                int code = 1;
                foreach (MN01907DataUnitForRound muData in m_RoundKumiInf)
                {
                    unit.Clear();
                    // DataGridViewにデータをセット
                    unit.Add(code++);
                    // Example: "0930" becomes "09：30". A value that does not fit exactly four
                    // digits of "HHmm" becomes an empty cell.
                    unit.Add(this.ConvertToDateTimeFormat(muData.KAISI, "HHmm", "HH：mm"));
                    unit.Add(this.ConvertToDateTimeFormat(muData.SYOSYU, "HHmm", "HH：mm"));
                    
                    // An empty place code gives a blank cell; any other code is looked up in
                    // EventPlaceMap and its Title is shown.
                    unit.Add(string.IsNullOrEmpty(muData.BASYO) ?
                        string.Empty : ((GenericCodeValue)EventPlaceMap.GetValueOfCode(muData.BASYO)).Title);
                    
                    // Example: KYOGIMEI "A" with SUBMEI "B" gives "A B"; an empty SUBMEI adds
                    // nothing, not even the space.
                    unit.Add(muData.KYOGIMEI + (string.IsNullOrEmpty(muData.SUBMEI) ? string.Empty : " " + muData.SUBMEI));

                    unit.Add(muData.ROUNDMEI);
                    unit.Add(muData.KUMISUU);

                    // Example: TYAKUDORI 2 and PLUS 2 gives "2+2", and 2 and 0 gives "2+0". If
                    // either value is int.MinValue, or both are 0, the cell shows "-".
                    string strTemp = muData.TYAKUDORI == int.MinValue || muData.PLUS == int.MinValue || (muData.TYAKUDORI == 0 && muData.PLUS == 0) ?
                        "-" : muData.TYAKUDORI.ToString() + "+" + muData.PLUS.ToString();
                    unit.Add(strTemp);
                    
                    // Both status texts are prepared by UpdateRoundList from the per-group
                    // SQL_SEL1131 query.
                    unit.Add(muData.DispRollcallFlg);
                    unit.Add(muData.DispKyogiflg);
                    // グループの進行状態
                    unit.Add(GetCodeMapStatusTitle("GroupingState", muData.KUMIWAKEFLG, string.Empty));
                    // KYOGINO also goes into the hidden groupno_data column; the hidden unit and
                    // InGroupID columns are left blank.
                    unit.Add(muData.KYOGINO);
                    unit.Add(string.Empty);
                    unit.Add(string.Empty);

                    unit.Add(muData.KYOGINO);
                    // The same competition number goes into every row.
                    unit.Add(m_TaikaiNo);
                    unit.Add(muData.SUBNO);
                    unit.Add(muData.ROUNDNO);
                    unit.Add(muData.SYUMOKUKUBUN);

                    // Rows that already exist are overwritten, which keeps the grid's rows in
                    // place instead of clearing and rebuilding them.
                    if (index < TimeTableDGV.Rows.Count)
                    {
                        TimeTableDGV.Rows[index].SetValues(unit.ToArray());
                    }
                    else
                    {
                        TimeTableDGV.Rows.Add(unit.ToArray());
                    }

                    // Runs after each row, so visibility and colors are recomputed over the whole
                    // grid on every pass. The pass after the last row decides the final state;
                    // earlier passes may see rows still holding the previous load's values.
                    this.UpdateFiltering();
                    index++;
                }

                // Focus returns to the grid after each reload, including reloads from polling.
                this.TimeTableDGV.Focus();  // DataGridViewにフォーカス
    			
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.ForDebugging, ex);
            }
        }

        #region フィルタリング処理
        /// <summary>
        /// フィルタリングをする。
        /// </summary>
        private void UpdateFiltering()
        {
            // Stays empty when "All" is selected.
            string categoryName = string.Empty;

            // 種目カテゴリを判別する。
            if (this.radioButtonAll.Checked)
            {
                // "All" sets only the display text; categoryName stays empty.
                this.m_strKyougiShumoku = this.radioButtonAll.Text;
            }
            else if (this.radioButtonTrack.Checked)
            {
                categoryName = this.radioButtonTrack.Tag as string;
                this.m_strKyougiShumoku = this.radioButtonTrack.Text;
            }
            else if(this.radioButtonField.Checked)
            {
                categoryName = this.radioButtonField.Tag as string;
                this.m_strKyougiShumoku = this.radioButtonField.Text;
            } 
            else if (this.radioButtonJump.Checked)
            {
                categoryName = this.radioButtonJump.Tag as string;
                // The text stored here is not the radio button's text.
                this.m_strKyougiShumoku = "跳躍";
            }
            else if (this.radioButtonThrow.Checked)
            {
                categoryName = this.radioButtonThrow.Tag as string;
                this.m_strKyougiShumoku = "投てき";
            }
            else if (this.radioButtonRoad.Checked)
            {
                categoryName = this.radioButtonRoad.Tag as string;
                this.m_strKyougiShumoku = "道路競技";
            }

            // 性別の判定
            int code = 0;
            // Reset on every call so an earlier choice does not carry over.
            this.m_KyougiSeibetsu = "全て";
            // code stays 0 for index 0, or for -1 when nothing is selected, and
            // FilterBySelectCategory reads 0 as any sex.
            if (this.comboBoxSexes.SelectedIndex == 1)
            {
                code = GenericCodeMap.GroupOf("Sexes")["Male"].Code;
                this.m_KyougiSeibetsu = "男子";
            }
            else if (this.comboBoxSexes.SelectedIndex == 2)
            {
                code = GenericCodeMap.GroupOf("Sexes")["Female"].Code;
                this.m_KyougiSeibetsu = "女子";
            }
            MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventValue[] chkMMShumoku = null;
            // For "All" the empty name is passed unchanged; when the returned array is empty, only
            // the sex filter applies.
            if (!categoryName.Equals("Field"))
            {
                chkMMShumoku = AthleticEventMap.GetValuesOfCategory(categoryName);
            }
            else
            {
                // Field has no category of its own here: it is built as Jump values followed by
                // Throwing values. Example: 4 jump and 5 throw events give a 9-element array.
                MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventValue[] syumok1 = AthleticEventMap.GetValuesOfCategory("Jump");
                MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventValue[] syumok2 = AthleticEventMap.GetValuesOfCategory("Throwing");
                chkMMShumoku = new MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventValue[syumok1.Length + syumok2.Length];
                int index = 0;
                foreach (MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventValue aev in syumok1)
                {
                    chkMMShumoku[index] = aev;
                    index++;
                }
                foreach (MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventValue aev in syumok2)
                {
                    chkMMShumoku[index] = aev;
                    index++;
                }
            }

            // False when the grid has no rows or a row has no matching list entry; in that case
            // the colors are not recomputed.
            if (!this.FilterBySelectCategory(code, chkMMShumoku))
            {
                return;
            }

            // Restriping runs after visibility is settled, because stripes count only visible
            // rows.
            this.CheckRowBackgroundColors();
        }

        /// <summary>
        /// 性別、競技区分などによるフィルタリング
        /// </summary>
        /// <param name="intParamSexes">コードマップ値</param>
        /// <param name="aevParamFilterTargetData">コードマップ値</param>
        private bool FilterBySelectCategory(int intParamSexes, AthleticEventValue[] aevParamFilterTargetData)
        {
            // True only if the loop went through every row without finding one that lacks a list
            // entry.
            bool result = false;
            MN01907DataUnitForRound cduUnitData = null;
            int intShumokuKB = 0;

            foreach (DataGridViewRow dgvr in this.TimeTableDGV.Rows)
            {
                // The grid row index is used directly as the list index.
                cduUnitData = this.GetCurrentClass(dgvr.Index);
                if (cduUnitData == null)
                {
                    // Stopping here leaves the visibility of the remaining rows as it was.
                    result = false;
                    break;
                }

                // Mixed rounds are matched by SUBSYUMOKUKUBUN, all others by SYUMOKUKUBUN.
                intShumokuKB = cduUnitData.IsMixed ? cduUnitData.SUBSYUMOKUKUBUN : cduUnitData.SYUMOKUKUBUN;
                if (aevParamFilterTargetData.Length > 0)
                {
                    // A row is visible when any event in the array has its code and the sex
                    // matches. Example: intParamSexes 0 skips the sex test, so only the event code
                    // decides.
                    dgvr.Visible = Array.Exists<AthleticEventValue>(aevParamFilterTargetData, delegate(AthleticEventValue value)
                           {
                               return value.Code == intShumokuKB && (intParamSexes == 0 || intParamSexes == cduUnitData.SEIBETUNO);
                           });
                    result = true;
                }
                else
                {
                    // With no event list, only the sex test decides.
                    dgvr.Visible = (intParamSexes == 0 || intParamSexes == cduUnitData.SEIBETUNO);
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// 行の背景色を変更する。
        /// </summary>
        private void CheckRowBackgroundColors()
        {
            // Counts only visible rows, so stripes alternate over what is shown. The row style set
            // below takes priority over the grid's AlternatingRowsDefaultCellStyle, which goes by
            // row index.
            int Count = 0;
            foreach (DataGridViewRow dgvr in this.TimeTableDGV.Rows)
            {
                if (dgvr.Visible)
                {
                    // Rounds whose grouping is not CompletedAll get grey text. The list index
                    // relies on rows and list entries staying aligned. Hidden rows keep their
                    // earlier colors.
                    if (this.m_RoundKumiInf[dgvr.Index].KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
                    {
                        dgvr.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                    }
                    else
                    {
                        dgvr.DefaultCellStyle.ForeColor = SystemColors.GrayText;
                    }

                    if ((Count % 2) == 0)
                    {
                        dgvr.DefaultCellStyle.BackColor = SystemColors.Window;
                    }
                    else
                    {
                        dgvr.DefaultCellStyle.BackColor = Color.Gainsboro;
                    }
                    Count++;
                }
            }
        }
        #endregion

        #region データ取得系メソッド
        /// <summary>
        /// 現在の行の競技単位を取得します
        /// </summary>
        private MN01907DataUnitForRound GetCurrentClass(int index)
        {
            // Any index outside the list, including -1, gives null.
            if (index >= 0 && index < this.m_RoundKumiInf.Count)
            {
                return this.m_RoundKumiInf[index];
            }
            return null;
        }
        #endregion

        #region 画面描画用メソッド
        /// <summary>
        /// コード値から変換して得た文字列データを表示名に置き換えて返す。
        /// </summary>
        /// <param name="strParamKey">コードマップキー</param>
        /// <param name="intParamCode">コードマップコード（int型以外はエラー判定の原因に）</param>
        /// <param name="strParamHostName">親の状態を問わない強制上書き項目</param>
        /// <param name="intParamIsKinouShiyou">機能使用フラグ</param>
        /// <returns>表示するステータス名称文字列</returns>
        private string GetCodeMapStatusTitle(string strParamKey, int intParamCode, string strParamHostName, int intParamIsKinouShiyou)
        {
            // The host name wins only when the key and flag pair match: RollCallState with the
            // RollCall function code, or EventState with the ResultRegistration code, and only
            // when the host name is not empty.
            try
            {
                if (intParamIsKinouShiyou > 0)
                {
                    // ﾛｰﾙｺｰﾙと記録の判定の時に、親が他大会状態なら親札を返す。
                    if ((strParamKey.Equals("RollCallState") && intParamIsKinouShiyou == GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code) ||
                        (strParamKey.Equals("EventState") && intParamIsKinouShiyou == GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code))
                    {
                        if (!string.IsNullOrEmpty(strParamHostName))
                        {
                            return strParamHostName;
                        }
                    }
                }

                // int.MinValue means no value and gives an empty string before any lookup.
                if (intParamCode == System.Int32.MinValue)
                {
                    return string.Empty;
                }

                // Codes not defined in the group also give an empty string; any exception in the
                // lookups is caught and gives an empty string.
                return GenericCodeMap.GroupOf(strParamKey).IsDefined(intParamCode) ?
                    GenericCodeMap.GroupOf(strParamKey)[intParamCode].Title : string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// コード値から変換して得た文字列データを表示名に置き換えて返す。
        /// </summary>
        /// <param name="strParamHostName">親の状態を問わない強制上書き項目</param>
        private string GetCodeMapStatusTitle(string strParamKey, int intParamCode, string strParamHostName)
        {
            try
            {
                // A non-empty host name is returned as is, before any lookup.
                if (!string.IsNullOrEmpty(strParamHostName))
                {
                    return strParamHostName;
                }

                if (strParamKey.Equals("GroupingState"))
                {
                    // Example: any code other than CompletedAll, including int.MinValue, returns
                    // the NotYet title, so the grouping column is never blank on this path.
                    if (intParamCode != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
                    {
                        return GenericCodeMap.GroupOf("GroupingState")["NotYet"].Title;
                    }
                    else
                    {
                        // Reached only with the CompletedAll code; its title is shown if it is
                        // defined, otherwise NotYet.
                        return GenericCodeMap.GroupOf("GroupingState").IsDefined(intParamCode) ? GenericCodeMap.GroupOf("GroupingState")[intParamCode].Title :
                            GenericCodeMap.GroupOf("GroupingState")["NotYet"].Title;
                    }
                }

                // For keys other than GroupingState, int.MinValue gives a blank cell.
                if (intParamCode == System.Int32.MinValue)
                {
                    return string.Empty;
                }

                return GenericCodeMap.GroupOf(strParamKey).IsDefined(intParamCode) ?
                    GenericCodeMap.GroupOf(strParamKey)[intParamCode].Title : string.Empty;
            }
            catch
            {
                // Any failure in the lookups gives a blank cell instead of stopping the grid fill.
                return string.Empty;
            }
        }

        /// <summary>
        /// 日付時刻変換処理
        /// </summary>
        /// <param name="strParamTarget">変換元フォーマットの文字列</param>
        /// <param name="strParamFormat_From">变换前の日時書式</param>
        /// <param name="strParamFormat_To">变换后の日時書式</param>
        /// <returns>日付時刻</returns>
        private string ConvertToDateTimeFormat(string strParamTarget, string strParamFormat_From, string strParamFormat_To)
        {
            DateTime dtm;
            // A null provider means the current culture is used. The parse is exact, so "930" or
            // "2400" fails and the method returns an empty string.
            if (DateTime.TryParseExact(strParamTarget, strParamFormat_From, null, System.Globalization.DateTimeStyles.None, out dtm))
            {
                return dtm.ToString(strParamFormat_To);
            }

            return string.Empty;
        }
        #endregion

        #region 内部情報取得系メソッド
        /// <summary>
        /// 大会番号を取得する。
        /// </summary>
        private void GetCompetitionInformation()
        {
            try
            {
                // When the competition is not valid, m_TaikaiNo and the picker are left unchanged
                // and only a warning is shown.
                if (MissionAssistant.CompetitionBundler.Current.IsValid)
                {
                    this.m_TaikaiNo = MissionAssistant.CompetitionBundler.Current.Number;

                    // 過去と未来の日時を取得するまでの準備
                    this.KyogiHiduke.MinDate = DateTimePicker.MinimumDateTime;
                    // The range is first widened to the full allowed span so the new bounds can be
                    // set in any order without MaxDate ever falling below MinDate.
                    this.KyogiHiduke.MaxDate = DateTimePicker.MaximumDateTime;

                    // InRangeで制限をかける前に、過去、未来を設定する
                    this.KyogiHiduke.MaxDate = MissionAssistant.CompetitionBundler.Current.EndPeriod;
                    // MaxDate is set before MinDate. If StartPeriod is later than EndPeriod, this
                    // line throws and the catch below runs.
                    this.KyogiHiduke.MinDate = MissionAssistant.CompetitionBundler.Current.StartPeriod;

                    // Today has no time part, so comparing it with the picker bounds works on
                    // whole days.
                    DateTime dtmToday = DateTime.Today;

                    // A day inside the competition period selects today; any other day selects the
                    // first day of the competition.
                    if (dtmToday >= this.KyogiHiduke.MinDate && dtmToday <= this.KyogiHiduke.MaxDate)
                    {
                        // 今日の日付が大会の開催期間中なら今日の日付を開催日時に
                        this.KyogiHiduke.Value = dtmToday;
                    }
                    else
                    {
                        // 今日の日付が大会の開催期間中でなければ、初日を開催日時に
                        this.KyogiHiduke.Value = MissionAssistant.CompetitionBundler.Current.StartPeriod;
                    }
                }
                else
                {
                    // The code passed with the warning is used as it stands.
                    PrimaryGears.ShowWarning("MN01907_MSGXX", "競技会が未開催です");
                }
            }
            catch (Exception ex)
            {
                PrimaryGears.ShowWarning("MN01907_MSGXX", "競技会が未開催です");
                // On any failure the user sees the same warning and is sent back to the previous
                // screen.
                PrimaryGears.BackToPrevious();

                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.ForDebugging, ex); 
            }
        }

        /// <summary>
        /// グリッド用情報の更新
        /// </summary>
        private void UpdateRoundList()
        {
            // Reads the rounds of this competition for the picker date, formatted as eight digits:
            // year, month and day.
            SQL_SEL1130 dacSEL1130 = new SQL_SEL1130(new SQL_SEL1130Parameters());
            dacSEL1130.Parameters.TAIKAINO = this.m_TaikaiNo;
            dacSEL1130.Parameters.HIDUKE = this.KyogiHiduke.Value.ToString("yyyyMMdd");
            DataAccessClient.Evaluate(dacSEL1130);

            // The list is cleared only after the query has run, so a failing query leaves the
            // earlier rows in the list.
            this.m_RoundKumiInf.Clear();

            // ﾗｳﾝし情報を1件ずつ取り出す
            foreach (SQL_SEL1130Unit dacSEL1130Unit in dacSEL1130.Items)
            {
                // Copies the query row field by field; the two display status fields are filled
                // below.
                MN01907DataUnitForRound unit = new MN01907DataUnitForRound();
                unit.BASYO = dacSEL1130Unit.BASYO;
                unit.GATTAIFLG = dacSEL1130Unit.GATTAIFLG;
                unit.HIDUKE= dacSEL1130Unit.HIDUKE;
                unit.KAISI = dacSEL1130Unit.KAISI;
                unit.KIROKUKUBUN = dacSEL1130Unit.KIROKUKUBUN;
                unit.KUMINONINZUU = dacSEL1130Unit.KUMINONINZUU;
                unit.KUMISUU = dacSEL1130Unit.KUMISUU;
                unit.KYOGIKANA = dacSEL1130Unit.KYOGIKANA;
                unit.KYOGIMEI = dacSEL1130Unit.KYOGIMEI;
                unit.KYOGINO = dacSEL1130Unit.KYOGINO;
                unit.KYOGISEISIKI = dacSEL1130Unit.KYOGISEISIKI;
                unit.PLUS = dacSEL1130Unit.PLUS;
                unit.ROUNDMEI = dacSEL1130Unit.ROUNDMEI;
                unit.ROUNDNO = dacSEL1130Unit.ROUNDNO;
                unit.SEIBETUNO = dacSEL1130Unit.SEIBETUNO;
                unit.SUBKIROKUKUBUN = dacSEL1130Unit.SUBKIROKUKUBUN;
                unit.SUBMEI = dacSEL1130Unit.SUBMEI;
                unit.SUBNO = dacSEL1130Unit.SUBNO;
                unit.SUBSYUMOKUKUBUN = dacSEL1130Unit.SUBSYUMOKUKUBUN;
                unit.SYOSYU = dacSEL1130Unit.SYOSYU;
                unit.SYUMOKUKUBUN = dacSEL1130Unit.SYUMOKUKUBUN;
                unit.SYUMOKUNO = dacSEL1130Unit.SYUMOKUNO;
                unit.TYAKUDORI = dacSEL1130Unit.TYAKUDORI;
                unit.KUMIWAKEFLG = dacSEL1130Unit.KUMIWAKEFLG;

                // グールプの状態を判定
                SQL_SEL1131 sendata = new SQL_SEL1131(new SQL_SEL1131Parameters());
                // One SQL_SEL1131 query per round, keyed by competition, KYOGINO, SUBNO and
                // ROUNDNO, reads the state of each of its groups.
                sendata.Parameters.TAIKAINO = this.m_TaikaiNo;
                sendata.Parameters.KYOGINO = unit.KYOGINO;
                sendata.Parameters.SUBNO = unit.SUBNO;
                sendata.Parameters.ROUNDNO = unit.ROUNDNO;
                DataAccessClient.Evaluate(sendata);

                // Only Completed and UnderDiscussion event states and Completed and Incomplete
                // roll call states are counted; any other value is ignored.
                int countCompleteShiai = 0;
                int countUnderDiscussion = 0;
                int countCompleteRollCall =0;
                int countIncompleteRollCall = 0;

                foreach (SQL_SEL1131Unit senunit in sendata.Items)
                {
                    if (senunit.KYOGIFLG == GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code)
                    {
                        countCompleteShiai++;
                    }
                    else if (senunit.KYOGIFLG == GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code)
                    {
                        countUnderDiscussion++;
                    }

                    if (senunit.ROLLCALLFLG == GenericCodeMap.GroupOf("RollCallState").GetValue("Completed").Code)
                    {
                        countCompleteRollCall++;
                    }
                    else if (senunit.ROLLCALLFLG == GenericCodeMap.GroupOf("RollCallState").GetValue("Incomplete").Code)
                    {
                        countIncompleteRollCall++;
                    }
                }

                // 完了/未済/空白の状態を更新
                if (sendata.Items.Length > 0 && countCompleteShiai == sendata.Items.Length)
                {
                    // Example: with 3 groups all Completed, the cell shows "全済". One
                    // UnderDiscussion shows "未入力". Some Completed and none UnderDiscussion shows
                    // "済". No groups, or nothing counted, leaves it blank.
                    unit.DispKyogiflg = "全済";
                }
                else if (countUnderDiscussion > 0)
                {
                    unit.DispKyogiflg = "未入力";
                }
                else if (countUnderDiscussion == 0 && countCompleteShiai > 0)
                {
                    unit.DispKyogiflg = "済";
                }
                else
                {
                    unit.DispKyogiflg = string.Empty;
                }

                if (sendata.Items.Length > 0 && countCompleteRollCall == sendata.Items.Length)
                {
                    // Same rules as the event state, using Completed and Incomplete roll call
                    // counts.
                    unit.DispRollcallFlg = "全済";
                }
                else if (countIncompleteRollCall > 0)
                {
                    unit.DispRollcallFlg = "未入力";
                }
                else if (countIncompleteRollCall == 0 && countCompleteRollCall > 0)
                {
                    unit.DispRollcallFlg = "済";
                }
                else
                {
                    unit.DispRollcallFlg = string.Empty;
                }

                // Entries are added in query order, which becomes the grid row order.
                m_RoundKumiInf.Add(unit);
            }
        }
        #endregion
    }
}
