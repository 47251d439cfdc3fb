/*
 * A WinForms page shows a competition's timetable for one day in a grid and lets the user pick a
 * round, which it hands back to the page that opened it. On Enter, OnPageChanged sets the date
 * range from the current competition and may restore filters saved by the caller. It then calls
 * DisplayMainGrid, which rebuilds _classList from the database and writes one grid row per list
 * entry. After that, UpdateFiltering hides rows by category, sex and round and restripes the
 * visible ones. The grid and _classList are kept parallel by index. A RELOAD host function, date
 * changes and an optional polling timer all repeat that rebuild. On Enter or double-click,
 * OnRoundSelected copies the chosen row into a ViewRoundData, stores it and the filter state in
 * the caller's shared data, and navigates back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM03800
{
    [PageDefinition(PageType.Visible, "CM03800")]
    public partial class CM03800 : UserControl, IPage, IHostFunctionClient
    {
        #region 変数

        /// <summary>
        /// Radio button positions as stored under "RadioButtonIndex" in shared data, so a filter
        /// choice can be saved on leaving and restored on the next Enter.
        /// </summary>
        private const int RADIOBUTTON_INDEX_ALL =   0;
        private const int RADIOBUTTON_INDEX_TRACK = 1;
        private const int RADIOBUTTON_INDEX_FIELD = 2;
        private const int RADIOBUTTON_INDEX_JUMP =  3;
        private const int RADIOBUTTON_INDEX_THROW = 4;
        private const int RADIOBUTTON_INDEX_ROAD =  5;

        /// <summary>
        /// Id of the page this one was entered from. "MN01600" shows the round filter, restores and
        /// saves filters, and blocks mixed events. "MN01500" only asks for confirmation on
        /// ungrouped rounds. It is reset to an empty string on Leave.
        /// </summary>
        private string _relativePageId;
        /// <summary>
        /// Competition number taken from CompetitionBundler on Enter and used in every query. It is
        /// set to -1 on Leave.
        /// </summary>
        private int _taikaino;
        /// <summary>
        /// One entry per grid row, with the same index. Road races add a total entry followed
        /// directly by their lap entries. It is created on Enter and set to null on Leave, so the
        /// refresh paths depend on Enter having run first.
        /// </summary>
        private List<ClassDataUnit> _classList;

        /// <summary>
        /// Distinct rounds of the shown day, sorted by ROUNDNO descending. Round combo item n (n ≥
        /// 1) maps to entry n - 1, because item 0 is "全て".
        /// </summary>
        private List<ROUND_INFO> _roundInfoList = new List<ROUND_INFO>();

        /// <summary>
        /// Periodic refresh. Its Tick handler is attached only when the Flag/Reload setting is a
        /// positive number of seconds; otherwise Start and Stop leave nothing to run.
        /// </summary>
        private Timer _pollingTimer;

        #endregion

        #region プロパティ

        public string PageId { get { return "CM03800"; } }
        public string PageName { get { return "タイムテーブル"; } }
        public Control Control { get { return this; } }

        /// <summary>
        /// Holds the host functions this page exposes; the constructor registers RELOAD and routes
        /// calls to OnHostFunctionCalled.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        public PageHostFunctionHolder HostFunctions
        {
            get { return this.hostFunctions; }
        }

        #endregion

        #region コンストラクタ

        public CM03800()
        {
            this.InitializeComponent();

            // RELOAD is the only function registered, and OnHostFunctionCalled ignores any other
            // id.
            this.HostFunctions.Register(new PageHostFunction[]
            {
                new PageHostFunction("RELOAD", "再表示")
            });

            this.HostFunctions.Called += this.OnHostFunctionCalled;

            this._pollingTimer = new Timer();

            int interval = 0;

            // The setting is in seconds. For example, "5" gives a 5000 ms interval. A non-numeric,
            // zero or negative value leaves the timer without a Tick handler.
            if (int.TryParse(PrimaryGears.MissionSettings["Flag"]["Reload"].Value, out interval) && interval > 0)
            {
                this._pollingTimer.Interval = interval * 1000;
                this._pollingTimer.Tick += this.OnPolling;
                // The timer stays stopped until OnPageChanged starts it on Enter.
                this._pollingTimer.Stop();
            }

            // The item order matters: UpdateFiltering treats index 1 as the male code, 2 as the
            // female code and 0 as no sex filter.
            this.comboBoxSexes.Items.Add("全て");
            this.comboBoxSexes.Items.Add(GenericCodeMap.GroupOf("Sexes")["Male"].Title);
            this.comboBoxSexes.Items.Add(GenericCodeMap.GroupOf("Sexes")["Female"].Title);
        }

        #endregion

        #region 公開メソッド

        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent == PageHostEvent.Enter)
            {
                this._relativePageId = e.RelativePageId;

                // The round filter is shown only for MN01600. UpdateFiltering applies it only
                // while the combo is visible.
                if (this._relativePageId.Equals("MN01600"))
                {
                    this.lblRound.Visible = true;
                    this.comboBoxRound.Visible = true;
                }
                else
                {
                    this.lblRound.Visible = false;
                    this.comboBoxRound.Visible = false;
                }

                // The round currently held by the caller, or null. It supplies the initial date
                // and the row to preselect.
                ViewRoundData roundData = e.SharedData.Volatilly["CURRENT_DATA"] as ViewRoundData;

                // Convert.ToInt32 turns a missing value into 0. The value is applied only if the
                // incoming round's row is found below.
                int scrollIndex = Convert.ToInt32(e.SharedData.Volatilly["FirstDisplayedScrollingRowIndex_Back"]);
                                
                // The list must exist before GetCompetitionInformation, because setting the picker
                // value can raise ValueChanged, and that refreshes through UpdateClassList.
                this._classList = new List<ClassDataUnit>();

                // 競技情報の取得
                DateTime dtmCurrentDate = DateTime.Today;

                // TryParseExact writes DateTime.MinValue on failure, so an unreadable HIDUKE is
                // reset to today. With no roundData the initial today value stays.
                if ((roundData != null) && DateTime.TryParseExact(roundData.HIDUKE, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtmCurrentDate) == false)
                {
                    dtmCurrentDate = DateTime.Today;
                }

                // The date is clamped into the competition period there. A date outside it becomes
                // the first day.
                this.GetCompetitionInformation(dtmCurrentDate);

                if (this._relativePageId.Equals("MN01600"))
                {
                    // Convert.ToDateTime returns DateTime.MinValue for a missing value, which the
                    // next check treats as "keep the current date".
                    DateTime date = Convert.ToDateTime(e.SharedData.Volatilly["CalendarSelectValue"]);

                    if (date != DateTime.MinValue)
                    {
                        this.dateTimePicker.Value = date;
                    }

                    // Setting SelectedIndex raises SelectedIndexChanged and refilters the rows. A
                    // missing value converts to 0, which is "全て".
                    this.comboBoxSexes.SelectedIndex = Convert.ToInt32(e.SharedData.Volatilly["SexesSelectIndex"]);

                    // Restores the category radio from the saved index. Index 0 changes no radio,
                    // and an unknown index checks All.
                    switch (Convert.ToInt32(e.SharedData.Volatilly["RadioButtonIndex"]))
                    {
                        case RADIOBUTTON_INDEX_ALL:   // 全て
                            {
                                break;
                            }

                        case RADIOBUTTON_INDEX_TRACK: // トラック
                            {
                                this.radioButtonTrack.Checked = true;
                                break;
                            }

                        case RADIOBUTTON_INDEX_FIELD: // フィールド
                            {
                                this.radioButtonField.Checked = true;
                                break;
                            }

                        case RADIOBUTTON_INDEX_JUMP:  // 跳躍
                            {
                                this.radioButtonJump.Checked = true;
                                break;
                            }

                        case RADIOBUTTON_INDEX_THROW: // 投擲
                            {
                                this.radioButtonThrow.Checked = true;
                                break;
                            }

                        case RADIOBUTTON_INDEX_ROAD:  // ロード
                            {
                                this.radioButtonRoad.Checked = true;
                                break;
                            }

                        default:
                            {
                                this.radioButtonAll.Checked = true;
                                break;
                            }
                    }
                }
                else
                {
                    // Callers other than MN01600 always start unfiltered.
                    this.comboBoxSexes.SelectedIndex = 0;
                    this.radioButtonAll.Checked = true;
                }

                // Fills the grid for the picker's date and applies the filters chosen above.
                this.DisplayMainGrid();

                // UpdateClassList rebuilds the round combo items, which clears its selection, so
                // the index is applied after DisplayMainGrid. With no items nothing is applied,
                // and an index beyond a non-empty item count throws.
                if (this.comboBoxRound.Items.Count > 0)
                {
                    // A missing value converts to 0, the leading "全て" entry. Setting it raises
                    // SelectedIndexChanged, which refilters.
                    this.comboBoxRound.SelectedIndex = Convert.ToInt32(e.SharedData.Volatilly["RoundIndex"]);
                }

                if (roundData != null)
                {
                    // Finds the first entry whose competition, sub, round and group numbers all
                    // match the incoming round.
                    int findDataIndex = this._classList.FindIndex(unit => ((unit.KYOGINO == roundData.KYOGINO) && (unit.SUBNO == roundData.SUBNO) && (unit.ROUNDNO == roundData.ROUNDNO) && (unit.KUMINO == roundData.KUMINO)));

                    // The index is also checked against the grid, since grid rows and list entries
                    // are matched by position.
                    if ((-1 != findDataIndex) && (findDataIndex < this.dataGridTimeTable.Rows.Count))
                    {
                        // Because the grid uses FullRowSelect, setting the current cell in column
                        // 0 selects the whole row.
                        this.dataGridTimeTable.CurrentCell = this.dataGridTimeTable.Rows[findDataIndex].Cells[0];

                        // The scroll position saved by the caller is restored only when the
                        // incoming row was found.
                        this.dataGridTimeTable.FirstDisplayedScrollingRowIndex = scrollIndex;
                    }
                }

                // The grid gets focus so that Enter reaches OnKeyDown without a click.
                this.ActiveControl = this.dataGridTimeTable;

                this._pollingTimer.Start();
            }
            else if (e.OccurredEvent == PageHostEvent.Leave)
            {
                // The timer is stopped first so that no tick rebuilds the grid while the state
                // below is being cleared.
                this._pollingTimer.Stop();

                // Only MN01600 gets its filter state back, using the same keys that Enter reads,
                // except the round index.
                if (this._relativePageId.Equals("MN01600"))
                {
                    SharedData backToPreferers = PrimaryGears.GetSharedData(this._relativePageId);

                    backToPreferers.Volatilly.SetValue("CalendarSelectValue", this.dateTimePicker.Value);

                    backToPreferers.Volatilly.SetValue("FirstDisplayedScrollingRowIndex", this.dataGridTimeTable.FirstDisplayedScrollingRowIndex);

                    // The radios share one container, so at most one is checked. The chain of ifs
                    // therefore yields that radio's index, or ALL when none match.
                    int radioButtonIndex = RADIOBUTTON_INDEX_ALL;

                    if (this.radioButtonTrack.Checked)
                    {
                        radioButtonIndex = RADIOBUTTON_INDEX_TRACK;
                    }

                    if (this.radioButtonField.Checked)
                    {
                        radioButtonIndex = RADIOBUTTON_INDEX_FIELD;
                    }

                    if (this.radioButtonJump.Checked)
                    {
                        radioButtonIndex = RADIOBUTTON_INDEX_JUMP;
                    }

                    if (this.radioButtonThrow.Checked)
                    {
                        radioButtonIndex = RADIOBUTTON_INDEX_THROW;
                    }

                    if (this.radioButtonRoad.Checked)
                    {
                        radioButtonIndex = RADIOBUTTON_INDEX_ROAD;
                    }

                    backToPreferers.Volatilly.SetValue("RadioButtonIndex", radioButtonIndex);

                    backToPreferers.Volatilly.SetValue("SexesSelectIndex", this.comboBoxSexes.SelectedIndex);

                    backToPreferers.Volatilly.SetValue("RoundSelectIndex", this.comboBoxRound.SelectedIndex);
                }

                this._classList.Clear();

                this.dataGridTimeTable.Rows.Clear();

                this._roundInfoList.Clear();

                // Together with the cleared lists, this leaves the page blank until the next Enter
                // sets everything again.
                this._relativePageId = "";
                this._taikaino = -1;
                this._classList = null;
            }
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// Handles host function calls. RELOAD refreshes the grid exactly as the date-change and
        /// polling paths do.
        /// </summary>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            if (e.CalledFunction.Id.Equals("RELOAD"))
            {
                // The round list is rebuilt during the refresh, which clears the selection. The
                // old index is reapplied by position, so it selects whatever round now sits at
                // that position.
                int selectedIndex = this.comboBoxRound.SelectedIndex;

                this.DisplayMainGrid();

                this.comboBoxRound.SelectedIndex = selectedIndex;
            }
        }

        #endregion

        #region 非公開メソッド

        /// <summary>
        /// Timer tick. It does the same refresh as RELOAD but logs any exception, so a failing tick
        /// does not break the timer.
        /// </summary>
        private void OnPolling(object sender, EventArgs e)
        {
            try
            {
                int selectedIndex = this.comboBoxRound.SelectedIndex;

                this.DisplayMainGrid();

                this.comboBoxRound.SelectedIndex = selectedIndex;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }        

        /// <summary>
        /// 選択行のラウンドを確定した時の処理です。
        /// </summary>
        private void OnRoundSelected()
        {
            try
            {
                // 検索行が選択されているか？
                if (this.dataGridTimeTable.SelectedRows.Count == 0)
                {
                    return;
                }

                // The selected grid row's index is used directly as the _classList index, which
                // relies on the two staying parallel.
                var currentClass = this._classList[this.dataGridTimeTable.SelectedRows[0].Index];

                if (currentClass == null)
                {
                    return;
                }

                // A round that is not fully grouped is handled per caller. MN01500 asks for
                // confirmation, MN01600 refuses, and any other caller continues without a prompt.
                if (currentClass.KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
                {
                    // ラウンド情報を渡して遷移する場合＆組分なし?
                    if (this._relativePageId.Equals("MN01500"))
                    {
                        if (PrimaryGears.ShowQuestion("CM03800_MSG01", "未組分のラウンドです\r\nよろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    else if (this._relativePageId.Equals("MN01600"))
                    {
                        PrimaryGears.ShowWarning("CM03800_MSG02", "組分されていません");

                        return;
                    }
                }

                // MN01600 cannot take mixed events. CheckRowBackgroundColors grays those rows for
                // the same caller.
                if (this._relativePageId.Equals("MN01600") &&
                    (currentClass.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code))
                {
                    PrimaryGears.ShowWarning("CM03800_MSG02", "混成種目は選択できません");

                    return;
                }

                // Start time is handed back in seconds since midnight. A stored STARTTIME of 0 or
                // decimal.MinValue means none, and the time is derived from KUMIKAISI instead.
                decimal startTime = 0m;

                if ((currentClass.STARTTIME == decimal.MinValue) || (currentClass.STARTTIME == 0m))
                {
                    DateTime dt;

                    if (DateTime.TryParseExact(currentClass.KUMIKAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out dt) == false)
                    {
                        startTime = 0m;
                    }
                    else
                    {
                        // For example, KUMIKAISI "0930" gives 9 × 3600 + 30 × 60 = 34200. A value
                        // that does not parse as HHmm gives 0.
                        startTime = dt.Hour * 3600 + dt.Minute * 60;
                    }
                }
                else
                {
                    startTime = currentClass.STARTTIME;
                }

                var retValue = new ViewRoundData();

                // _taikaino comes from the page, not the row, so the result always carries the
                // competition loaded on Enter.
                retValue.TAIKAINO = this._taikaino;
                retValue.KYOGINO = currentClass.KYOGINO;
                retValue.SUBNO = currentClass.SUBNO;
                retValue.ROUNDNO = currentClass.ROUNDNO;
                retValue.KUMINO = currentClass.KUMINO;
                retValue.ROUNDMEI = currentClass.ROUNDMEI;
                retValue.KUMISUU = currentClass.KUMISUU;
                retValue.KUMINONINZUU = currentClass.KUMINONINZUU;
                retValue.HIDUKE = currentClass.HIDUKE;
                retValue.KAISI = currentClass.KUMIKAISI;
                retValue.SYOSYU = currentClass.KUMISYOSYU;
                retValue.STARTTIME = startTime;
                retValue.TYAKUDORI = currentClass.TYAKUDORI;
                retValue.PLUS = currentClass.PLUS;
                retValue.BASYO = currentClass.KUMIBASYO;
                retValue.TUKAKIROKU = currentClass.TUKAKIROKU;
                retValue.SYUMOKUNO = currentClass.SYUMOKUNO;
                retValue.SYUMOKUKUBUN = currentClass.SYUMOKUKUBUN;
                retValue.KIROKUKUBUN = currentClass.KIROKUKUBUN;
                retValue.SUBSYUMOKUKUBUN = currentClass.SUBSYUMOKUKUBUN;
                retValue.SUBKIROKUKUBUN = currentClass.SUBKIROKUKUBUN;
                retValue.KYOGIMEI = currentClass.KYOGIMEI;
                retValue.KYOGISEISIKIMEI = currentClass.KYOGISEISIKI;
                // Mixed events pass their SUBMEI as the sub name; other events pass SYUMOKUMEI.
                retValue.SUBMEI = currentClass.IsMixed ? currentClass.SUBMEI : currentClass.SYUMOKUMEI;
                retValue.SEIBETU = currentClass.SEIBETUNO;
                retValue.SYUBETUMEI = currentClass.SYUBETUMEI;
                retValue.LAPSUU = -1; //後続で取得できないので
                retValue.LAPNO = currentClass.LAPNO;
                retValue.LAPID = currentClass.LAPID;
                retValue.LAPMEI = currentClass.LAPMEI;
                retValue.KUMI_KYOGIFLG = currentClass.KUMIKYOGIFLG;

                // The result is written into the caller's shared data; the caller reads it under
                // the "DATA" key.
                SharedData backToPreferers = PrimaryGears.GetSharedData(this._relativePageId);

                backToPreferers.Volatilly.SetValue("DATA", retValue);
                // Saved so the caller can pass it back as the scroll position on a later Enter.
                backToPreferers.Volatilly.SetValue("FirstDisplayedScrollingRowIndex", this.dataGridTimeTable.FirstDisplayedScrollingRowIndex);

                // This is the same MN01600 state capture that Leave performs, taken at the moment
                // of selection.
                if (this._relativePageId.Equals("MN01600"))
                {
                    backToPreferers.Volatilly.SetValue("CalendarSelectValue", this.dateTimePicker.Value);

                    int radioButtonIndex = RADIOBUTTON_INDEX_ALL;

                    if (this.radioButtonTrack.Checked)
                    {
                        radioButtonIndex = RADIOBUTTON_INDEX_TRACK;
                    }

                    if (this.radioButtonField.Checked)
                    {
                        radioButtonIndex = RADIOBUTTON_INDEX_FIELD;
                    }

                    if (this.radioButtonJump.Checked)
                    {
                        radioButtonIndex = RADIOBUTTON_INDEX_JUMP;
                    }

                    if (this.radioButtonThrow.Checked)
                    {
                        radioButtonIndex = RADIOBUTTON_INDEX_THROW;
                    }

                    if (this.radioButtonRoad.Checked)
                    {
                        radioButtonIndex = RADIOBUTTON_INDEX_ROAD;
                    }

                    backToPreferers.Volatilly.SetValue("RadioButtonIndex", radioButtonIndex);
                    backToPreferers.Volatilly.SetValue("SexesSelectIndex", this.comboBoxSexes.SelectedIndex);
                    backToPreferers.Volatilly.SetValue("RoundSelectIndex", this.comboBoxRound.SelectedIndex);
                }

                // Returns to the caller. Nothing runs after this when selection succeeds.
                PrimaryGears.BackToPrevious();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        ///  絞り込み項目が変更されたときのイベント実行メソッドです。
        /// </summary>
        private void OnChangeFilter(object sender, EventArgs e)
        {
            try
            {
                this.UpdateFiltering();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 日付変更時のメソッド。
        /// </summary>
        private void OnChangedDateTime(object sender, EventArgs e)
        {
            try
            {
                int selectedIndex = this.comboBoxRound.SelectedIndex;

                this.DisplayMainGrid();

                this.comboBoxRound.SelectedIndex = selectedIndex;                                
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// ラウンド表示対象切り替えイベント
        /// </summary>
        private void comboBoxRound_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.UpdateFiltering();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Enterキーが押された時に選択行を確定します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The grid can have no current row when it is empty, and then there is nothing to
                // confirm.
                if (this.dataGridTimeTable.CurrentRow == null || this.dataGridTimeTable.CurrentRow.Index < 0)
                {
                    return;
                }

                // Keys.Return and Keys.Enter are the same key code, so either name matches the
                // Enter key.
                if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Enter))
                {
                    // Enter goes through the double-click handler, so both confirmation paths
                    // share the header-row check.
                    this.OnEventDataGridCellDoubleClick(sender, new DataGridViewCellEventArgs(this.dataGridTimeTable.CurrentCell.ColumnIndex, this.dataGridTimeTable.CurrentCell.RowIndex));
                    e.Handled = true;
                    // SuppressKeyPress stops the grid's own Enter handling, which would otherwise
                    // move the current cell to the next row before navigation.
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// セルのダブルクリックで選択行を確定します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void OnEventDataGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking the column header gives RowIndex -1 and is ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }

                this.OnRoundSelected();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// タイムテーブル表示用のデータを取得します。
        /// </summary>
        private void DisplayMainGrid()
        {
            try
            {
                // Rebuilds _classList and the round list from the database for the picker's date.
                // The grid is then brought in line with it by index.
                this.UpdateClassList();

                // Surplus rows are removed from the end. The remaining rows are overwritten in
                // place and new ones are appended, so rows are not all cleared on every refresh.
                if (this._classList.Count < this.dataGridTimeTable.Rows.Count)
                {
                    for (int i = (this.dataGridTimeTable.Rows.Count - 1); i >= this._classList.Count; i--)
                    {
                        this.dataGridTimeTable.Rows.RemoveAt(i);
                    }
                }

                // Set when a road race's total row is Completed. The lap rows that follow it then
                // show "確定" instead of their own status. Each total row resets it.
                var lapBack = false;

                // The display number counts only non-road rows and road-race total rows. For
                // example, a track row, a road total row, its two lap rows and a field row are
                // numbered 1, 2, blank, blank, 3.
                int no = 1;

                for (int i = 0; i < this._classList.Count; i++)
                {
                    var values = new List<object>();

                    if (this._classList[i].IsRoadRace) // ロード競技?
                    {
                        if (this._classList[i].IsIntegrate) // 総合?
                        {
                            lapBack = false;
                            values.Add(no);
                            // Times are stored as HHmm and shown with a full-width colon; for
                            // example, "0930" becomes "09：30". Text that does not parse shows as
                            // empty.
                            values.Add(this.ConvertToDateTimeFormat(this._classList[i].KUMIKAISI, "HHmm", "HH：mm"));
                            values.Add(this.ConvertToDateTimeFormat(this._classList[i].KUMISYOSYU, "HHmm", "HH：mm"));
                            values.Add(this._classList[i].KYOGIBASYO);
                            // A total row shows the event name plus its LAPMEI, which
                            // UpdateClassList sets to "総合".
                            values.Add(this._classList[i].KYOGIMEI + (string.IsNullOrEmpty(this._classList[i].LAPMEI) ? string.Empty : " " + this._classList[i].LAPMEI));

                            if (this._classList[i].KUMIKYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                            {
                                lapBack = true;
                            }

                            no++;
                        }
                        else
                        {
                            string lap = "  " + this._classList[i].LAPMEI;

                            if (this._classList[i].IsLongRelayRace) // リレー?
                            {
                                lap = "　" + this._classList[i].LAPID.ToString() + "区 " + this._classList[i].LAPMEI;
                            }

                            // Number, start, call and venue stay blank on lap rows, so only the
                            // total row carries them.
                            values.Add(string.Empty);
                            values.Add(string.Empty);
                            values.Add(string.Empty);
                            values.Add(string.Empty);
                            values.Add(lap);
                        }
                    }
                    else // ロード競技でない
                    {
                        values.Add(no);
                        values.Add(this.ConvertToDateTimeFormat(this._classList[i].KUMIKAISI, "HHmm", "HH：mm"));
                        values.Add(this.ConvertToDateTimeFormat(this._classList[i].KUMISYOSYU, "HHmm", "HH：mm"));
                        values.Add(this._classList[i].KYOGIBASYO);
                        // Non-road rows append SUBMEI to the event name when it is present.
                        values.Add(this._classList[i].KYOGIMEI + (string.IsNullOrEmpty(this._classList[i].SUBMEI) ? string.Empty : " " + this._classList[i].SUBMEI));

                        no++;
                    }

                    // The remaining columns are filled for every row. The row-specific part only
                    // decides the first five values.
                    values.Add(this._classList[i].ROUNDMEI);

                    // The group label is looked up per row from competition, sub, round and group
                    // numbers, rather than taken from the list entry.
                    string kumiMei = CommonFunctions.GetKumiMeiByShutsuryokuKB(this._taikaino, this._classList[i].KYOGINO, this._classList[i].SUBNO, this._classList[i].ROUNDNO, this._classList[i].KUMINO);
                    values.Add(kumiMei);

                    values.Add(this._classList[i].TyakudoriAndPlus);

                    // The host name of a terminal currently entering roll call replaces the status
                    // title. See the four-argument GetCodeMapStatusTitle.
                    values.Add(this.GetCodeMapStatusTitle("RollCallState", this._classList[i].KUMIROLLCALLFLG, this._classList[i].KUMIHOST, this._classList[i].KINOUFLG));

                    // Road-race lap rows show the lap's own status text, unless their total row is
                    // already Completed.
                    if ((this._classList[i].IsRoadRace) && !(this._classList[i].IsIntegrate))
                    {
                        if (!lapBack)
                        {
                            values.Add(this._classList[i].LapStatusString);
                        }
                        else
                        {
                            values.Add("確定");
                        }
                    }
                    else
                    {
                        values.Add(this.GetCodeMapStatusTitle("EventState", this._classList[i].KUMIKYOGIFLG, this._classList[i].KUMIHOST, this._classList[i].KINOUFLG));
                    }

                    // For grouping, the round's host name wins; otherwise an ungrouped round shows
                    // the "NotYet" title.
                    values.Add(this.GetCodeMapStatusTitle("GroupingState", this._classList[i].KUMIWAKEFLG, this._classList[i].ROUNDHOST));

                    // Eleven values are written; the three hidden trailing columns receive none.
                    if (i < this.dataGridTimeTable.Rows.Count)
                    {
                        this.dataGridTimeTable.Rows[i].SetValues(values.ToArray());
                    }
                    else
                    {
                        this.dataGridTimeTable.Rows.Add(values.ToArray());
                    }
                }

                // Visibility and colors are recalculated after every rebuild, because reused rows
                // keep their old Visible flag until then.
                this.UpdateFiltering();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 各フィルタリング条件に通過した行を表示します。
        /// </summary>
        private void UpdateFiltering()
        {
            // The category comes from the checked radio's Tag. When All is checked, no branch
            // matches and the string stays empty.
            string strSelectCategory = string.Empty;

            if (this.radioButtonTrack.Checked)
            {
                strSelectCategory = this.radioButtonTrack.Tag as string;
            }
            else if (this.radioButtonJump.Checked)
            {
                strSelectCategory = this.radioButtonJump.Tag as string;
            }
            else if (this.radioButtonThrow.Checked)
            {
                strSelectCategory = this.radioButtonThrow.Tag as string;
            }
            else if (this.radioButtonRoad.Checked)
            {
                strSelectCategory = this.radioButtonRoad.Tag as string;
            }
            else if (this.radioButtonField.Checked)
            {
                strSelectCategory = this.radioButtonField.Tag as string;
            }

            // 0 means no sex filter. Combo indexes 1 and 2 map to the male and female codes.
            int intSelectSexes = 0; // 全て

            if (this.comboBoxSexes.SelectedIndex == 1)
            {
                intSelectSexes = GenericCodeMap.GroupOf("Sexes")["Male"].Code;
            }
            else
            {
                if (this.comboBoxSexes.SelectedIndex == 2)
                {
                    intSelectSexes = GenericCodeMap.GroupOf("Sexes")["Female"].Code;
                }
            }

            // 選択ラウンド情報
            int intSelectRoundNo = 0; // 全て

            // The round filter applies only while the combo is visible, i.e. for MN01600. Index n
            // maps to _roundInfoList[n - 1].
            if (this.comboBoxRound.Visible && this.comboBoxRound.SelectedIndex > 0)
            {
                intSelectRoundNo = this._roundInfoList[this.comboBoxRound.SelectedIndex - 1].ROUNDNO;
            }

            // An empty array switches off the category test in FilterBySelectCategory. Only a
            // non-empty lookup result narrows rows by event code.
            var valuesOfCategory = new AthleticEventValue[0];

            if (!strSelectCategory.Equals("Field"))
            {
                valuesOfCategory = AthleticEventMap.GetValuesOfCategory(strSelectCategory);
            }

            // Field has no category of its own; its codes are the Jump codes followed by the
            // Throwing codes. For example, 4 jump and 5 throwing codes give an array of 9.
            if (strSelectCategory.Equals("Field"))
            {
                var valuesOfCategoryJump = AthleticEventMap.GetValuesOfCategory("Jump");
                var valuesOfCategoryThrow = AthleticEventMap.GetValuesOfCategory("Throwing");

                // 跳躍と投擲の両方のコードを連結する
                valuesOfCategory = new AthleticEventValue[valuesOfCategoryJump.Length + valuesOfCategoryThrow.Length];

                int idx = 0;
                foreach (var value in valuesOfCategoryJump)
                {
                    valuesOfCategory[idx] = value;
                    idx++;
                }

                foreach (var value in valuesOfCategoryThrow)
                {
                    valuesOfCategory[idx] = value;
                    idx++;
                }
            }

            // A false result, for an empty grid or a row without a list entry, skips coloring.
            if (!this.FilterBySelectCategory(intSelectSexes, intSelectRoundNo, valuesOfCategory))
            {
                return;
            }

            // Coloring runs after visibility is set, because striping counts only visible rows.
            this.CheckRowBackgroundColors();
        }

        /// <summary>
        /// 選択されているフィルタ条件による絞込み表示を行う
        /// </summary>
        /// <param name="intParamSexes">判定する性別項目</param>
        /// <param name="intParamRoundNo">判定するラウンド番号</param>
        /// <param name="aevParamFilterTargetData">検索対象とする競技コード</param>
        /// <returns></returns>
        private bool FilterBySelectCategory(int intParamSexes, int intParamRoundNo, AthleticEventValue[] aevParamFilterTargetData)
        {
            bool blReturn = false;

            ClassDataUnit cduUnitData = null;
            int intShumokuKB = 0;

            foreach (DataGridViewRow xRow in this.dataGridTimeTable.Rows)
            {
                // Rows are matched to list entries by position.
                cduUnitData = this.GetCurrentClass(xRow.Index);

                // Rows marked IsMixed are compared by SUBSYUMOKUKUBUN and all others by
                // SYUMOKUKUBUN.
                intShumokuKB = cduUnitData.IsMixed ? cduUnitData.SUBSYUMOKUKUBUN : cduUnitData.SYUMOKUKUBUN;

                // A row without a list entry stops the whole pass. Rows after it keep their
                // previous visibility.
                if (cduUnitData == null)
                {
                    blReturn = false;
                    break;
                }
                else
                {
                    if (aevParamFilterTargetData.Length > 0)
                    {
                        // A row stays visible only if its event code is in the category list and
                        // it passes the sex and round tests, where 0 means any.
                        xRow.Visible = Array.Exists(aevParamFilterTargetData, value =>
                        {
                            return ((value.Code == intShumokuKB) &&
                                ((intParamSexes == 0) || (intParamSexes == cduUnitData.SEIBETUNO)) &&
                                ((intParamRoundNo == 0) || (intParamRoundNo == cduUnitData.ROUNDNO)));
                        });

                        blReturn = true;
                    }
                    else
                    {
                        // Without a category list only sex and round decide. For example, sex 0
                        // and round 0 show every row.
                        xRow.Visible = ((intParamSexes == 0) || (intParamSexes == cduUnitData.SEIBETUNO)) &&
                        ((intParamRoundNo == 0) || (intParamRoundNo == cduUnitData.ROUNDNO));

                        blReturn = true;
                    }
                }
            }

            // True once at least one row was processed and no row lacked a list entry.
            return blReturn;
        }

        /// <summary>
        /// 見やすさの為の行の背景カラー変更を行います。
        /// </summary>
        private void CheckRowBackgroundColors()
        {
            // i counts only visible rows, so stripes alternate over what is shown. For example,
            // visible grid rows 0, 2 and 5 get Window, Gainsboro and Window.
            var i = 0;

            foreach (DataGridViewRow xRow in this.dataGridTimeTable.Rows)
            {
                if (xRow.Visible)
                {
                    // 組分けされていない場合は印字色を変更する
                    if (this._classList[xRow.Index].KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
                    {
                        xRow.DefaultCellStyle.ForeColor = SystemColors.GrayText;
                    }
                    else
                    {
                        xRow.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                    }

                    // Mixed events are grayed only for MN01600, the caller that refuses to select
                    // them. This overrides the grouping color.
                    if (this._relativePageId.Equals("MN01600"))
                    {
                        if (this._classList[xRow.Index].SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                        {
                            xRow.DefaultCellStyle.ForeColor = SystemColors.GrayText;
                        }
                    }

                    // A row's DefaultCellStyle takes precedence over the grid's
                    // AlternatingRowsDefaultCellStyle, so this striping replaces the designer's
                    // alternation, which would count hidden rows too.
                    if (i % 2 == 0)
                    {
                        xRow.DefaultCellStyle.BackColor = SystemColors.Window;
                    }
                    else
                    {
                        xRow.DefaultCellStyle.BackColor = Color.Gainsboro;
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// 指定行の組情報を取得する
        /// </summary>
        /// <param name="intParamTargetIndex">行数</param>
        /// <returns>組情報のデータ</returns>
        private ClassDataUnit GetCurrentClass(int intParamTargetIndex)
        {
            // An index outside _classList gives null instead of throwing.
            if ((intParamTargetIndex >= 0) && (intParamTargetIndex < this._classList.Count))
            {
                return this._classList[intParamTargetIndex];
            }

            return null;
        }

        /// <summary>
        /// 非公開メッソドです。
        /// </summary>
        /// <param name="strParamKey">コードマップを指定するキー</param>
        /// <param name="intParamCode">コードマップのコードの値</param>
        /// <param name="intParamKinou">機能編集の機能使用区分</param>
        /// <param name="strParamHost">入力中の対象ホスト名</param>
        /// <returns>表示文字列</returns>
        private string GetCodeMapStatusTitle(string strParamKey, int intParamCode, string strParamHost, int intParamKinou)
        {
            try
            {
                // The host name replaces the status only when the row's function flag matches the
                // key: RollCall for RollCallState, or ResultRegistration for EventState. The host
                // must also be non-empty.
                if (intParamKinou > 0)
                {
                    if (((strParamKey.Equals("RollCallState")) && (intParamKinou == GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code)) ||
                        ((strParamKey.Equals("EventState")) && (intParamKinou == GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code)))
                    {
                        if (!string.IsNullOrEmpty(strParamHost))
                        {
                            return strParamHost;
                        }
                    }
                }

                // int.MinValue means no value and shows as empty, as does a code that is not
                // defined in the group.
                if (intParamCode == int.MinValue)
                {
                    return string.Empty;
                }
                else
                {
                    return GenericCodeMap.GroupOf(strParamKey).IsDefined(intParamCode) ?
                        GenericCodeMap.GroupOf(strParamKey)[intParamCode].Title : string.Empty;
                }
            }
            catch
            {
                // Any lookup failure yields an empty cell rather than stopping the grid build.
                return string.Empty;
            }
        }

        /// <summary>
        /// 非公開メッソドです。
        /// </summary>
        /// <param name="strParamKey">コードマップを指定するキー</param>
        /// <param name="intParamCode">コードマップのコードの値</param>
        /// <param name="strParamHost">入力中の対象ホスト名</param>
        /// <returns>表示文字列</returns>
        private string GetCodeMapStatusTitle(string strParamKey, int intParamCode, string strParamHost)
        {
            try
            {
                // Unlike the four-argument form, any non-empty host wins for every key, whatever
                // the function flag.
                if (!string.IsNullOrEmpty(strParamHost))
                {
                    return strParamHost;
                }

                if (strParamKey.Equals("GroupingState"))
                {
                    // Every code other than CompletedAll shows the NotYet title, so partial
                    // grouping states display as not grouped.
                    if (intParamCode != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
                    {
                        return GenericCodeMap.GroupOf("GroupingState")["NotYet"].Title;
                    }
                    else
                    {
                        return GenericCodeMap.GroupOf("GroupingState").IsDefined(intParamCode) ?
                            GenericCodeMap.GroupOf("GroupingState")[intParamCode].Title : GenericCodeMap.GroupOf("GroupingState")["NotYet"].Title;
                    }
                }
                else
                {
                    if (intParamCode == int.MinValue)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return GenericCodeMap.GroupOf(strParamKey).IsDefined(intParamCode) ?
                            GenericCodeMap.GroupOf(strParamKey)[intParamCode].Title : string.Empty;
                    }
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 書式変換メソッド
        /// </summary>
        /// <param name="strParamTarget">変換対象の文字列</param>
        /// <param name="strParamFromFormat">変換元の形式</param>
        /// <param name="strParamToFormat">変換後の形式</param>
        /// <returns>変換できた場合は変換された文字列、できなかった場合は空文字列</returns>
        private string ConvertToDateTimeFormat(string strParamTarget, string strParamFromFormat, string strParamToFormat)
        {
            DateTime dtmConvDateTime;

            // A null or empty input does not parse and returns an empty string. For example,
            // ("1405", "HHmm", "HH：mm") gives "14：05".
            if (DateTime.TryParseExact(strParamTarget, strParamFromFormat, null, System.Globalization.DateTimeStyles.None, out dtmConvDateTime))
            {
                return dtmConvDateTime.ToString(strParamToFormat);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 前のラウンドコードを取得する
        /// </summary>
        /// <param name="intParamTotalRounds">種目全体のラウンド数</param>
        /// <param name="intParamNowRoundCode">現在のラウンド数</param>
        /// <returns>前のラウンドコード</returns>
        private int GetPreviousRoundCode(int intParamTotalRounds, int intParamNowRoundCode)
        {
            // The round structure is chosen by the event's total number of rounds, and each case
            // maps the current round to the one before it. For example, with 3 rounds Final gives
            // Semifinal and Semifinal gives FirstPreliminary.
            int roundCode = intParamTotalRounds;

            switch (roundCode)
            {
                // A single-round event has no earlier round.
                case 1: //予選のみ
                    return -1; //対象データなし

                case 2: //予選・決勝
                    if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
                    }
                    else
                    {
                        return -1; //対象データなし
                    }

                case 3: //予選・準決・決勝
                    if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
                    }
                    else if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
                    }
                    else
                    {
                        return -1; //対象データなし
                    }

                case 4: //予選・準々決・準決・決勝
                    if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
                    }
                    else if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
                    }
                    else if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
                    }
                    else
                    {
                        return -1; //対象データなし
                    }

                // With five rounds there are two preliminaries; SecondPreliminary steps back to
                // FirstPreliminary.
                case 5: //予選1・予選2・準々決・準決・決勝
                    if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
                    }
                    else if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code;
                    }
                    else if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
                    }
                    else if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
                    }
                    else
                    {
                        return -1; //対象データなし
                    }

                // With six rounds there are three preliminaries, and Quarterfinal steps back to
                // ThirdPreliminary.
                case 6: //予選1・予選2・予選3・準々決・準決・決勝
                    if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
                    }
                    else if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code;
                    }
                    else if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code;
                    }
                    else if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
                    }
                    else if (intParamNowRoundCode == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                    {
                        return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
                    }
                    else
                    {
                        return -1; //対象データなし
                    }
            }

            // A total outside 1 to 6 also yields -1, the same value used for "no earlier round".
            return -1; //対象データなし
        }

        /// <summary>
        /// 競技情報を取得します
        /// </summary>
        /// <param name="dtmParamCurrentDate">指定の日付</param>
        private void GetCompetitionInformation(DateTime dtmParamCurrentDate)
        {
            try
            {
                if (CompetitionBundler.Current.IsValid)
                {
                    // Every query on this page uses this competition number until Leave.
                    this._taikaino = CompetitionBundler.Current.Number;

                    // DateTimePicker rejects a MinDate above MaxDate. Widening to the full range
                    // first means the new MaxDate can never fall below the old MinDate, whatever
                    // range was set before.
                    this.dateTimePicker.MinDate = DateTimePicker.MinimumDateTime;
                    this.dateTimePicker.MaxDate = DateTimePicker.MaximumDateTime;
                    this.dateTimePicker.MaxDate = CompetitionBundler.Current.EndPeriod;
                    this.dateTimePicker.MinDate = CompetitionBundler.Current.StartPeriod;

                    var dtmSetDateTime = dtmParamCurrentDate;

                    // A date outside the competition period falls back to its first day.
                    if ((dtmSetDateTime >= this.dateTimePicker.MinDate) && (dtmSetDateTime <= this.dateTimePicker.MaxDate))
                    {
                        this.dateTimePicker.Value = dtmSetDateTime;
                    }
                    else
                    {
                        this.dateTimePicker.Value = CompetitionBundler.Current.StartPeriod;
                    }
                }
                else
                {
                    // Without a valid competition the page shows the standard message and returns
                    // to its caller.
                    CommonMessage.ShowMessageCompetitionStateIllegal();

                    PrimaryGears.BackToPrevious();
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading the competition is treated like an invalid competition
                // and also logged.
                CommonMessage.ShowMessageCompetitionStateIllegal();

                PrimaryGears.BackToPrevious();

                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 組情報を更新します
        /// </summary>
        private void UpdateClassList()
        {
            // Rebuilds _classList for the picker's date and collects its distinct rounds for the
            // round combo.
            this._roundInfoList.Clear();

            // SQL_SEL0b0a E92：ﾀｲﾑﾃｰﾌﾞﾙの競技一覧を日程と開催回数を指定して取得する
            var param1 = new SQL_SEL0b0aParameters();
            param1.TAIKAINO = this._taikaino;
            // The query date uses the same yyyyMMdd form as HIDUKE on Enter.
            param1.HIDUKE = this.dateTimePicker.Value.ToString("yyyyMMdd");
            var result1 = Finals.ExecuteSQL_SEL0b0a(param1);

            // The list is cleared only after the query returns, so a failing query leaves the
            // previous entries in place.
            this._classList.Clear();

            foreach (var SEL0b0aUnitData in result1)
            {
                // Road races expand into a total entry, with LAPID and LAPNO 0 and the name "総合",
                // followed directly by one entry per lap row from SEL061b. DisplayMainGrid relies
                // on that order for numbering and lapBack.
                if (AthleticEventMap.GetValue(SEL0b0aUnitData.SYUMOKUKUBUN).Category.Id.Equals("Roadrace")) //ロード競技
                {
                    this._classList.Add(new ClassDataUnit(SEL0b0aUnitData));
                    this._classList[this._classList.Count - 1].LAPID = 0;
                    this._classList[this._classList.Count - 1].LAPNO = 0;
                    this._classList[this._classList.Count - 1].LAPMEI = "総合";

                    // SQL_SEL061b W75：　　区間データを競技、組番号で取得する
                    var param2 = new SQL_SEL061bParameters();
                    param2.TAIKAINO = this._taikaino;
                    param2.KYOGINO = SEL0b0aUnitData.KYOGINO;
                    param2.SUBNO = SEL0b0aUnitData.SUBNO;
                    param2.ROUNDNO = SEL0b0aUnitData.ROUNDNO;
                    param2.KUMINO = SEL0b0aUnitData.KUMINO;
                    param2.SYUMOKUNO = SEL0b0aUnitData.SYUMOKUNO;
                    var result2 = ResultRegistration.ExecuteSQL_SEL061b(param2);

                    foreach (var SEL061bUnitData in result2)
                    {
                        this._classList.Add(new ClassDataUnit(SEL0b0aUnitData, SEL061bUnitData));
                    }
                }
                else //ロード競技でない
                {
                    this._classList.Add(new ClassDataUnit(SEL0b0aUnitData));
                }

                // Rounds are collected once per ROUNDNO; the first ROUNDMEI seen for a number is
                // kept.
                var info = this._roundInfoList.FindIndex(info2 => info2.ROUNDNO == SEL0b0aUnitData.ROUNDNO);

                if (info < 0)
                {
                    var roundInfo = new ROUND_INFO();

                    roundInfo.ROUNDNO = SEL0b0aUnitData.ROUNDNO;
                    roundInfo.ROUNDMEI = SEL0b0aUnitData.ROUNDMEI;

                    this._roundInfoList.Add(roundInfo);
                }
            }

            // The combo is rebuilt only when at least one round was found. Rebuilding clears its
            // selection, which callers reapply afterwards.
            if (0 < this._roundInfoList.Count)
            {
                // Sorted descending, so the highest round comes first. For example, rounds 1, 3
                // and 2 give combo items 全て, round 3, round 2, round 1, and item 2 maps to round
                // 2.
                this._roundInfoList.Sort(new Comparison<ROUND_INFO>(this.RoundNoCompareDESC));

                this.comboBoxRound.Items.Clear();

                this.comboBoxRound.Items.Add("全て");

                foreach (var roundInfo in this._roundInfoList)
                {
                    this.comboBoxRound.Items.Add(roundInfo.ROUNDMEI);
                }
            }
        }

        /// <summary>
        /// ラウンド情報の比較関数
        /// 大きい数字が前に来る
        /// </summary>
        /// <param name="xInfo">比較対象１</param>
        /// <param name="yInfo">比較対象２</param>
        /// <returns></returns>
        private int RoundNoCompareDESC(ROUND_INFO xInfo, ROUND_INFO yInfo)
        {
            // Comparison for List.Sort. Larger ROUNDNO values sort earlier, and equal values
            // compare as 0.
            if (xInfo.ROUNDNO > yInfo.ROUNDNO)
            {
                return -1;
            }
            else if (xInfo.ROUNDNO < yInfo.ROUNDNO)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 前の区間の区間番号を取得する
        /// </summary>
        /// <param name="intParamKyougiNo">競技番号</param>
        /// <param name="intParamNowID">現在の区間ID</param>
        /// <returns>前の区間番号</returns>
        private int GetPreviousLapNo(int intParamKyougiNo, int intParamNowID)
        {
            // SQL_SEL060e	P62：　区間マスタを競技番号、開催回数を指定して取得する
            var param1 = new SQL_SEL060eParameters();
            param1.TAIKAINO = this._taikaino;
            param1.KYOGINO = intParamKyougiNo;
            var result1 = ResultRegistration.ExecuteSQL_SEL060e(param1);

            foreach (var unit in result1)
            {
                if (unit.ID == intParamNowID - 1)
                {
                    return unit.LAPNO;
                }
            }

            return -1;
        }

        /// <summary>
        /// 次の区間の区間番号を取得する
        /// </summary>
        /// <param name="intParamKyougiNo">競技番号</param>
        /// <param name="intParamNowID">現在の区間ID</param>
        /// <returns>次の区間番号</returns>
        private int GetNextLapNo(int intParamKyougiNo, int intParamNowID)
        {
            // SQL_SEL060e	P62：　区間マスタを競技番号、開催回数を指定して取得する
            var param1 = new SQL_SEL060eParameters();
            param1.TAIKAINO = this._taikaino;
            param1.KYOGINO = intParamKyougiNo;
            var result1 = ResultRegistration.ExecuteSQL_SEL060e(param1);

            foreach (var unit in result1)
            {
                if (unit.ID == intParamNowID + 1)
                {
                    return unit.LAPNO;
                }
            }

            return -1;
        }

        #endregion

        #region コンポーネントデザイナで生成されたコード

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を
        /// 指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private CustomComboBox comboBoxSexes;
        private System.Windows.Forms.Label label1;
        private CustomRadioButton radioButtonRoad;
        private CustomRadioButton radioButtonThrow;
        private CustomRadioButton radioButtonJump;
        private CustomRadioButton radioButtonTrack;
        private CustomRadioButton radioButtonAll;
        private System.Windows.Forms.Label label5;
        private CustomDateTimePicker dateTimePicker;
        /// <summary>
        /// Its rows are written by DisplayMainGrid in the same order as _classList, and row indexes
        /// are used to reach list entries.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridTimeTable;
        private CustomRadioButton radioButtonField;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kaisi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Syuryo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kyogibasyo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kyogimei;
        private System.Windows.Forms.DataGridViewTextBoxColumn Round;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kumisuu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tyakujun;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rollcall;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kyogikekka;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kumiwake;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupno_data;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn InGroupID;
        /// <summary>
        /// Item 0 is "全て"; the rest are the round names from _roundInfoList in the same order.
        /// </summary>
        private CustomComboBox comboBoxRound;
        private System.Windows.Forms.Label lblRound;

        /// <summary> 
        /// デザイナサポートに必要なメソッドです。このメソッドの内容を
        /// コードエディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxSexes = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.radioButtonRoad = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radioButtonThrow = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radioButtonJump = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radioButtonTrack = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radioButtonAll = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.dateTimePicker = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.dataGridTimeTable = new System.Windows.Forms.DataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kaisi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Syuryo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kyogibasyo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kyogimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Round = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kumisuu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tyakujun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rollcall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kyogikekka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kumiwake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupno_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InGroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButtonField = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.comboBoxRound = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.lblRound = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTimeTable)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(563, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 24;
            this.label1.Text = "性別";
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
            // comboBoxSexes
            // 
            this.comboBoxSexes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSexes.FormattingEnabled = true;
            this.comboBoxSexes.Location = new System.Drawing.Point(605, 16);
            this.comboBoxSexes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxSexes.Name = "comboBoxSexes";
            this.comboBoxSexes.Size = new System.Drawing.Size(74, 23);
            this.comboBoxSexes.TabIndex = 25;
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
            this.radioButtonRoad.TabStop = true;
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
            // dateTimePicker
            // 
            this.dateTimePicker.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(53, 16);
            this.dateTimePicker.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(110, 22);
            this.dateTimePicker.TabIndex = 26;
            this.dateTimePicker.TabStop = false;
            this.dateTimePicker.ValueChanged += new System.EventHandler(this.OnChangedDateTime);
            // 
            // dataGridTimeTable
            // 
            this.dataGridTimeTable.AllowUserToAddRows = false;
            this.dataGridTimeTable.AllowUserToDeleteRows = false;
            this.dataGridTimeTable.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridTimeTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridTimeTable.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridTimeTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridTimeTable.ColumnHeadersHeight = 24;
            this.dataGridTimeTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridTimeTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code,
            this.Kaisi,
            this.Syuryo,
            this.Kyogibasyo,
            this.Kyogimei,
            this.Round,
            this.Kumisuu,
            this.Tyakujun,
            this.Rollcall,
            this.Kyogikekka,
            this.Kumiwake,
            this.groupno_data,
            this.unit,
            this.InGroupID});
            this.dataGridTimeTable.Location = new System.Drawing.Point(14, 48);
            this.dataGridTimeTable.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.dataGridTimeTable.MultiSelect = false;
            this.dataGridTimeTable.Name = "dataGridTimeTable";
            this.dataGridTimeTable.ReadOnly = true;
            this.dataGridTimeTable.RowHeadersVisible = false;
            this.dataGridTimeTable.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.dataGridTimeTable.RowTemplate.Height = 21;
            this.dataGridTimeTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridTimeTable.Size = new System.Drawing.Size(988, 582);
            this.dataGridTimeTable.TabIndex = 27;
            this.dataGridTimeTable.TabStop = false;
            this.dataGridTimeTable.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnEventDataGridCellDoubleClick);
            this.dataGridTimeTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // Code
            // 
            this.Code.HeaderText = "No";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Code.Width = 35;
            // 
            // Kaisi
            // 
            this.Kaisi.HeaderText = "開始時間";
            this.Kaisi.Name = "Kaisi";
            this.Kaisi.ReadOnly = true;
            this.Kaisi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kaisi.Width = 78;
            // 
            // Syuryo
            // 
            this.Syuryo.HeaderText = "招集時間";
            this.Syuryo.Name = "Syuryo";
            this.Syuryo.ReadOnly = true;
            this.Syuryo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Syuryo.Width = 78;
            // 
            // Kyogibasyo
            // 
            this.Kyogibasyo.HeaderText = "競技場所";
            this.Kyogibasyo.Name = "Kyogibasyo";
            this.Kyogibasyo.ReadOnly = true;
            this.Kyogibasyo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kyogibasyo.Width = 84;
            // 
            // Kyogimei
            // 
            this.Kyogimei.HeaderText = "競技名";
            this.Kyogimei.Name = "Kyogimei";
            this.Kyogimei.ReadOnly = true;
            this.Kyogimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kyogimei.Width = 269;
            // 
            // Round
            // 
            this.Round.HeaderText = "ﾗｳﾝﾄﾞ";
            this.Round.Name = "Round";
            this.Round.ReadOnly = true;
            this.Round.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Round.Width = 70;
            // 
            // Kumisuu
            // 
            this.Kumisuu.HeaderText = "組";
            this.Kumisuu.Name = "Kumisuu";
            this.Kumisuu.ReadOnly = true;
            this.Kumisuu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kumisuu.Width = 64;
            // 
            // Tyakujun
            // 
            this.Tyakujun.HeaderText = "着取";
            this.Tyakujun.Name = "Tyakujun";
            this.Tyakujun.ReadOnly = true;
            this.Tyakujun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tyakujun.Width = 60;
            // 
            // Rollcall
            // 
            this.Rollcall.HeaderText = "ﾛｰﾙｺｰﾙ";
            this.Rollcall.Name = "Rollcall";
            this.Rollcall.ReadOnly = true;
            this.Rollcall.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Rollcall.Width = 68;
            // 
            // Kyogikekka
            // 
            this.Kyogikekka.HeaderText = "競技結果";
            this.Kyogikekka.Name = "Kyogikekka";
            this.Kyogikekka.ReadOnly = true;
            this.Kyogikekka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Kumiwake
            // 
            this.Kumiwake.HeaderText = "組分";
            this.Kumiwake.Name = "Kumiwake";
            this.Kumiwake.ReadOnly = true;
            this.Kumiwake.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kumiwake.Width = 80;
            // 
            // groupno_data
            // 
            this.groupno_data.HeaderText = "グループNO";
            this.groupno_data.Name = "groupno_data";
            this.groupno_data.ReadOnly = true;
            this.groupno_data.Visible = false;
            // 
            // unit
            // 
            this.unit.HeaderText = "ユニットデータ";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Visible = false;
            // 
            // InGroupID
            // 
            this.InGroupID.HeaderText = "グループ内No";
            this.InGroupID.Name = "InGroupID";
            this.InGroupID.ReadOnly = true;
            this.InGroupID.Visible = false;
            // 
            // radioButtonField
            // 
            this.radioButtonField.AutoSize = true;
            this.radioButtonField.Location = new System.Drawing.Point(310, 18);
            this.radioButtonField.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonField.Name = "radioButtonField";
            this.radioButtonField.Size = new System.Drawing.Size(71, 19);
            this.radioButtonField.TabIndex = 28;
            this.radioButtonField.Tag = "Field";
            this.radioButtonField.Text = "ﾌｨｰﾙﾄﾞ";
            this.radioButtonField.UseVisualStyleBackColor = true;
            // 
            // comboBoxRound
            // 
            this.comboBoxRound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRound.FormattingEnabled = true;
            this.comboBoxRound.Location = new System.Drawing.Point(761, 16);
            this.comboBoxRound.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxRound.Name = "comboBoxRound";
            this.comboBoxRound.Size = new System.Drawing.Size(124, 23);
            this.comboBoxRound.TabIndex = 30;
            this.comboBoxRound.TabStop = false;
            this.comboBoxRound.SelectedIndexChanged += new System.EventHandler(this.comboBoxRound_SelectedIndexChanged);
            // 
            // lblRound
            // 
            this.lblRound.AutoSize = true;
            this.lblRound.Location = new System.Drawing.Point(705, 19);
            this.lblRound.Name = "lblRound";
            this.lblRound.Size = new System.Drawing.Size(50, 15);
            this.lblRound.TabIndex = 29;
            this.lblRound.Text = "ラウンド";
            // 
            // CM03800
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.comboBoxRound);
            this.Controls.Add(this.lblRound);
            this.Controls.Add(this.radioButtonField);
            this.Controls.Add(this.dataGridTimeTable);
            this.Controls.Add(this.comboBoxSexes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButtonRoad);
            this.Controls.Add(this.radioButtonThrow);
            this.Controls.Add(this.radioButtonJump);
            this.Controls.Add(this.radioButtonTrack);
            this.Controls.Add(this.radioButtonAll);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dateTimePicker);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "CM03800";
            this.Size = new System.Drawing.Size(1016, 650);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTimeTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// ラウンド情報
        /// </summary>
        private class ROUND_INFO
        {
            /// <summary>
            /// Round number used for filtering and sorting. The descending sort puts larger numbers
            /// first in the combo.
            /// </summary>
            public int ROUNDNO;
            /// <summary>
            /// Display name added to the round combo, taken from the first query row with this
            /// round number.
            /// </summary>
            public string ROUNDMEI;
        }

        #endregion
    }
}
