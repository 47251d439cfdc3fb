/*
 * Shows and edits the roll call for one heat, with a start grid of lanes on the left and, for
 * relays, the selected team's running order on the right. On entry the page reads the heat key
 * from shared data, locks the heat, and loads the meet's lane-shift and yellow-card lists. Reload
 * then fills m_LaneInf, whose index matches the grid row index everywhere. Double click or Enter
 * flips attendance, the CM02201 dialog replaces a team's order, and the host functions print or
 * open Excel from m_LaneInf. Confirming sets m_RollCallFlag to Completed, prints, writes press
 * files and requests page images, and the unlock on exit or on a heat move writes the roll-call
 * state from that flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.RollCall;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using DataAccess = MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using prFlgItem = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.prFlgItem;

namespace MiteVio.DRADEBEX.CM02200
{
    /// <summary>
    /// ロールコール詳細
    /// </summary>
    [PageDefinition(PageType.Ordinary, "CM02200")]
    [PageLinkage(new string[] { "CM02201" })]
    public class CM02200 : UserControl, IPage, IHostFunctionClient
    {
        // Holds the DETERMINE, EXCEL and EXCELPRINT functions registered in the constructor. The
        // constructor disables the two Excel entries when Excel is missing. Its Called event is
        // the only route by which any of these functions reaches this page.
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        // Holds one entry per row of startDataGridView, in the same order. Set to null on exit.
        private List<LaneData> m_LaneInf = new List<LaneData>();

        // Reset to "start_lane" on each entry. "start_number" makes reloads sort with
        // CompareNumber2.
        private string m_SortType = "start_lane";        

        /// <summary>
        /// ロールコール詳細 swicth変更文言
        /// </summary>
        private const string CHANGED_STR = "入替";
        // The bracketed forms are what the grids and Excel show. The bare forms match COMMENTRYAKU
        // from SEL0423.
        private const string CS_LANE_SHINGGAI_COMMENT_DISP = "(L)";
        private const string CS_LANE_SHINGGAI_COMMENT = "L";
        private const string CS_YELLOW_CARD_COMMENT = "YC";
        private const string CS_YELLOW_CARD_COMMENT_DISP = "(YC)";

        // Lane-shift entries for the whole meet, one per SELb775 row. GetLaneShingaiKyogisyaInfo
        // fills it on entry only past round 1, and checkLaneShingai reads the first entry per
        // athlete. Exit clears it, so in round 1 it stays empty and no (L) mark can appear.
        private List<LaneShingaiKyogisyaInfo> m_LaneShingaiKyogisyaInfoList = new List<LaneShingaiKyogisyaInfo>();

        // Yellow-card entries for the whole meet, one per SELb782 row, refilled on every entry by
        // GetYcKyogisyaInfo. checkYellowCard feeds the remark column and IsYC feeds the order
        // grid. The order button copies the list to CM02201 as YCInf. Heat moves keep it, since it
        // is not keyed by heat.
        private List<YellowCardKyogisyaInfo> m_YcKyogisyaInfoList = new List<YellowCardKyogisyaInfo>();

        // Holds the display marks in SEL0423 order and decides the order of marks in each remark.
        private List<string> m_BikoCommentSortList = new List<string>();

        // The comma-joined marks passed to Excel as BIKO_SORT_STR, each mark at most once.
        private string m_BikoCommentSortStr = string.Empty;

        /// <summary>
        /// 関連ページID
        /// </summary>
        private string _relativePageId;

        /// <summary>
        /// 遷移元から受け取ったデータ
        /// </summary>
        private MN00800AndCM02200Data m_SendData;

        /// <summary>
        /// ページID
        /// </summary>
        public string PageId
        {
            get { return "CM02200"; }
        }
        /// <summary>
        /// ページ名
        /// </summary>
        public string PageName
        {
            get { return "ロールコール詳細"; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM02200()
        {
            InitializeComponent();

            // The ids given here are the exact strings OnHostFunctionCalled compares. The
            // constructor also indexes hostFunctions by the same ids to disable two of them.
            // Renaming one id without changing the others leaves that function with no effect.
            HostFunctions.Register(
                new PageHostFunction("DETERMINE", "確定"),
                new PageHostFunction("EXCEL", "EXCEL起動"),
                new PageHostFunction("EXCELPRINT", "EXCEL印刷")
            );

            // One subscription for the control's lifetime; each call of any registered function
            // reaches OnHostFunctionCalled through it.
            hostFunctions.Called += OnHostFunctionCalled;

            // Read once here and used as the comment for absent entries in the press start list.
            this.m_Comment = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

            // Without Excel, the Excel and print functions are disabled and the print settings are
            // not read.
            if (PrimaryGears.MSExcelExists)
            {
                // The template folder is set before the print settings file is read, and both
                // paths come from PrimaryGears.
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            else
            {
                // Only the two Excel functions are turned off; DETERMINE stays enabled whether or
                // not Excel exists.
                this.hostFunctions["EXCEL"].Enabled = false;
                this.hostFunctions["EXCELPRINT"].Enabled = false;
            }
        }

        /// <summary>
        /// public Control Control
        /// コントロール取得処理
        /// </summary>
        public Control Control { get { return this; } }

        /// <summary>
        /// Public PageHostFunctionHolder HostFunctions 
        /// ファンクションホスト定義
        /// </summary>
        public PageHostFunctionHolder HostFunctions { get { return this.hostFunctions; } }

        /// <summary>
        /// ファンクション呼び出し処理
        /// </summary>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // Ids are compared with Equals, which is ordinal and case-sensitive. Each branch
            // returns after its handler, and an id that matches none of the three does nothing.
            if (e.CalledFunction.Id.Equals("DETERMINE"))
            {
                OnClickButtonDetermine();
                return;
            }

            if (e.CalledFunction.Id.Equals("EXCEL"))
            {
                OnClickHostFunctionExcel();
                return;
            }

            if (e.CalledFunction.Id.Equals("EXCELPRINT"))
            {
                OnClickHostFunctionPrint();
            }
        }

        /// <summary>
        /// ページ遷移時処理
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Once this page holds a relation, events for any other relation are ignored. The id
            // is cleared on exit.
            if (!string.IsNullOrEmpty(this._relativePageId) && !e.RelativePageId.Equals(this._relativePageId))
            {
                return;
            }

            if (e.OccurredEvent == PageHostEvent.Entered)
            {
                // swTotal spans the whole entry. sw is stopped, traced and restarted around each
                // stage: header, layout and lock, then reload. Both only feed Trace output and do
                // not change behaviour.
                Stopwatch swTotal = new Stopwatch();
                swTotal.Start();

                Stopwatch sw = new Stopwatch();
                sw.Start();

                // A new list replaces the one nulled on exit. UpdateOrderEntryList later clears
                // and refills this same object, so a reference taken to it stays valid across
                // reloads within the visit.
                this.m_LaneInf = new List<LaneData>();
                this._relativePageId = e.RelativePageId;
                // DATA must be an MN00800AndCM02200Data; the header below reads it at once.
                this.m_SendData = e.SharedData.Volatilly["DATA"] as MN00800AndCM02200Data;
                this.m_SortType = "start_lane";

                this.viewKyogimei.Text = this.m_SendData.KYOGIMEI;
                this.viewRoundmei.Text = this.m_SendData.ROUNDMEI;
                // The heat label is built by CommonFunctions from the full heat key, not from
                // KUMINO alone. ReloadFor1934 rebuilds it the same way after a heat move.
                this.viewKumi.Text = CommonFunctions.GetKumiMeiByShutsuryokuKB(this.m_SendData.TAIKAINO,
                                                                               this.m_SendData.KYOGINO,
                                                                               this.m_SendData.SUBNO,
                                                                               this.m_SendData.ROUNDNO,
                                                                               this.m_SendData.KUMINO);

                // When SUBNO is set, the jump and throw checks use the sub-event's kinds. The
                // track branch uses SYUMOKUKUBUN only.
                int intShumokuKB = this.m_SendData.SUBNO > 0 ? this.m_SendData.SUBSYUMOKUKUBUN : this.m_SendData.SYUMOKUKUBUN;
                int intKirokuKB = this.m_SendData.SUBNO > 0 ? this.m_SendData.SUBKIROKUKUBUN : this.m_SendData.KIROKUKUBUN;

                // These are the defaults for events that are neither jump, throw, track nor road
                // race: the label reads 着取+α and the value stays －. The branches below replace one
                // or both.
                this.viewTyakudori.Text = "－";
                this.labelTyakudori.Text = "着取+α：";

                // Jump and throw are tested first, on the sub-event kind. Only when neither
                // matches is the track and road-race test made, on the main event's kind.
                if (AthleticEventMap.GetValue(intShumokuKB).Category.Id.Equals("Jump")
                    || AthleticEventMap.GetValue(intShumokuKB).Category.Id.Equals("Throwing"))
                {
                    this.labelTyakudori.Text = "通過記録：";

                    // No passing mark is shown for finals and time races; the label keeps "－".
                    if (this.m_SendData.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["Final"].Code
                        && this.m_SendData.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code
                        && this.m_SendData.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["TimeRace2"].Code)
                    {
                        // RecordConverter formats TUKAKIROKU using intKirokuKB. That is the
                        // sub-event's record kind when SUBNO is set, so a passing mark in a
                        // combined event follows the sub-event's units.
                        this.viewTyakudori.Text = RecordConverter.ConvertToString(intKirokuKB, 0, this.m_SendData.TUKAKIROKU);
                    }
                }
                else if (AthleticEventMap.GetValue(this.m_SendData.SYUMOKUKUBUN).Category.Id.Equals("Track")
                    || AthleticEventMap.GetValue(this.m_SendData.SYUMOKUKUBUN).Category.Id.Equals("Roadrace"))
                {
                    // Track and road-race rounds other than finals and time races show the
                    // qualification rule from TyakudoriPlusToStr, built from KUMISUU, TYAKUDORI
                    // and PLUS. The label keeps 着取+α for these.
                    if (this.m_SendData.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["Final"].Code
                        && this.m_SendData.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code
                        && this.m_SendData.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["TimeRace2"].Code)
                    {
                        this.viewTyakudori.Text = TyakudoriPlusToStr(this.m_SendData.KUMISUU, this.m_SendData.TYAKUDORI, this.m_SendData.PLUS);
                    }
                }

                sw.Stop();
                Trace.WriteLine("    - ヘッダー文字列設定 time = " + sw.ElapsedMilliseconds + " ms");
                sw.Reset();
                sw.Start();

                // Both grids are emptied before the layout changes and the reload. With no rows
                // left, DisplayGridLeft adds every row anew, so each row gets its own style copy
                // and the alternating-row selection colour.
                this.startDataGridView.Rows.Clear();
                this.teamOrderDataGridView.Rows.Clear();

                // Relays show team columns and enable order editing. Individual events hide the
                // relay columns and widen the name columns.
                if (this.IsRelayOrLongRelayRace(this.m_SendData.SYUMOKUKUBUN))
                {
                    this.startDataGridView.Columns["start_kana_kyogisyamei"].HeaderText = "ｶﾅ\r\nﾁｰﾑ名";
                    this.teamOrderDataGridView.EnableHeadersVisualStyles = true;
                    this.teamOrderDataGridView.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.ControlText;
                    // buttonAdd and the order grid are the only ways this page opens CM02201, so
                    // disabling them keeps individual events out of order editing.
                    this.buttonAdd.Enabled = true;
                    this.teamOrderDataGridView.Enabled = true;
                    this.teamOrderPanel.Enabled = true;
                    this.startDataGridView.Columns["start_entry"].Visible = true;
                    this.startDataGridView.Columns["start_order"].Visible = true;
                    this.startDataGridView.Columns["start_kana_kyogisyamei"].Width = 115;
                    this.startDataGridView.Columns["start_syozokumei_syozokutimei"].Width = 115;
                    this.startDataGridView.Columns["start_biko"].Width = 50;
                }
                else
                {
                    this.startDataGridView.Columns["start_kana_kyogisyamei"].HeaderText = "ｶﾅ\r\n競技者名";
                    // With visual header styles off, the grey ForeColor in
                    // ColumnHeadersDefaultCellStyle takes effect, so the disabled order grid's
                    // headers look inactive. The relay branch turns the styles back on with
                    // ControlText.
                    this.teamOrderDataGridView.EnableHeadersVisualStyles = false;
                    this.teamOrderDataGridView.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.GrayText;
                    this.buttonAdd.Enabled = false;
                    this.teamOrderDataGridView.Enabled = false;
                    this.teamOrderPanel.Enabled = false;
                    this.startDataGridView.Columns["start_entry"].Visible = false;
                    this.startDataGridView.Columns["start_order"].Visible = false;
                    this.startDataGridView.Columns["start_kana_kyogisyamei"].Width = 140;
                    this.startDataGridView.Columns["start_syozokumei_syozokutimei"].Width = 140;
                    this.startDataGridView.Columns["start_biko"].Width = 95;
                }

                // The heat is locked before its data is loaded.
                ExecutePageLock();

                sw.Stop();
                Trace.WriteLine("    - 排他処理 time = " + sw.ElapsedMilliseconds + " ms");
                sw.Reset();
                sw.Start();

                // Lane-shift marks compare against earlier rounds, so the list is loaded only past
                // round 1. Otherwise it stays empty and no (L) mark appears.
                if (1 < this.m_SendData.ROUNDNO)
                {
                    GetLaneShingaiKyogisyaInfo();
                }

                // This must come before Reload, because DisplayGridLeft builds the remark column
                // from the lists filled here.
                GetYcKyogisyaInfo();

                Reload();

                sw.Stop();
                Trace.WriteLine("    - リロード処理 time = " + sw.ElapsedMilliseconds + " ms");
                sw.Reset();

                swTotal.Stop();
                Trace.WriteLine("ロールコール詳細 画面遷移時初期化 time = " + swTotal.ElapsedMilliseconds + " ms");
                return;
            }

            if (e.OccurredEvent == PageHostEvent.Exited)
            {
                // Unlock runs first, while m_SendData and m_RollCallFlag still hold the heat and
                // its state.
                ExecutePageUnLock();

                // With the id cleared, the next Entered event is accepted from whichever relation
                // raises it, because the guard at the top applies only while an id is held.
                this._relativePageId = string.Empty;
                // The rows go with the heat: under Mono the grid reports a selection change when the
                // page is taken off and put back, and with the old rows DisplayGridRight read the list
                // cleared below (NullReferenceException).
                this.startDataGridView.Rows.Clear();
                this.m_LaneInf = null;
                this.m_SendData = null;
                // Reset to a value other than Completed so the next entry starts unconfirmed.
                this.m_RollCallFlag = -1;
                // The lists are cleared rather than replaced because the loaders refill the same
                // objects. Clearing the lane-shift list matters most when the next entry is round
                // 1: it is not reloaded then and must be empty.
                this.m_LaneShingaiKyogisyaInfoList.Clear();
                this.m_YcKyogisyaInfoList.Clear();
                this.m_BikoCommentSortList.Clear();
                // Without this reset, the Contains checks in GetYcKyogisyaInfo would find the last
                // visit's marks and skip them, so the string would not pick up changes in SEL0423.
                this.m_BikoCommentSortStr = string.Empty;
            }
        }

        // This fires on every selection change, including those raised while rows are cleared,
        // overwritten or added. DisplayGridRight returns early when no row is selected, and any
        // exception is logged here instead of reaching the grid.
        private void OnSelectionChangedMainGrid(object sender, EventArgs e)
        {
            try
            {
                DisplayGridRight();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        private void startDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // MultiSelect is off and selection is by full row, so SelectedRows holds at most
                // one row and index 0 is that row.
                if (0 == this.startDataGridView.SelectedRows.Count)
                {
                    return;
                }

                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    // The handler works on CurrentRow. The row index passed here only gets it past
                    // its RowIndex < 0 check.
                    OnDoubleClickMainGridCell(sender, new DataGridViewCellEventArgs(0, this.startDataGridView.SelectedRows[0].Index));
                    // Handled stops the grid from processing Enter itself after the toggle. Unlike
                    // the order grid's key handler, SuppressKeyPress is not set here.
                    e.Handled = true;
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 編集グリッドでのセルダブルクリックイベント
        /// </summary>
        private void OnDoubleClickMainGridCell(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();

                // A double click on the column header arrives with RowIndex -1 and is ignored. The
                // key handler passes a real row index so that it gets past this check.
                if (e.RowIndex < 0)
                {
                    return;
                }

                // The lane is picked from CurrentRow, not from e.RowIndex. With full-row selection
                // these are the same row on a mouse double click.
                DataGridViewRow row = this.startDataGridView.CurrentRow;

                if (null == row)
                {
                    return;
                }

                // The row index maps straight onto m_LaneInf. A null here means the index lies
                // past the end of the list, and nothing changes.
                LaneData lndLane = GetCurrentLane(row.Index);

                if (null == lndLane)
                {
                    return;
                }

                // Attendance cannot be changed once any result exists for the lane. HasRecord
                // decides what counts as a result.
                if (this.HasRecord(this.m_SendData.KYOGINO, this.m_SendData.SUBNO, this.m_SendData.ROUNDNO, this.m_SendData.KUMINO, lndLane.Member.LANE, this.m_SendData.SUBNO > 0 ? this.m_SendData.SUBSYUMOKUKUBUN : this.m_SendData.SYUMOKUKUBUN))
                {
                    CommonMessage.ShowMessageHasRecord();
                    return;
                }
               
                // The attendance change and its copies to later sub-events commit together in one
                // transaction.
                using (DataAccess.TransactionScopeHolder transaction = TransactionHelper.Scope)
                {
                    // UPD0405 writes the flipped attendance for one lane of this heat. The copies
                    // to later sub-events follow in the same scope, so all of them commit or none
                    // does.
                    SQL_UPD0405Parameters parameter = new SQL_UPD0405Parameters();
                    parameter.TAIKAINO = this.m_SendData.TAIKAINO;
                    parameter.KYOGINO = this.m_SendData.KYOGINO;
                    parameter.SUBNO = this.m_SendData.SUBNO;
                    parameter.ROUNDNO = this.m_SendData.ROUNDNO;
                    parameter.KUMINO = this.m_SendData.KUMINO;
                    parameter.LANE = lndLane.Member.LANE;
                    // Presence becomes Absence. Any other value, including an unset one, becomes
                    // Presence.
                    parameter.SYUKKETU = (lndLane.Member.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code
                        ? GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                        : GenericCodeMap.GroupOf("Attendance")["Presence"].Code);
                    RollCall.ExecuteSQL_UPD0405(parameter);
                    // The in-memory lane takes the new value before the commit. The grid cell, the
                    // styling and the absentee count below then read it without a reload.
                    lndLane.Member.SYUKKETU = parameter.SYUKKETU.Value;

                    // For a combined event, the new attendance is copied to every sub-event that
                    // follows the current SUBNO in SEL1202 row order. Earlier sub-events keep
                    // their own value. If SUBNO is not among the rows, nothing is copied. Example:
                    // rows 1, 2, 3, 4 with SUBNO 2 update 3 and 4.
                    if (this.m_SendData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                    {
                        // UPD0408 is keyed by athlete number and round, with no heat or lane,
                        // unlike UPD0405 above.
                        int intKyogisyaNo = lndLane.Member.KYOGISYANO;

                        SQL_SEL1202Parameters parameter1202 = new SQL_SEL1202Parameters();
                        parameter1202.TAIKAINO = this.m_SendData.TAIKAINO;
                        parameter1202.KYOGINO = this.m_SendData.KYOGINO;
                        SQL_SEL1202 items = MixedTotal.ExecuteSQL_SEL1202(parameter1202);

                        // isSubNo turns true on the current sub-event's own row. That row is not
                        // written here, because UPD0405 has already updated it; only the rows
                        // after it are written.
                        bool isSubNo = false;
                        foreach (SQL_SEL1202Unit item in items)
                        {
                            if (!isSubNo)
                            {
                                if (item.SYUMOKUNO == this.m_SendData.SUBNO)
                                {
                                    isSubNo = true;
                                }
                            }
                            else
                            {
                                SQL_UPD0408Parameters param0408 = new SQL_UPD0408Parameters();
                                param0408.TAIKAINO = this.m_SendData.TAIKAINO;
                                param0408.KYOGINO = this.m_SendData.KYOGINO;
                                param0408.SUBNO = item.SYUMOKUNO;
                                param0408.ROUNDNO = this.m_SendData.ROUNDNO;
                                param0408.KYOGISYANO = intKyogisyaNo;
                                param0408.SYUKKETU = parameter.SYUKKETU;
                                RollCall.ExecuteSQL_UPD0408(param0408);
                            }
                        }
                    }

                    // Commit runs only after every update has succeeded. An exception skips it,
                    // the scope is disposed without a commit, and the catch below logs the error.
                    DataAccessClient.Commit();
                }

                // The cell shows the Presence or Absence title, or an empty string for any other
                // code, matching the attendance column built in DisplayGridLeft.
                this.startDataGridView.Rows[row.Index].Cells["start_syukketu"].Value = (lndLane.Member.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code
                    ? GenericCodeMap.GroupOf("Attendance")["Presence"].Title
                    : lndLane.Member.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                    ? GenericCodeMap.GroupOf("Attendance")["Absence"].Title
                    : string.Empty);

                // Absent rows are greyed, with the attendance cell in bold red. DisplayGridLeft
                // applies the same styling, and the two must stay alike.
                if (lndLane.Member.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    this.startDataGridView.Rows[row.Index].DefaultCellStyle.ForeColor = SystemColors.GrayText;

                    // Cells[4] is start_syukketu because of the column order in
                    // InitializeComponent. Reordering the columns moves this styling to another
                    // cell.
                    this.startDataGridView.Rows[row.Index].Cells[4].Style.Font = new System.Drawing.Font("MS UI Gothic", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
                    this.startDataGridView.Rows[row.Index].Cells[4].Style.ForeColor = System.Drawing.Color.Red;
                    this.startDataGridView.Rows[row.Index].Cells[4].Style.SelectionForeColor = System.Drawing.Color.Red;                    
                }
                else
                {
                    this.startDataGridView.Rows[row.Index].DefaultCellStyle.ForeColor = SystemColors.ControlText;

                    this.startDataGridView.Rows[row.Index].Cells[4].Style.Font = new System.Drawing.Font("MS UI Gothic", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))));
                    this.startDataGridView.Rows[row.Index].Cells[4].Style.ForeColor = SystemColors.ControlText;
                    this.startDataGridView.Rows[row.Index].Cells[4].Style.SelectionForeColor = SystemColors.ControlText;                    
                }

                // The absentee count is recomputed from m_LaneInf, which already holds the new
                // attendance.
                SetKetsujouSuu();

                sw.Stop();
                Trace.WriteLine("ロールコール詳細 出欠変更 time = " + sw.ElapsedMilliseconds + "ms");
                
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// オーダー選択ボタンクリック処理
        /// </summary>
        private void OnClickButtonEditOrderEntry(object sender, EventArgs e)
        {
            try
            {

                // The team comes from the start grid's current row; the order grid's own selection
                // plays no part.
                DataGridViewRow row = this.startDataGridView.CurrentRow;

                if (null == row)
                {
                    return;
                }

                LaneData lndLane = GetCurrentLane(row.Index);

                if (null == lndLane)
                {
                    return;
                }

                // The request carries the heat key, the team's lane, its athlete number as TEAMNO,
                // the round count and both event codes.
                CM02200AndCM02201Data data = new CM02200AndCM02201Data();
                data.TAIKAINO = this.m_SendData.TAIKAINO;
                data.KYOGINO = this.m_SendData.KYOGINO;
                data.SUBNO = this.m_SendData.SUBNO;
                data.ROUNDNO = this.m_SendData.ROUNDNO;
                data.KUMINO = this.m_SendData.KUMINO;
                data.LANE = lndLane.Member.LANE;
                data.ROUNDSUU = this.m_SendData.ROUNDSUU;
                data.TEAMNO = lndLane.Member.KYOGISYANO;
                data.SYUMOKUKUBUN = this.m_SendData.SYUMOKUKUBUN;
                data.SYUMOKUNO = this.m_SendData.SYUMOKUNO;

                // The values are placed in CM02201's shared data before ShowDialog opens it, and
                // the result is read back from the same store afterwards.
                SharedData shdData = PrimaryGears.GetSharedData("CM02201");
                shdData.Volatilly.SetValue("DATA", data);

                string[,] ycKyogisyaInfo = null;

                // Passed to CM02201 as rows of athlete number and EXTEND8. It is null when no
                // athlete has a card.
                if (this.m_YcKyogisyaInfoList.Count > 0)
                {
                    ycKyogisyaInfo = new string[this.m_YcKyogisyaInfoList.Count, 2];
                    for (int i = 0; i < this.m_YcKyogisyaInfoList.Count; i++)
                    {
                        ycKyogisyaInfo[i, 0] = this.m_YcKyogisyaInfoList[i].KYOGISYANO.ToString();
                        ycKyogisyaInfo[i, 1] = this.m_YcKyogisyaInfoList[i].EXTEND8;
                    }
                }

                shdData.Volatilly.SetValue("YCInf", ycKyogisyaInfo);

                DialogResult result = PrimaryGears.ShowDialog("CM02201");

                // Only OK writes anything. The result list is read back from CM02201's shared
                // DATA.
                if (result == DialogResult.OK)
                {
                    SharedData datas = PrimaryGears.GetSharedData("CM02201");
                    // After OK, DATA holds the dialog's list in place of the request set above.
                    // The as cast gives null if DATA holds any other type.
                    List<CM02201AndCM02200Data> datalist = datas.Volatilly["DATA"] as List<CM02201AndCM02200Data>;

                    using (DataAccess.TransactionScopeHolder transaction = TransactionHelper.Scope)
                    {
                        // Orders are replaced wholesale in one transaction. Every runner loaded
                        // into lndLane.Orders is deleted, then the dialog's list is inserted with
                        // its SOUJUN.
                        foreach (OrderEntryData orderInf in lndLane.Orders)
                        {
                            SQL_DEL0401Parameters param0401 = new SQL_DEL0401Parameters();
                            param0401.TAIKAINO = this.m_SendData.TAIKAINO;
                            param0401.KYOGINO = this.m_SendData.KYOGINO;
                            param0401.SUBNO = this.m_SendData.SUBNO;
                            param0401.ROUNDNO = this.m_SendData.ROUNDNO;
                            param0401.KUMINO = this.m_SendData.KUMINO;
                            param0401.LANE = lndLane.Member.LANE;
                            param0401.KYOGISYANO = orderInf.KYOGISYANO;
                            RollCall.ExecuteSQL_DEL0401(param0401);
                        }

                        foreach (CM02201AndCM02200Data d in datalist)
                        {
                            SQL_INS0401Parameters param0401 = new SQL_INS0401Parameters();
                            param0401.TAIKAINO = this.m_SendData.TAIKAINO;
                            param0401.KYOGINO = this.m_SendData.KYOGINO;
                            param0401.SUBNO = this.m_SendData.SUBNO;
                            param0401.ROUNDNO = this.m_SendData.ROUNDNO;
                            param0401.KUMINO = this.m_SendData.KUMINO;
                            param0401.LANE = lndLane.Member.LANE;
                            param0401.SOUJUN = d.SOUJUN;
                            param0401.KYOGISYANO = d.KYOGISYANO;
                            RollCall.ExecuteSQL_INS0401(param0401);
                        }

                        DataAccessClient.Commit();
                    }

                    // Reload reads the orders back from the database into fresh LaneData objects
                    // and redraws both grids. DisplayGridRight then runs once more after Reload's
                    // own call.
                    Reload();
                    DisplayGridRight();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// オーダー一覧ダブルクリック処理
        /// </summary>
        private void teamOrderDataGridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                // DoubleClick is the control-level event and carries no cell. A double click
                // anywhere in the order grid therefore edits the team selected in the start grid.
                DataGridViewRow row = this.startDataGridView.CurrentRow;

                if (null == row)
                {
                    return;
                }

                LaneData lndLane = GetCurrentLane(row.Index);

                if (null == lndLane)
                {
                    return;
                }

                CM02200AndCM02201Data data = new CM02200AndCM02201Data();
                data.TAIKAINO = this.m_SendData.TAIKAINO;
                data.KYOGINO = this.m_SendData.KYOGINO;
                data.SUBNO = this.m_SendData.SUBNO;
                data.ROUNDNO = this.m_SendData.ROUNDNO;
                data.KUMINO = this.m_SendData.KUMINO;
                data.LANE = lndLane.Member.LANE;
                data.ROUNDSUU = this.m_SendData.ROUNDSUU;
                data.TEAMNO = lndLane.Member.KYOGISYANO;
                data.SYUMOKUKUBUN = this.m_SendData.SYUMOKUKUBUN;
                data.SYUMOKUNO = this.m_SendData.SYUMOKUNO;

                SharedData shdData = PrimaryGears.GetSharedData("CM02201");
                shdData.Volatilly.SetValue("DATA", data);

                DialogResult result = PrimaryGears.ShowDialog("CM02201");

                // Only OK writes anything; Cancel or any other result leaves the stored order as
                // it was.
                if (result == DialogResult.OK)
                {
                    SharedData datas = PrimaryGears.GetSharedData("CM02201");
                    List<CM02201AndCM02200Data> datalist = datas.Volatilly["DATA"] as List<CM02201AndCM02200Data>;

                    using (DataAccess.TransactionScopeHolder transaction = TransactionHelper.Scope)
                    {
                        // Same wholesale replacement as the order button: delete the loaded
                        // runners, then insert the dialog's list.
                        foreach (OrderEntryData orderInf in lndLane.Orders)
                        {
                            SQL_DEL0401Parameters param0401 = new SQL_DEL0401Parameters();
                            param0401.TAIKAINO = this.m_SendData.TAIKAINO;
                            param0401.KYOGINO = this.m_SendData.KYOGINO;
                            param0401.SUBNO = this.m_SendData.SUBNO;
                            param0401.ROUNDNO = this.m_SendData.ROUNDNO;
                            param0401.KUMINO = this.m_SendData.KUMINO;
                            param0401.LANE = lndLane.Member.LANE;
                            param0401.KYOGISYANO = orderInf.KYOGISYANO;
                            RollCall.ExecuteSQL_DEL0401(param0401);
                        }

                        foreach (CM02201AndCM02200Data d in datalist)
                        {
                            SQL_INS0401Parameters param0401 = new SQL_INS0401Parameters();
                            param0401.TAIKAINO = this.m_SendData.TAIKAINO;
                            param0401.KYOGINO = this.m_SendData.KYOGINO;
                            param0401.SUBNO = this.m_SendData.SUBNO;
                            param0401.ROUNDNO = this.m_SendData.ROUNDNO;
                            param0401.KUMINO = this.m_SendData.KUMINO;
                            param0401.LANE = lndLane.Member.LANE;
                            param0401.SOUJUN = d.SOUJUN;
                            param0401.KYOGISYANO = d.KYOGISYANO;
                            RollCall.ExecuteSQL_INS0401(param0401);
                        }

                        DataAccessClient.Commit();
                    }

                    // This is the same refresh as the order button: reload from the database, then
                    // redraw the order grid.
                    this.Reload();
                    this.DisplayGridRight();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        // -1, or any value other than the Completed code, means the heat has not been confirmed in
        // this visit.
        private int m_RollCallFlag;

        // Confirms the roll call for the current heat. After the user agrees and the long-relay
        // order check passes, it marks the heat Completed in m_RollCallFlag, prints, writes press
        // files and requests page images, then leaves with BackToPrevious. Any exception is
        // logged, and the page stays open.
        private void OnClickButtonDetermine()
        {
            try
            {

                // Cancel stops before any check or write; any other answer goes on.
                if(CommonMessage.ShowMessageRollCallDetermine() ==  DialogResult.Cancel)
                    return;

                Stopwatch sw = new Stopwatch();
                sw.Start();

                int notEnoughTeamCount = 0;

                // Only long relays are checked. Every present team must have exactly the lap count
                // of runners, and absent teams are skipped. When GetLapCount finds no row it
                // returns 0, so any present team with runners blocks the confirm.
                if (IsLongRelayRace(this.m_SendData.SYUMOKUKUBUN))
                {
                    // The lap count comes from SEL040e for the event's SYUMOKUNO. For example,
                    // with 7 laps a present team with 6 runners counts as short, while an absent
                    // team with none is skipped.
                    int lapCnt = GetLapCount();

                    foreach(LaneData lndData in m_LaneInf)
                    {
                        if(lndData.Orders.Count != lapCnt && lndData.Member.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                        {
                            notEnoughTeamCount++;
                        }
                    }

                    if (notEnoughTeamCount > 0)
                    {
                        PrimaryGears.ShowWarning("CM02200_MSG00", "オーダー数が規定数に達していないチームが存在します\r\nロールコールを確定できません");
                        return;
                    }
                }

                // ExecutePageUnLock writes Completed only while this flag holds that code. It
                // therefore has to be set before the page is left at the end of this method.
                this.m_RollCallFlag = GenericCodeMap.GroupOf("RollCallState")["Completed"].Code;

                // Cancelling the print dialog inside ExecutePrintWacth only skips the printout.
                // The confirmation, the press files and the page images still go ahead.
                ExecutePrintWacth();
                ExecutePress();

                // The heat-level image is requested with UpdateWithReplace for the current heat
                // key. Per-leg requests follow for long relays only.
                ExtraImageRecorder.RequestToCreateMHtml(RequestType.UpdateWithReplace, this.m_SendData.KYOGINO, this.m_SendData.SUBNO, this.m_SendData.ROUNDNO, this.m_SendData.KUMINO);

                // Long relays also get one page image per leg, one for each SOUJUN returned by
                // SEL0422, after the heat-level image.
                if (this.m_SendData.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    SQL_SEL0422Parameters param = new SQL_SEL0422Parameters();
                    param.TAIKAINO = this.m_SendData.TAIKAINO;
                    param.KYOGINO = this.m_SendData.KYOGINO;
                    param.SUBNO = this.m_SendData.SUBNO;
                    param.ROUNDNO = this.m_SendData.ROUNDNO;
                    param.KUMINO = this.m_SendData.KUMINO;

                    SQL_SEL0422 items = RollCall.ExecuteSQL_SEL0422(param);

                    foreach (SQL_SEL0422Unit item in items)
                    {
                        ExtraImageRecorder.RequestToCreateMHtml(RequestType.UpdateWithReplace, this.m_SendData.KYOGINO, this.m_SendData.SUBNO, this.m_SendData.ROUNDNO, this.m_SendData.KUMINO, item.SOUJUN);
                    }
                }

                // The index request follows all heat and leg requests.
                ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.UpdateWithReplace);

                sw.Stop();
                Trace.WriteLine("ロールコール詳細 確定 time = " + sw.ElapsedMilliseconds + " ms");

                // BackToPrevious is reached only when nothing above has thrown. An exception goes
                // to the catch below, and the page stays open.
                PrimaryGears.BackToPrevious();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        // Wraps the move to the next heat so that any exception is logged instead of escaping the
        // click handler.
        private void btnKumi_Next_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeKumiPage_Next();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        // This is the same wrapper for the move to the previous heat.
        private void btnKumi_Prev_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeKumiPage_Prev();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 列境界ダブルクリック処理
        /// </summary>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                // Both grids share this handler, and sender says which grid to reset. Every row
                // returns to the template height, which AutoResizeRows may have grown elsewhere.
                foreach (DataGridViewRow dr in (sender as DataGridView).Rows)
                {
                    // 41 matches RowTemplate.Height and the MinimumHeight given to added rows.
                    dr.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 列幅変更処理
        /// </summary>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // Both grids wrap text, so narrowing a column makes two-line cells taller. Rows are
            // resized after each width change to follow.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        private void teamOrderDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                // Stops Enter from moving the selection to the next row.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void startDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region メソッド

        // Reloads the current heat. It fills m_LaneInf from the database, sorts it when asked,
        // redraws the start grid, updates the absentee count and page label, sets the
        // neighbour-heat buttons and finally redraws the order grid.
        private void Reload()
        {
            try
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();

                // UpdateOrderEntryList catches its own errors. After a failure, m_LaneInf may be
                // empty or only partly filled, and the grid then shows just those lanes.
                UpdateOrderEntryList();

                sw.Stop();
                Trace.WriteLine("    - 内部リスト取得 time = " + sw.ElapsedMilliseconds + " ms");
                sw.Reset();
                sw.Start();
                
                // 表示情報ソート
                if (m_SortType == "start_number")
                {
                    // With the default start_lane, rows keep the order in which SEL0401 returned
                    // them.
                    m_LaneInf.Sort(new Comparison<LaneData>(this.CompareNumber2));
                }
                this.DisplayGridLeft();

                SetKetsujouSuu();

                SetViewPageInf();
                
                // Each ExistKumiByKumiNo call runs SEL063a, so every reload costs two more
                // queries. At KUMINO 1, Prev stays disabled unless a heat 0 exists.
                btnKumi_Next.Enabled = false;
                // Each neighbour button is enabled only when that heat exists.
                if (ExistKumiByKumiNo(m_SendData.KUMINO + 1))
                {
                    btnKumi_Next.Enabled = true;
                }

                btnKumi_Prev.Enabled = false;
                if (ExistKumiByKumiNo(m_SendData.KUMINO - 1))
                {
                    btnKumi_Prev.Enabled = true;
                }

                sw.Stop();
                Trace.WriteLine("    - 描画 time = " + sw.ElapsedMilliseconds + " ms");
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }

            // This sits outside the try, so the order grid refreshes even when loading or drawing
            // fails. DisplayGridRight has its own catch.
            this.DisplayGridRight();
        }

        // Writes m_LaneInf into startDataGridView in list order, so row i always shows entry i,
        // and sets each row's absence styling. Relay rows also get the outside-entry count and the
        // order count.
        private void DisplayGridLeft()
        {
            try
            {
                // One stopwatch is restarted for each lane and only feeds Trace output.
                Stopwatch sw = new Stopwatch();

                // Rows are reused rather than rebuilt. Surplus rows left from a larger heat are
                // dropped from the bottom, existing rows are overwritten with SetValues, and only
                // missing rows are added.
                if (m_LaneInf.Count < this.startDataGridView.Rows.Count)
                {
                    // 余白削除
                    for (int i = this.startDataGridView.Rows.Count - 1; m_LaneInf.Count <= i; i--)
                    {
                        // Example: with 8 rows and 6 lanes, indexes 7 and 6 are removed, leaving
                        // rows 0 to 5 for the lanes.
                        this.startDataGridView.Rows.RemoveAt(i);
                    }
                }
                
                // cnt is the grid row that matches the current list entry, whether that row is
                // reused or added.
                int cnt = 0;

                foreach (LaneData lndLaneInf in m_LaneInf)
                {
                    sw.Start();

                    // Values are added in the grid's column order: lane, number, name,
                    // affiliation, attendance, outside entries, orders, remark. SetValues and
                    // Rows.Add fill cells by position, so the two orders must match.
                    List<object> lstRow = new List<object>();
                    string strCount = string.Empty;
                    string strChcek = string.Empty;

                    // These two values are filled only for relays: the outside-entry count and the
                    // number of runners in the order. For individual events they stay empty and
                    // their columns are hidden.
                    if (IsRelayOrLongRelayRace(this.m_SendData.SYUMOKUKUBUN))
                    {
                        // GetOutsideTeamOrderEntryCount runs two queries per round for each lane.
                        // For relays this dominates the time spent drawing the grid.
                        strCount = GetOutsideTeamOrderEntryCount(lndLaneInf);
                        strChcek = lndLaneInf.Orders.Count.ToString();
                    }

                    sw.Stop();
                    Trace.WriteLine("    ----- チーム外エントリ数取得取得 time = " + sw.ElapsedMilliseconds + " ms");
                    sw.Reset();

                    sw.Start();

                    // レーン
                    lstRow.Add(lndLaneInf.Member.LANE);

                    // Long relays show the team number in the number column, relays leave it
                    // empty, and other events show the bib built from both numbers.
                    if (this.m_SendData.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                    {
                        lstRow.Add(lndLaneInf.Member.KYOGISYANO);
                    }
                    else if (this.m_SendData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                    {
                        lstRow.Add(null);
                    }
                    else
                    {
                        // ゼッケン番号
                        lstRow.Add(ConvertToZekkenNumber(lndLaneInf.Member.NUMBER1, lndLaneInf.Member.NUMBER2));
                    }
                    
                    // カナ+競技者名
                    lstRow.Add(lndLaneInf.Member.KYOGISYAKANA + "\r\n" + lndLaneInf.Member.KYOGISYAMEI);

                    // Relays fall back to SYOZOKUTIMEI when the personal region is empty.
                    // Individual events always show KOJINSYOZOKUTIMEI, even when it is empty.
                    if (this.m_SendData.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code
                        || this.m_SendData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code
                        )
                    {
                        if (string.IsNullOrEmpty(lndLaneInf.Member.KOJINSYOZOKUTIMEI))
                        {
                            // 所属+所属地名
                            lstRow.Add(lndLaneInf.Member.SYOZOKUMEI + "\r\n" + lndLaneInf.Member.SYOZOKUTIMEI);
                        }
                        else
                        {
                            // 所属+所属地名
                            lstRow.Add(lndLaneInf.Member.SYOZOKUMEI + "\r\n" + lndLaneInf.Member.KOJINSYOZOKUTIMEI);
                        }
                    }
                    else
                    {
                        // 所属+所属地名
                        lstRow.Add(lndLaneInf.Member.SYOZOKUMEI + "\r\n" + lndLaneInf.Member.KOJINSYOZOKUTIMEI);
                    }

                    // 出欠
                    lstRow.Add(lndLaneInf.Member.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code
                        ? GenericCodeMap.GroupOf("Attendance")["Presence"].Title
                        : lndLaneInf.Member.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                        ? GenericCodeMap.GroupOf("Attendance")["Absence"].Title
                        : "");
                    // チーム外エントリ数
                    lstRow.Add(strCount);
                    // 必須オーダー数
                    lstRow.Add(strChcek);
                    // 備考
                    lstRow.Add(GetBikoStrings(lndLaneInf.Member.KYOGISYANO));

                    if (cnt < this.startDataGridView.Rows.Count)
                    {
                        // SetValues changes a reused row's values but not its styles. That is why
                        // the attendance styling below is applied to every row.
                        this.startDataGridView.Rows[cnt].SetValues(lstRow.ToArray());
                    }
                    else
                    {
                        int idx = this.startDataGridView.Rows.Add(lstRow.ToArray());
                        // Rows.Count - 1 is the same row as idx, because Rows.Add appends at the
                        // end. MinimumHeight keeps the row at 41 or taller after AutoResizeRows.
                        this.startDataGridView.Rows[this.startDataGridView.Rows.Count - 1].MinimumHeight = 41;
                        // Each row gets its own copy of the template's style: under Mono the added rows
                        // share the template's one, and greying an absent row greyed them all.
                        this.startDataGridView.Rows[idx].DefaultCellStyle = new DataGridViewCellStyle(this.startDataGridView.RowTemplate.DefaultCellStyle);

                        // The status columns get a white SelectionBackColor from the designer. Odd
                        // rows paint Gainsboro from AlternatingRowsDefaultCellStyle, so they get
                        // that colour instead and keep their row colour when selected. This is set
                        // only when a row is created. A reused row keeps the index it was created
                        // with, so the colour still fits.
                        if (idx % 2 == 1)
                        {
                            this.startDataGridView.Rows[idx].Cells["start_syukketu"].Style.SelectionBackColor = this.startDataGridView.AlternatingRowsDefaultCellStyle.BackColor;
                            this.startDataGridView.Rows[idx].Cells["start_entry"].Style.SelectionBackColor = this.startDataGridView.AlternatingRowsDefaultCellStyle.BackColor;
                            this.startDataGridView.Rows[idx].Cells["start_order"].Style.SelectionBackColor = this.startDataGridView.AlternatingRowsDefaultCellStyle.BackColor;
                            this.startDataGridView.Rows[idx].Cells["start_biko"].Style.SelectionBackColor = this.startDataGridView.AlternatingRowsDefaultCellStyle.BackColor;
                        }
                    }

                    // Both branches set every style property they touch, so a reused row whose
                    // attendance changed loses its previous look.
                    if (lndLaneInf.Member.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        this.startDataGridView.Rows[cnt].DefaultCellStyle.ForeColor = SystemColors.GrayText;

                        this.startDataGridView.Rows[cnt].Cells[4].Style.Font = new System.Drawing.Font("MS UI Gothic", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
                        this.startDataGridView.Rows[cnt].Cells[4].Style.ForeColor = System.Drawing.Color.Red;
                        this.startDataGridView.Rows[cnt].Cells[4].Style.SelectionForeColor = System.Drawing.Color.Red;
                        
                    }
                    else
                    {
                        this.startDataGridView.Rows[cnt].DefaultCellStyle.ForeColor = SystemColors.ControlText;

                        this.startDataGridView.Rows[cnt].Cells[4].Style.Font = new System.Drawing.Font("MS UI Gothic", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))));
                        this.startDataGridView.Rows[cnt].Cells[4].Style.ForeColor = SystemColors.ControlText;
                        this.startDataGridView.Rows[cnt].Cells[4].Style.SelectionForeColor = SystemColors.ControlText;
                        
                    }

                    sw.Stop();
                    Trace.WriteLine("    ----- 描画 time = " + sw.ElapsedMilliseconds + " ms");
                    sw.Reset();

                    ++cnt;
                }

                // Runs once after all rows are written, fitting the two-line name and affiliation
                // cells.
                this.startDataGridView.AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        // Fills the order grid for the team in the selected row from its loaded Orders. On each
        // call it queries the previous round, then marks runners missing from that order with 入替
        // and yellow-card holders with (YC). For individual events Orders is empty, and the grid
        // is left blank.
        private void DisplayGridRight()
        {
            try
            {
                // With nothing selected, the order grid keeps its current rows.
                if (0 == this.startDataGridView.SelectedRows.Count)
                {
                    return;
                }
                // The row index maps straight onto m_LaneInf, so the grid and the list must stay
                // in the same order.
                LaneData lndLane = GetCurrentLane(this.startDataGridView.SelectedRows[0].Index);

                // Holds the team's runners from the previous round; only their athlete numbers are
                // compared below.
                List<SQL_SEL0402Unit> prerounditems = new List<SQL_SEL0402Unit>();

                // Finds the team's heat and lane in the previous round so that round's order can
                // be compared with this one.
                SQL_SEL0420 items = RollCall.ExecuteSQL_SEL0420(new SQL_SEL0420Parameters()
                {
                    TAIKAINO = this.m_SendData.TAIKAINO,
                    KYOGINO = this.m_SendData.KYOGINO,
                    SUBNO = this.m_SendData.SUBNO,
                    PRE_ROUNDNO = this.m_SendData.PREROUNDNO.ToString(),
                    TEAMNO = lndLane.Member.KYOGISYANO.ToString()
                });

                // Only the first SEL0420 row, giving the team's heat and lane in that round, is
                // used.
                if (items.Items.Length > 0)
                {
                    SQL_SEL0402Parameters param402 = new SQL_SEL0402Parameters();
                    param402.TAIKAINO = this.m_SendData.TAIKAINO;
                    param402.KYOGINO = this.m_SendData.KYOGINO;
                    param402.SUBNO = this.m_SendData.SUBNO;
                    param402.ROUNDNO = this.m_SendData.PREROUNDNO;
                    param402.KUMINO = items[0].KUMINO;
                    param402.LANE = items[0].LANE;
                    prerounditems.AddRange(RollCall.ExecuteSQL_SEL0402(param402).Items);
                }

                // The grid is cleared only after the queries succeed, so an exception above leaves
                // the previous team's rows on screen.
                this.teamOrderDataGridView.Rows.Clear();

                foreach (OrderEntryData untOrderInf in lndLane.Orders)
                {
                    bool isPlayer = false;

                    // When PREROUNDNO is negative there is no earlier round and no runner is
                    // marked. Otherwise any runner missing from the team's previous-round order is
                    // marked 入替. If the team is not found in the previous round, prerounditems
                    // stays empty and every runner is marked.
                    if (this.m_SendData.PREROUNDNO >= 0)
                    {
                        if (prerounditems.FindIndex(u => u.KYOGISYANO == untOrderInf.KYOGISYANO) == -1)
                        {
                            isPlayer = true;
                        }
                    }

                    string lblString = string.Empty;
                    
                    if (isPlayer)
                    {
                        lblString = CHANGED_STR;

                    }

                    // When both marks apply they are joined with a comma, e.g. "入替,(YC)".
                    bool isYC = IsYC(untOrderInf.KYOGISYANO);

                    if(isYC)
                    {
                        if(lblString.Length >0)
                        {
                            lblString += ",";
                        }

                        lblString += CS_YELLOW_CARD_COMMENT_DISP;
                    }


                    // The columns are order number, bib, kana over name, sex over grade,
                    // affiliation, and then the mark text.
                    this.teamOrderDataGridView.Rows.Add(
                        new object[] {
                            untOrderInf.ORDERNO,
                            ConvertToZekkenNumber(untOrderInf.NUMBER1, untOrderInf.NUMBER2),
                            untOrderInf.KYOGISYAKANA + "\r\n" + untOrderInf.KYOGISYAMEI,
                            ConvertToSexesString(untOrderInf.SEIBETU)+ "\r\n" + untOrderInf.GAKUNEN,
                            untOrderInf.SYOZOKUMEI,
                            lblString
                    }
                    );
                    // MinimumHeight keeps each row at least 41 high; AutoResizeRows below may make
                    // it taller.
                    this.teamOrderDataGridView.Rows[this.teamOrderDataGridView.Rows.Count - 1].MinimumHeight = 41;
                }

                this.teamOrderDataGridView.AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 指定行のレーン情報を取得する
        /// </summary>
        /// <param name="intParamTargetIndex">行番号</param>
        /// <returns>範囲外の場合はnull</returns>
        private LaneData GetCurrentLane(int intParamTargetIndex)
        {
            // Returns null for any index outside m_LaneInf.
            if (0 > intParamTargetIndex || m_LaneInf.Count <= intParamTargetIndex)
            {
                return null;
            }

            return m_LaneInf[intParamTargetIndex];
        }

        public string TyakudoriPlusToStr(int intParamKumisuu, int intParamChakuDori, int intParamPlus)
        {
            // Both zero means there is no qualification rule. For example, 3, 2, 2 gives "3-2+2".
            if (intParamChakuDori == 0 && intParamPlus == 0)
            {
                return "－";
            }

            // If either value is nonzero, all three numbers print. For example, 2, 0, 3 gives
            // "2-0+3".
            return intParamKumisuu.ToString() + "-" + intParamChakuDori.ToString() + "+" + intParamPlus.ToString();
        }

        /// <summary>
        /// 性別区分を表示文字列に変換する
        /// </summary>
        /// <param name="intParamSeibetsuKB">性別区分</param>
        /// <returns></returns>
        public string ConvertToSexesString(int intParamSeibetsuKB)
        {
            if (intParamSeibetsuKB == GenericCodeMap.GroupOf("Sexes")["Male"].Code)
            {
                return GenericCodeMap.GroupOf("Sexes")["Male"].Title;
            }

            if (intParamSeibetsuKB == GenericCodeMap.GroupOf("Sexes")["Female"].Code)
            {
                return GenericCodeMap.GroupOf("Sexes")["Female"].Title;
            }

            // Any code other than Male and Female gives an empty string, so an unset sex shows
            // only the grade line in the order grid.
            return string.Empty;
        }

        // True for relays and long relays. The page's relay layout and its order loading both
        // branch on this test.
        private bool IsRelayOrLongRelayRace(int intParamShumokuKB)
        {
            return (intParamShumokuKB == AthleticEventMap.GetValue("Relay").Code
                || intParamShumokuKB == AthleticEventMap.GetValue("LongRelayRace").Code);
        }

        /// <summary>
        /// 駅伝競走かどうかの判定
        /// </summary>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <returns></returns>
        private bool IsLongRelayRace(int intParamShumokuKB)
        {
            return intParamShumokuKB == AthleticEventMap.GetValue("LongRelayRace").Code;
        }

        /// <summary>
        /// リレーかどうかの判定
        /// </summary>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <returns></returns>
        private bool IsRelay(int intParamShumokuKB)
        {
            return intParamShumokuKB == AthleticEventMap.GetValue("Relay").Code;
        }

        private string ConvertToZekkenNumber(string strParamNumber1, int strParamNumber2)
        {
            // int.MinValue means there is no second number. "A" with 123 gives "A123"; null with
            // int.MinValue gives an empty string.
            return (string.IsNullOrEmpty(strParamNumber1) ? "" : strParamNumber1) + (int.MinValue == strParamNumber2 ? "" : Convert.ToString(strParamNumber2));
        }
        
        // Orders by second number, then by athlete number.
        private int CompareNumber2(LaneData x, LaneData y)
        {
            int result = 0;

            // 第2ゼッケン
            result = (x.Member.NUMBER2 - y.Member.NUMBER2);
            // Example: NUMBER2 of 5 against 3 gives 2, so x sorts after y. Equal NUMBER2 values
            // fall through to KYOGISYANO.
            if (result != 0)
            {
                return result;
            }

            // 競技者NO
            result = (x.Member.KYOGISYANO - y.Member.KYOGISYANO);
            return result;
        }

        private void SetKetsujouSuu()
        {
            this.lblKetsujou_Count.Text = "―";
            this.lblKetsujou_Total.Text = "―";
            // Shows absentees over rows, e.g. 2 / 8. Both labels show "―" when the heat has no
            // rows.
            if (this.startDataGridView.Rows.Count > 0)
            {
                this.lblKetsujou_Count.Text = "0";
                // The total is the grid row count, while absentees are counted in m_LaneInf. The
                // two agree because DisplayGridLeft makes the grid as long as the list.
                this.lblKetsujou_Total.Text = this.startDataGridView.Rows.Count.ToString();

                List<LaneData> lstWk =
                    this.m_LaneInf.FindAll(delegate(LaneData lndLane)
                    { return lndLane.Member.SYUKKETU.Equals(GenericCodeMap.GroupOf("Attendance")["Absence"].Code); });
                // With zero absentees the count keeps the "0" set above.
                if (lstWk != null && lstWk.Count > 0)
                {
                    this.lblKetsujou_Count.Text = lstWk.Count.ToString();
                }
            }
        }                

        /// <summary>
        /// ロードロードかどうかの判定
        /// </summary>
        /// <param name="intParamShumokuKB"></param>
        /// <returns></returns>
        private bool IsRoadRace(int intParamShumokuKB)
        {
            // Unlike the relay helpers, this tests the event's category rather than a single event
            // code. Only ConfirmKumiCnagedByKumiNo calls it.
            bool brResult = false;
            if (AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Roadrace"))
            {
                brResult = true;
            }
            return brResult;
        }
        #endregion

        #region イベント処理
        /// <summary>
        /// 組を変更する
        /// </summary>
        private void ChangeKumiPage_Next()
        {
            // Only the heat numbered one above is considered, so a gap in heat numbering stops the
            // move there.
            int intKumiNo = this.m_SendData.KUMINO + 1;

            if (!ExistKumiByKumiNo(intKumiNo))
            {
                return;
            }

            // Yes confirms the current heat before moving, No moves without confirming, and Cancel
            // stays on this heat.
            DialogResult result = PrimaryGears.ShowQuestion("MN00200_MSG02", "ロールコールを確定して、次の組を表示しますか？" + "\r\nこのまま次の組を表示する場合は「いいえ」をクリックしてください", MessageBoxButtons.YesNoCancel);
            if (result.Equals(DialogResult.Cancel))
            {
                return;
            }

            if (result.Equals(DialogResult.Yes))
            {
                // ConfirmDetermine runs the long-relay order check. If it fails, the page stays on
                // the current heat, unconfirmed.
                if (!ConfirmDetermine())
                {
                    return;
                }

                // Determine catches and logs its own failures, so the move to the other heat
                // continues even if confirming throws partway.
                Determine();
            }

            // This check runs after confirming. A move refused here still leaves the current heat
            // confirmed.
            if (!ConfirmKumiCnagedByKumiNo(intKumiNo))
            {
                return;
            }

            // ExecutePageUnLock reads m_SendData.KUMINO, which still holds the heat being left.
            // The unlock must therefore run before ReloadFor1934 moves KUMINO to the new heat. The
            // lock call takes the new heat number as an argument for the same reason.
            ExecutePageUnLock();
            ExecutePageLock(intKumiNo);

            // ReloadFor1934 resets the confirm flag, loads the new heat, and only then moves
            // KUMINO.
            ReloadFor1934(intKumiNo);
        }

        /// <summary>
        /// 組を変更する
        /// </summary>
        private void ChangeKumiPage_Prev()
        {
            // Only the heat numbered one below is considered.
            int intKumiNo = this.m_SendData.KUMINO - 1;

            if (!ExistKumiByKumiNo(intKumiNo))
            {
                return;
            }

            DialogResult result = PrimaryGears.ShowQuestion("MN00200_MSG02", "ロールコールを確定して、前の組を表示しますか？" + "\r\nこのまま前の組を表示する場合は「いいえ」をクリックしてください", MessageBoxButtons.YesNoCancel);
            if (result.Equals(DialogResult.Cancel))
            {
                return;
            }

            if (result.Equals(DialogResult.Yes))
            {
                if (!ConfirmDetermine())
                {
                    return;
                }

                // As in the Next path, Determine's own catch lets the move go on even when
                // confirming fails partway.
                Determine();
            }

            if (!ConfirmKumiCnagedByKumiNo(intKumiNo))
            {
                return;
            }

            // As in ChangeKumiPage_Next, the old heat has to be unlocked before ReloadFor1934
            // moves KUMINO to the new heat.
            ExecutePageUnLock();
            ExecutePageLock(intKumiNo);

            ReloadFor1934(intKumiNo);
        }

        // Switches the page to another heat. It loads the heat's lanes, sets KUMINO, and redraws
        // the header, grid, counts and buttons. Unlike Reload, it does not rebuild the yellow-card
        // or lane-shift lists, which are read for the whole meet.
        private void ReloadFor1934(int intParamKumiNo)
        {
            // Clears the confirm state so the new heat is written back Incomplete on leave unless
            // it is confirmed too. This must come after the old heat's unlock, which may still
            // need to write Completed.
            this.m_RollCallFlag = -1;
            // Loads by the parameter, so it does not depend on KUMINO having moved yet.
            this.UpdateOrderEntryListFor1923(intParamKumiNo);
            // From here on, ExecutePageUnLock, Excel output, press files and the order grid all
            // work on the new heat.
            m_SendData.KUMINO = intParamKumiNo;
            
            this.viewKumi.Text = CommonFunctions.GetKumiMeiByShutsuryokuKB(this.m_SendData.TAIKAINO,
                                                                           this.m_SendData.KYOGINO,
                                                                           this.m_SendData.SUBNO,
                                                                           this.m_SendData.ROUNDNO,
                                                                           this.m_SendData.KUMINO);

            // DisplayGridLeft overwrites the rows in place, so the grid is not cleared first.
            this.DisplayGridLeft();

            this.SetKetsujouSuu();

            this.SetViewPageInf();            

            this.btnKumi_Next.Enabled = false;
            if (ExistKumiByKumiNo(m_SendData.KUMINO + 1))
            {
                this.btnKumi_Next.Enabled = true;
            }

            this.btnKumi_Prev.Enabled = false;
            if (ExistKumiByKumiNo(m_SendData.KUMINO - 1))
            {
                this.btnKumi_Prev.Enabled = true;
            }

            if (this.startDataGridView.Rows.Count > 0)
            {
                this.DisplayGridRight();
            }
        }        

        private void SetViewPageInf()
        {
            // For example, heat 2 of 5 shows " 2 / 5 ".
            string viewString = string.Format(@" {0} / {1} ", this.m_SendData.KUMINO.ToString(), this.m_SendData.KUMISUU.ToString());
            this.lblViewPage.Text = viewString;
        }

        // Returns true when the athlete's EXTEND7 lists the current event with a round earlier
        // than the current one. GetBikoStrings uses it for the (L) mark.
        private bool checkLaneShingai(int intParamKyougishaNo)
        {
            bool result = false;

            int intKyougiNo = this.m_SendData.KYOGINO;
            int intRoundNo = this.m_SendData.ROUNDNO;

            // Only the first entry for the athlete is read.
            int idx = this.m_LaneShingaiKyogisyaInfoList.FindIndex(info => info.KYOGISYANO == intParamKyougishaNo);
            if (0 <= idx)
            {
                // EXTEND7 holds slash-separated pairs of event number and round number, e.g.
                // "12,1/15,2". With KYOGINO 12 and ROUNDNO 3, the pair 12,1 marks the athlete.
                // Pairs for other events are ignored.
                string[] splSource = this.m_LaneShingaiKyogisyaInfoList[idx].EXTEND7.Split('/');
                foreach (string strSource in splSource)
                {
                    string[] splSource2 = strSource.Split(',');

                    // 競技番号をチェック
                    if (splSource2[0].Equals(intKyougiNo.ToString()))
                    {
                        int intRoundNoTarget = Convert.ToInt32(splSource2[1]);

                        // ラウンド番号が小さい（現ラウンドより前のラウンドの）シャッフルの場合、レーン分割シャッフル済みと判定できる。
                        if (intRoundNoTarget < intRoundNo)
                        {
                            result = true;
                            break;
                        }
                    }
                }

            }

            return result;
        }

         private bool checkYellowCard(int intParamKyougishaNo)
         {
             bool result = false;

             int intKyougiNo = this.m_SendData.KYOGINO;
             int intSubKyougiNo = this.m_SendData.SUBNO;
             int intRoundNo = this.m_SendData.ROUNDNO;

             // Only the first entry for the athlete is read; a second card entry is never
             // examined.
             int idx = this.m_YcKyogisyaInfoList.FindIndex(info => info.KYOGISYANO == intParamKyougishaNo);
             if (0 <= idx)
             {
                 // EXTEND8 holds event, sub-event and round, e.g. "12,0,1". The mark shows only
                 // when the card came from a different event, sub-event or round. With 12/0/2
                 // current it shows; with 12/0/1 it does not. A value that does not split into
                 // exactly three parts shows no mark.
                 string[] splSource = this.m_YcKyogisyaInfoList[idx].EXTEND8.Split(',');
                 if(splSource.Length == 3)
                 {
                     if(Convert.ToInt32(splSource[0]) == intKyougiNo 
                        && Convert.ToInt32(splSource[1]) == intSubKyougiNo 
                        && Convert.ToInt32(splSource[2]) == intRoundNo )
                     {
                         result = false;
                     }
                     else
                     {
                         result = true;
                     }
                 }
             }

             return result;
         }

        // Builds the remark text for one athlete. Both the grid and the Excel tables call it, so
        // they show the same marks.
        private string GetBikoStrings(int intParamKyougishaNo)
        {
            string strResult = string.Empty;

            // Marks appear in m_BikoCommentSortList order. An athlete with both marks gets e.g.
            // "(L),(YC)".
            foreach (string untComment in this.m_BikoCommentSortList)
            {
                // YC
                if (untComment.Equals(CS_YELLOW_CARD_COMMENT_DISP) && checkYellowCard(intParamKyougishaNo))
                {
                    if (string.IsNullOrEmpty(strResult))
                    {
                        strResult = CS_YELLOW_CARD_COMMENT_DISP;
                    }
                    else
                    {
                        // The literal "(YC)" is the same text as CS_YELLOW_CARD_COMMENT_DISP, so
                        // either branch adds the same mark. The (L) branch below follows the same
                        // pattern.
                        strResult = strResult + "," + "(YC)";
                    }
                }

                // レーン分割シャッフル
                if (untComment.Equals(CS_LANE_SHINGGAI_COMMENT_DISP) && checkLaneShingai(intParamKyougishaNo))
                {
                    if (string.IsNullOrEmpty(strResult))
                    {
                        strResult = CS_LANE_SHINGGAI_COMMENT_DISP;
                    }
                    else
                    {
                        strResult = strResult + "," + "(L)";
                    }
                }
            }

            // When no mark matches, or the sort list is empty, the result is an empty string.
            return strResult;
        }

        private bool IsYC(int intParamKyouishaNo)
        {
            // Used only for the order grid; the remark column uses checkYellowCard instead.
            bool ret = false;

            if(this.m_YcKyogisyaInfoList.Count>0)
            {
                int i = this.m_YcKyogisyaInfoList.FindIndex(info => info.KYOGISYANO == intParamKyouishaNo);

                if (i >= 0)
                {
                    string[] ycKyogisyaInfo = this.m_YcKyogisyaInfoList[i].EXTEND8.Split(',');
                    if (null != ycKyogisyaInfo && ycKyogisyaInfo.Length > 0)
                    {
                        int intKyougiNo = this.m_SendData.KYOGINO;
                        int intSubKyougiNo = this.m_SendData.SUBNO;
                        int intRoundNo = this.m_SendData.ROUNDNO;
                        int intKyougiNo2 = -1;
                        int intSumKyougiNo2 = -1;
                        int intRoundNo2 = -1;


                        // This uses the same rule as checkYellowCard but parses with TryParse. A
                        // non-numeric part gives no mark instead of an exception.
                        if (Int32.TryParse(ycKyogisyaInfo[0], out intKyougiNo2)
                            && Int32.TryParse(ycKyogisyaInfo[1], out intSumKyougiNo2)
                            && Int32.TryParse(ycKyogisyaInfo[2], out intRoundNo2)
                            )
                        {

                            if (intKyougiNo != intKyougiNo2 || intSubKyougiNo != intSumKyougiNo2 || intRoundNo != intRoundNo2)
                            {
                                ret = true;
                            }
                        }

                    }
                }
            }
           
            return ret;
        }

        /// <summary>
        /// 印刷ボタン押下
        /// </summary>
        private void OnClickHostFunctionPrint()
        {
            try
            {
                int saihakkou = 0;
                int kaitei = 0;

                // CM01900 asks for the reprint and revision options. Its answers are read from its
                // shared data only on OK.
                DialogResult result = PrimaryGears.ShowDialog("CM01900");
                switch (result)
                {
                    case DialogResult.OK:
                        {
                            SharedData shdData = PrimaryGears.GetSharedData("CM01900");
                            // A value of 1 turns reprint or revision on. A result other than OK or
                            // Cancel prints with both off.
                            saihakkou = Convert.ToInt32(shdData.Volatilly["REPRINT"]);
                            kaitei = Convert.ToInt32(shdData.Volatilly["REVISION"]);
                            break;
                        }
                    case DialogResult.Cancel:
                        {
                            return;
                        }
                    default:
                        break;
                }

                // PrintExcel is this function's output flag. The Excel function passes Excel, and
                // confirmation passes Print.
                ExecuteExcel(prFlgItem.PrintExcel, kaitei == 1, saihakkou == 1);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// EXCEL起動ボタン押下
        /// </summary>
        private void OnClickHostFunctionExcel()
        {
            try
            {
                int saihakkou = 0;
                int kaitei = 0;

                DialogResult result = PrimaryGears.ShowDialog("CM01900");
                switch (result)
                {
                    case DialogResult.OK:
                        {
                            SharedData shdData = PrimaryGears.GetSharedData("CM01900");
                            saihakkou = Convert.ToInt32(shdData.Volatilly["REPRINT"]);
                            kaitei = Convert.ToInt32(shdData.Volatilly["REVISION"]);
                            break;
                        }
                    case DialogResult.Cancel:
                        {
                            return;
                        }
                    default:
                        break;
                }

                // Uses the same options dialog as the print function; only the output flag
                // differs.
                ExecuteExcel(prFlgItem.Excel, kaitei == 1, saihakkou == 1);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        private void ExecutePrintWacth()
        {
            try
            {
                int saihakkou = 0;
                int kaitei = 0;

                // Both confirm paths call this method, so the options dialog appears on every
                // confirm.
                DialogResult result = PrimaryGears.ShowDialog("CM01900");
                switch (result)
                {
                    case DialogResult.OK:
                        {
                            SharedData shdData = PrimaryGears.GetSharedData("CM01900");
                            saihakkou = Convert.ToInt32(shdData.Volatilly["REPRINT"]);
                            kaitei = Convert.ToInt32(shdData.Volatilly["REVISION"]);
                            break;
                        }
                    case DialogResult.Cancel:
                        {
                            return;
                        }
                    default:
                        break;
                }

                ExecuteExcel(prFlgItem.Print, kaitei == 1, saihakkou == 1);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// Excel出力処理
        /// </summary>
        /// <param name="pfiParamPrintFlag">出力区分</param>
        /// <param name="blnParamIsKaitei">改訂</param>
        /// <param name="blnParamIsSaihakkou">再発行</param>
        private void ExecuteExcel(prFlgItem pfiParamPrintFlag, bool blnParamIsKaitei, bool blnParamIsSaihakkou)
        {
            // One template per event kind: long relay, relay, then all others. Long relays do not
            // receive BIKO_SORT_STR. Output failures are logged and swallowed, so callers carry
            // on.
            if (this.m_SendData.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                Trace.WriteLine("駅伝印刷");

                // C080103, C080102 and C080101 carry the same heat key and options. Across the
                // three branches only the data table and the BIKO_SORT_STR field differ.
                C080103 work_data = new C080103();
                
                work_data.TAIKAINO = m_SendData.TAIKAINO;
                work_data.KYOGINO = m_SendData.KYOGINO;
                work_data.SUBNO = m_SendData.SUBNO;
                work_data.ROUNDNO = m_SendData.ROUNDNO;
                work_data.KUMI = m_SendData.KUMINO;
                work_data.KAITEI = blnParamIsKaitei;
                work_data.SAIHAKKOU = blnParamIsSaihakkou;
                work_data.prflg = pfiParamPrintFlag;

                Trace.WriteLine(@"TAIKAINO = " + m_SendData.TAIKAINO);
                Trace.WriteLine(@"KYOGINO = " + m_SendData.KYOGINO);
                Trace.WriteLine(@"SUBNO = " + m_SendData.SUBNO);
                Trace.WriteLine(@"ROUNDNO = " + m_SendData.ROUNDNO);
                Trace.WriteLine(@"KUMINO = " + m_SendData.KUMINO);

                System.Data.DataSet lstResult = new System.Data.DataSet();
                // The table is built from m_LaneInf as it stands, so the Excel output follows the
                // list's current order.
                lstResult.Tables.Add(CreateLonfRelayRaceDataTable());
                work_data.ResultSet = lstResult;

                MakeExcelIFClass exeClass = new MakeExcelIFClass();

                try
                {
                    exeClass.Output(work_data);
                }
                catch (Exception ex)
                {
                    LogSender.SendTraceLog(TraceType.Exception, ex);
                }

            }
            else if (this.m_SendData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
            {
                Trace.WriteLine("リレー印刷");

                C080102 work_data = new C080102();
                
                work_data.TAIKAINO = m_SendData.TAIKAINO;
                work_data.KYOGINO = m_SendData.KYOGINO;
                work_data.SUBNO = m_SendData.SUBNO;
                work_data.ROUNDNO = m_SendData.ROUNDNO;
                work_data.KUMI = m_SendData.KUMINO;
                work_data.KAITEI = blnParamIsKaitei;
                work_data.SAIHAKKOU = blnParamIsSaihakkou;
                work_data.prflg = pfiParamPrintFlag;
                work_data.BIKO_SORT_STR = this.m_BikoCommentSortStr;

                Trace.WriteLine(@"TAIKAINO = " + m_SendData.TAIKAINO);
                Trace.WriteLine(@"KYOGINO = " + m_SendData.KYOGINO);
                Trace.WriteLine(@"SUBNO = " + m_SendData.SUBNO);
                Trace.WriteLine(@"ROUNDNO = " + m_SendData.ROUNDNO);
                Trace.WriteLine(@"KUMINO = " + m_SendData.KUMINO);

                System.Data.DataSet lstResult = new System.Data.DataSet();
                lstResult.Tables.Add(CreateRelayDataTable());
                work_data.ResultSet = lstResult;

                MakeExcelIFClass exeClass = new MakeExcelIFClass();

                try
                {
                    exeClass.Output(work_data);
                }
                catch (Exception ex)
                {
                    LogSender.SendTraceLog(TraceType.Exception, ex);
                }
            }
            else
            {
                Trace.WriteLine("通常競技印刷");

                C080101 work_data = new C080101();

                work_data.TAIKAINO = m_SendData.TAIKAINO;
                work_data.KYOGINO = m_SendData.KYOGINO;
                work_data.SUBNO = m_SendData.SUBNO;
                work_data.ROUNDNO = m_SendData.ROUNDNO;
                work_data.KUMI = m_SendData.KUMINO;
                work_data.KAITEI = blnParamIsKaitei;
                work_data.SAIHAKKOU = blnParamIsSaihakkou;
                work_data.prflg = pfiParamPrintFlag;
                work_data.BIKO_SORT_STR = this.m_BikoCommentSortStr;

                Trace.WriteLine(@"TAIKAINO = " + m_SendData.TAIKAINO);
                Trace.WriteLine(@"KYOGINO = " + m_SendData.KYOGINO);
                Trace.WriteLine(@"SUBNO = " + m_SendData.SUBNO);
                Trace.WriteLine(@"ROUNDNO = " + m_SendData.ROUNDNO);
                Trace.WriteLine(@"KUMINO = " + m_SendData.KUMINO);

                System.Data.DataSet lstResult = new System.Data.DataSet();
                lstResult.Tables.Add(CreateNormalDataTable());
                work_data.ResultSet = lstResult;

                MakeExcelIFClass exeClass = new MakeExcelIFClass();

                try
                {
                    exeClass.Output(work_data);
                }
                catch (Exception ex)
                {
                    LogSender.SendTraceLog(TraceType.Exception, ex);
                }
            }
        }

        /// <summary>
        /// 通常競技データ作成処理
        /// </summary>
        /// <returns>Excel出力で使用するデータテーブルを返却する。</returns>
        private System.Data.DataTable CreateNormalDataTable()
        {
            // Columns given no type default to string in DataTable; only KUMINO, LANE and
            // KYOGISYANO are typed as Int32 here.
            System.Data.DataTable data = new System.Data.DataTable();

            data.Columns.Add("ROUNDMEI");
            data.Columns.Add("KUMINO", System.Type.GetType("System.Int32"));
            data.Columns.Add("KUMISUU");
            data.Columns.Add("TYAKUDORI");
            data.Columns.Add("PLUS");
            data.Columns.Add("TUKAKIROKU");
            data.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            data.Columns.Add("KYOGISYANO", System.Type.GetType("System.Int32"));
            data.Columns.Add("NUMBER1");
            data.Columns.Add("NUMBER2");
            data.Columns.Add("KYOGISYAMEI");
            data.Columns.Add("GAKUNEN");
            data.Columns.Add("SEINEN");
            data.Columns.Add("KYOGISYAKANA");
            data.Columns.Add("SYOZOKUTIMEI");
            data.Columns.Add("SYOZOKUMEI");
            data.Columns.Add("SYUMOKUKUBUN");
            data.Columns.Add("KIROKUKUBUN");
            data.Columns.Add("SYUKKETU");
            data.Columns.Add("SYOZOKUKANA");
            data.Columns.Add("BIKO");

            // One row per lane; the heat-level values repeat in every row.
            foreach (LaneData lndLane in m_LaneInf)
            {
                // Values must stay in the column order declared above. The SYOZOKUTIMEI column is
                // filled from KOJINSYOZOKUTIMEI.
                data.Rows.Add(new object[]{
                    this.m_SendData.ROUNDMEI,
                    this.m_SendData.KUMINO,
                    this.m_SendData.KUMISUU,
                    this.m_SendData.TYAKUDORI,
                    this.m_SendData.PLUS,
                    this.m_SendData.TUKAKIROKU,
                    lndLane.Member.LANE,
                    lndLane.Member.KYOGISYANO,
                    lndLane.Member.NUMBER1,
                    lndLane.Member.NUMBER2,
                    lndLane.Member.KYOGISYAMEI,
                    lndLane.Member.GAKUNEN,
                    lndLane.Member.SEINEN,
                    lndLane.Member.KYOGISYAKANA,
                    lndLane.Member.KOJINSYOZOKUTIMEI,
                    lndLane.Member.SYOZOKUMEI,
                    this.m_SendData.SYUMOKUKUBUN,
                    this.m_SendData.KIROKUKUBUN,
                    lndLane.Member.SYUKKETU,
                    lndLane.Member.SYOZOKUKANA,
                    GetBikoStrings(lndLane.Member.KYOGISYANO)
                });
            }

            return data;
        }

        /// <summary>
        /// リレー競技データ作成処理
        /// </summary>
        /// <returns>Excel出力で使用するデータテーブルを返却する。</returns>
        private System.Data.DataTable CreateRelayDataTable()
        {
            // Unlike the normal table, the team's number, name and kana come before the runner
            // fields, and SOUJUN gives each runner's position.
            System.Data.DataTable data = new System.Data.DataTable();

            data.Columns.Add("ROUNDMEI", System.Type.GetType("System.String"));
            data.Columns.Add("KUMINO", System.Type.GetType("System.Int32"));
            data.Columns.Add("KUMISUU", System.Type.GetType("System.Int32"));
            data.Columns.Add("TYAKUDORI", System.Type.GetType("System.Int32"));
            data.Columns.Add("PLUS", System.Type.GetType("System.Int32"));
            data.Columns.Add("TUKAKIROKU", System.Type.GetType("System.Decimal"));
            data.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            data.Columns.Add("TEAMNO", System.Type.GetType("System.Int32"));
            data.Columns.Add("TEAMMEI", System.Type.GetType("System.String"));
            data.Columns.Add("TEAMKANA", System.Type.GetType("System.String"));
            data.Columns.Add("NUMBER1", System.Type.GetType("System.String"));
            data.Columns.Add("NUMBER2", System.Type.GetType("System.Int32"));
            data.Columns.Add("KYOGISYAMEI", System.Type.GetType("System.String"));
            data.Columns.Add("KYOGISYAKANA", System.Type.GetType("System.String"));
            data.Columns.Add("GAKUNEN", System.Type.GetType("System.String"));
            data.Columns.Add("SEINEN", System.Type.GetType("System.String"));
            data.Columns.Add("SYOZOKUTIMEI", System.Type.GetType("System.String"));
            data.Columns.Add("SYOZOKUMEI", System.Type.GetType("System.String"));
            data.Columns.Add("SYUMOKUKUBUN", System.Type.GetType("System.Int32"));
            data.Columns.Add("KIROKUKUBUN", System.Type.GetType("System.Int32"));
            data.Columns.Add("SYUKKETU", System.Type.GetType("System.Int32"));
            data.Columns.Add("SOUJUN", System.Type.GetType("System.Int32"));
            data.Columns.Add("SYOZOKUKANA");
            data.Columns.Add("BIKO");

            foreach (LaneData lndLane in m_LaneInf)
            {
                // A team without an order still yields one row, with blank runner fields, NUMBER2
                // 0 and SOUJUN 0. Otherwise there is one row per runner, with SOUJUN numbered 1,
                // 2, ... by list position rather than by ORDERNO.
                if (lndLane.Orders.Count == 0)
                {
                    data.Rows.Add(new object[]{
                    this.m_SendData.ROUNDMEI,
                    this.m_SendData.KUMINO,
                    this.m_SendData.KUMISUU,
                    this.m_SendData.TYAKUDORI,
                    this.m_SendData.PLUS,
                    this.m_SendData.TUKAKIROKU,
                    lndLane.Member.LANE,
                    lndLane.Member.KYOGISYANO,
                    lndLane.Member.KYOGISYAMEI,
                    lndLane.Member.KYOGISYAKANA,
                    string.Empty,
                    0,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    this.m_SendData.SYUMOKUKUBUN,
                    this.m_SendData.KIROKUKUBUN,
                    lndLane.Member.SYUKKETU,
                    0,
                    string.Empty,
                    GetBikoStrings(lndLane.Member.KYOGISYANO)
                    });
                }
                else
                {
                    // Runner rows write 0 for TUKAKIROKU, while the no-order row above writes the
                    // heat's value.
                    int orderno = 0;
                    foreach (OrderEntryData orederInf in lndLane.Orders)
                    {
                        data.Rows.Add(new object[]{
                        this.m_SendData.ROUNDMEI,
                        this.m_SendData.KUMINO,
                        this.m_SendData.KUMISUU,
                        this.m_SendData.TYAKUDORI,
                        this.m_SendData.PLUS,
                        0,
                        lndLane.Member.LANE,
                        lndLane.Member.KYOGISYANO,
                        lndLane.Member.KYOGISYAMEI,
                        lndLane.Member.KYOGISYAKANA,
                        orederInf.NUMBER1,
                        orederInf.NUMBER2,
                        orederInf.KYOGISYAMEI,
                        orederInf.KYOGISYAKANA,
                        orederInf.GAKUNEN,
                        orederInf.SEINEN,
                        orederInf.KOJINSYOZOKUTIMEI,
                        orederInf.SYOZOKUMEI,
                        this.m_SendData.SYUMOKUKUBUN,
                        this.m_SendData.KIROKUKUBUN,
                        lndLane.Member.SYUKKETU,
                        orderno + 1,
                        orederInf.SYOZOKUMEIKANA,
                        GetBikoStrings(lndLane.Member.KYOGISYANO)
                        });
                        ++orderno;
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// 長距離リレー競技データ作成処理
        /// </summary>
        /// <returns>Excel出力で使用するデータテーブルを返却する。</returns>
        private System.Data.DataTable CreateLonfRelayRaceDataTable()
        {
            // Same shape as the relay table but without NUMBER1, NUMBER2, SYOZOKUKANA and BIKO, so
            // the long-relay output carries no remark.
            System.Data.DataTable data = new System.Data.DataTable();

            data.Columns.Add("ROUNDMEI", System.Type.GetType("System.String"));
            data.Columns.Add("KUMINO", System.Type.GetType("System.Int32"));
            data.Columns.Add("KUMISUU", System.Type.GetType("System.Int32"));
            data.Columns.Add("TYAKUDORI", System.Type.GetType("System.Int32"));
            data.Columns.Add("PLUS", System.Type.GetType("System.Int32"));
            data.Columns.Add("TUKAKIROKU", System.Type.GetType("System.Decimal"));
            data.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            data.Columns.Add("TEAMNO", System.Type.GetType("System.Int32"));
            data.Columns.Add("TEAMMEI", System.Type.GetType("System.String"));
            data.Columns.Add("TEAMKANA", System.Type.GetType("System.String"));
            data.Columns.Add("KYOGISYAMEI", System.Type.GetType("System.String"));
            data.Columns.Add("KYOGISYAKANA", System.Type.GetType("System.String"));
            data.Columns.Add("GAKUNEN", System.Type.GetType("System.String"));
            data.Columns.Add("SEINEN", System.Type.GetType("System.String"));
            data.Columns.Add("SYOZOKUTIMEI", System.Type.GetType("System.String"));
            data.Columns.Add("SYOZOKUMEI", System.Type.GetType("System.String"));
            data.Columns.Add("SYUMOKUKUBUN", System.Type.GetType("System.Int32"));
            data.Columns.Add("KIROKUKUBUN", System.Type.GetType("System.Int32"));
            data.Columns.Add("SYUKKETU", System.Type.GetType("System.Int32"));
            data.Columns.Add("SOUJUN", System.Type.GetType("System.Int32"));

            foreach (LaneData lndLane in m_LaneInf)
            {
                // A team without an order yields one row with SOUJUN int.MinValue. Runners are
                // numbered from 1 by list position.
                if (lndLane.Orders.Count == 0)
                {
                    data.Rows.Add(new object[]{
                    this.m_SendData.ROUNDMEI,
                    this.m_SendData.KUMINO,
                    this.m_SendData.KUMISUU,
                    this.m_SendData.TYAKUDORI,
                    this.m_SendData.PLUS,
                    this.m_SendData.TUKAKIROKU,
                    lndLane.Member.LANE,
                    lndLane.Member.KYOGISYANO,
                    lndLane.Member.KYOGISYAMEI,
                    lndLane.Member.KYOGISYAKANA,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    this.m_SendData.SYUMOKUKUBUN,
                    this.m_SendData.KIROKUKUBUN,
                    lndLane.Member.SYUKKETU,
                    int.MinValue
                    });
                }
                else
                {
                    // Runner rows write 0 for TUKAKIROKU, as in the relay table.
                    int orderno = 0;
                    foreach (OrderEntryData orederInf in lndLane.Orders)
                    {
                        data.Rows.Add(new object[]{
                        this.m_SendData.ROUNDMEI,
                        this.m_SendData.KUMINO,
                        this.m_SendData.KUMISUU,
                        this.m_SendData.TYAKUDORI,
                        this.m_SendData.PLUS,
                        0,
                        lndLane.Member.LANE,
                        lndLane.Member.KYOGISYANO,
                        lndLane.Member.KYOGISYAMEI,
                        lndLane.Member.KYOGISYAKANA,
                        orederInf.KYOGISYAMEI,
                        orederInf.KYOGISYAKANA,
                        orederInf.GAKUNEN,
                        orederInf.SEINEN,
                        orederInf.KOJINSYOZOKUTIMEI,
                        orederInf.SYOZOKUMEI,
                        this.m_SendData.SYUMOKUKUBUN,
                        this.m_SendData.KIROKUKUBUN,
                        lndLane.Member.SYUKKETU,
                        orderno + 1
                        });
                        ++orderno;
                    }
                }
            }

            return data;
        }

        #endregion

        #region データアクセス
        /// <summary>
        /// 記録が入力済みかどうかの判定
        /// </summary>
        /// <param name="intParamKyougiNo">競技番号</param>
        /// <param name="intParamSubNo">サブ番号</param>
        /// <param name="intParamRoundNo">ラウンド番号</param>
        /// <param name="intParamKumiNo">組番号</param>
        /// <param name="intParamLane">レーン</param>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <returns></returns>
        private bool HasRecord(int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo, int intParamLane, int intParamShumokuKB)
        {

            // SEL041b reads the lane's result for this heat, and only its first row is tested.
            SQL_SEL041b items = RollCall.ExecuteSQL_SEL041b(new SQL_SEL041bParameters()
            {
                TAIKAINO = this.m_SendData.TAIKAINO,
                KYOGINO = intParamKyougiNo,
                SUBNO = intParamSubNo,
                ROUNDNO = intParamRoundNo,
                KUMINO = intParamKumiNo,
                LANE = intParamLane
            });

            if (items.Items.Length > 0)
            {
                // A result counts when any of these holds: KIROKU is neither 0 nor
                // decimal.MinValue (unset), JYUNI is positive, EXTEND1 is non-empty, or EXTEND3 is
                // non-empty and not "0". Because && binds tighter than ||, the last test is one
                // pair.
                if ((items[0].KIROKU != 0m && items[0].KIROKU != decimal.MinValue)
                    || items[0].JYUNI > 0 || !string.IsNullOrEmpty(items[0].EXTEND1) || !string.IsNullOrEmpty(items[0].EXTEND3) && !items[0].EXTEND3.Equals(@"0"))
                {
                    return true;
                }
            }

            // When the result row shows nothing, the attempt rows from SEL041c are checked next.
            SQL_SEL041cParameters param = new SQL_SEL041cParameters();
            param.TAIKAINO = this.m_SendData.TAIKAINO;
            param.KYOGINO = intParamKyougiNo;
            param.SUBNO = intParamSubNo;
            param.ROUNDNO = intParamRoundNo;
            param.KUMINO = intParamKumiNo;
            param.LANE = intParamLane;
            SQL_SEL041c items2 = RollCall.ExecuteSQL_SEL041c(param);

            // One attempt row with content is enough, and the loop returns on the first one found.
            foreach (SQL_SEL041cUnit item2 in items2)
            {
                // 走り高跳びであれば記録以下の項目を見る
                if (intParamShumokuKB == AthleticEventMap.GetValue("JumpOfHeight").Code)
                {
                    // For high jump, KIROKU is ignored. EXTEND1 of "0,0,0" and "0" in EXTEND2 or
                    // EXTEND4 count as empty.
                    if ((!string.IsNullOrEmpty(item2.EXTEND1) && !item2.EXTEND1.Equals(@"0,0,0"))
                        || (!string.IsNullOrEmpty(item2.EXTEND2) && !item2.EXTEND2.Equals(@"0"))
                        || (!string.IsNullOrEmpty(item2.EXTEND4) && !item2.EXTEND4.Equals(@"0")))
                    {
                        return true;
                    }
                }
                else
                {
                    // For other events, any non-empty EXTEND1 counts. EXTEND2 to EXTEND4 count
                    // unless they are "0".
                    if (item2.KIROKU != 0m && item2.KIROKU != decimal.MinValue
                        || !string.IsNullOrEmpty(item2.EXTEND1)
                        || !string.IsNullOrEmpty(item2.EXTEND2) && !item2.EXTEND2.Equals(@"0")
                        || !string.IsNullOrEmpty(item2.EXTEND3) && !item2.EXTEND3.Equals(@"0")
                        || !string.IsNullOrEmpty(item2.EXTEND4) && !item2.EXTEND4.Equals(@"0"))
                    {
                        return true;
                    }
                }
            }

            // Neither the result nor any attempt has content, so attendance may still be changed.
            return false;
        }


        // Loads the current heat's lanes from SEL0401 into m_LaneInf and adds each relay lane's
        // runners from SEL0402. Errors are logged here, so a failure leaves whatever was added
        // before it.
        private void UpdateOrderEntryList()
        {
            try
            {
                SQL_SEL0401 items = RollCall.ExecuteSQL_SEL0401(new SQL_SEL0401Parameters()
                {
                    TAIKAINO = this.m_SendData.TAIKAINO,
                    KYOGINO = this.m_SendData.KYOGINO,
                    SUBNO = this.m_SendData.SUBNO,
                    ROUNDNO = this.m_SendData.ROUNDNO,
                    KUMINO = this.m_SendData.KUMINO
                });


                // Cleared in place, so the list object lives on across reloads.
                this.m_LaneInf.Clear();

                foreach (SQL_SEL0401Unit rec in items)
                {

                    LaneData lndInf = new LaneData();
                    // The query row itself becomes Member; the grid, the Excel tables and the
                    // press files all read lane data from it.
                    lndInf.Member = rec;

                    // Relays and long relays also load each lane's running order.
                    if (this.IsRelayOrLongRelayRace(this.m_SendData.SYUMOKUKUBUN))
                    {
                        SQL_SEL0402Parameters param402 = new SQL_SEL0402Parameters();
                        param402.TAIKAINO = this.m_SendData.TAIKAINO;
                        param402.KYOGINO = this.m_SendData.KYOGINO;
                        param402.SUBNO = this.m_SendData.SUBNO;
                        param402.ROUNDNO = this.m_SendData.ROUNDNO;
                        param402.KUMINO = this.m_SendData.KUMINO;
                        param402.LANE = rec.LANE;

                        // One SEL0402 query runs per lane, so a relay heat of 8 lanes runs 9
                        // queries here.
                        SQL_SEL0402 items402 = RollCall.ExecuteSQL_SEL0402(param402);

                        foreach (SQL_SEL0402Unit item402 in items402)
                        {
                            OrderEntryData ent = new OrderEntryData(item402);

                            lndInf.Orders.Add(ent);
                        }
                    }

                    this.m_LaneInf.Add(lndInf);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// リレー連絡数を取得する
        /// </summary>
        private int GetLapCount()
        {
            // Reads SEL040e by the event's SYUMOKUNO, so the lap count is per event rather than
            // per heat. Only the first row's LAPSUU is used.
            SQL_SEL040e items = RollCall.ExecuteSQL_SEL040e(new SQL_SEL040eParameters()
            {
                SYUMOKUNO = this.m_SendData.SYUMOKUNO
            });
            if (items != null)
            {
                if (items.Items.Length > 0)
                {
                    return items.Items[0].LAPSUU;
                }
            }

            return 0;
        }

        // Counts runners in the team's orders for this round and earlier ones who are not among
        // the team's registered members from SEL0409. Each runner counts once, and the count is
        // returned as text for the grid.
        private string GetOutsideTeamOrderEntryCount(LaneData lndParamLaneInf)
        {
            int iCount = 0;

            // 同一チーム内に該当チームを出場させている競技を取得
            SQL_SEL0409Parameters param409 = new SQL_SEL0409Parameters();
            param409.TAIKAINO = this.m_SendData.TAIKAINO;
            param409.TEAMNO = lndParamLaneInf.Member.KYOGISYANO;
            SQL_SEL0409 items409 = RollCall.ExecuteSQL_SEL0409(param409);

            // Copied into a List so that Exists can search it below.
            List<SQL_SEL0409Unit> teamInfList = new List<SQL_SEL0409Unit>(items409.Items);

            // 同一チーム内に該当チームを参加させている過去ラウンドを取得
            int[] intTargetRoundNo = this.GetRoundNoList(this.m_SendData.ROUNDSUU, m_SendData.ROUNDNO);
            List<List<SQL_SEL0402Unit>> RoundInfs = new List<List<SQL_SEL0402Unit>>();

            foreach (int intParamRoundNo in intTargetRoundNo)
            {
                SQL_SEL0420 itemsPreRoundInf = RollCall.ExecuteSQL_SEL0420(new SQL_SEL0420Parameters()
                {
                    TAIKAINO = this.m_SendData.TAIKAINO,
                    KYOGINO = this.m_SendData.KYOGINO,
                    SUBNO = this.m_SendData.SUBNO,
                    PRE_ROUNDNO = intParamRoundNo.ToString(),
                    TEAMNO = lndParamLaneInf.Member.KYOGISYANO.ToString()
                });

                // Rounds in which the team has no lane are skipped. A lane with no order adds an
                // empty list.
                if (itemsPreRoundInf.Items.Length == 0)
                {
                    continue;
                }

                SQL_SEL0402 itemsPreRoundOrder = RollCall.ExecuteSQL_SEL0402(new SQL_SEL0402Parameters()
                {
                    TAIKAINO = this.m_SendData.TAIKAINO,
                    KYOGINO = this.m_SendData.KYOGINO,
                    SUBNO = this.m_SendData.SUBNO,
                    ROUNDNO = intParamRoundNo,
                    KUMINO = itemsPreRoundInf[0].KUMINO,
                    LANE = itemsPreRoundInf[0].LANE
                });

                if (itemsPreRoundOrder.Items.Length == 0)
                {
                    RoundInfs.Add(new List<SQL_SEL0402Unit>());
                    continue;
                }

                RoundInfs.Add(new List<SQL_SEL0402Unit>(itemsPreRoundOrder.Items));
            }

            List<SQL_SEL0402Unit> RetRoundInfs = new List<SQL_SEL0402Unit>();

            // Each runner is counted once across all rounds if they appear in a team order but not
            // among the team's own members from SEL0409. Example: members A, B, C, a round 1 order
            // of A, B, C, X and a current order of A, B, Y, X give 2 (X and Y).
            for (int i = 0; i < RoundInfs.Count; ++i)
            {
                foreach (SQL_SEL0402Unit untRoundInf in RoundInfs[i])
                {
                    if (!teamInfList.Exists(u => (u.KYOGISYANO == untRoundInf.KYOGISYANO)))
                    {
                        if (!RetRoundInfs.Exists(u => (u.KYOGISYANO == untRoundInf.KYOGISYANO)))
                        {
                            RetRoundInfs.Add(untRoundInf);
                            ++iCount;
                        }
                    }
                }
            }

            if(iCount > 0)
            {
                return iCount.ToString();
            }
            return "0";

        }

        /// <summary>
        /// 現ラウンドまでのラウンド番号一覧を取得する
        /// </summary>
        /// <param name="intParamRoundSuu">ラウンド数</param>
        /// <param name="intParamRoundNo">現ラウンド番号</param>
        /// <returns></returns>
        private int[] GetRoundNoList(int intParamRoundSuu, int intParamRoundNo)
        {
            // Rounds with nothing before them return only themselves. A final counts as such only
            // when ROUNDSUU is 1.
            if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code
                || intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code
                || intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["TimeRace2"].Code
                || (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["Final"].Code && intParamRoundSuu == 1))
            {
                return new int[] { intParamRoundNo };
            }

            List<int> lstAllRound = new List<int>();

            switch (intParamRoundSuu)
            {
                case 2:
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["Final"].Code);
                    break;
                case 3:
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["Final"].Code);
                    break;
                case 4:
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["Final"].Code);
                    break;
                case 5:
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["Final"].Code);
                    break;
                case 6:
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code);
                    lstAllRound.Add(GenericCodeMap.GroupOf("RoundCode")["Final"].Code);
                    break;
            }

            // 現ラウンドまでを対象とする
            List<int> lstTargetRound = new List<int>();

            // Example: ROUNDSUU 4 with the current round at Semifinal gives FirstPreliminary,
            // Quarterfinal, Semifinal. If the current code is not in the sequence, the whole
            // sequence is returned. A ROUNDSUU outside 2 to 6 gives an empty array. The five-round
            // sequence has ThirdPreliminary but not SecondPreliminary.
            foreach (int intRoundNo in lstAllRound)
            {
                lstTargetRound.Add(intRoundNo);

                if (intRoundNo == intParamRoundNo)
                {
                    break;
                }
            }

            return lstTargetRound.ToArray();
        }

        // Writes this host and the RollCall function code to the current heat.
        // ConfirmKumiCnagedByKumiNo treats any other host, or this host under another function, as
        // a holder.
        private void ExecutePageLock()
        {
            try
            {
                using (DataAccess.TransactionScopeHolder transaction = TransactionHelper.Scope)
                {

                    // Records this host and the roll call function code against the heat as its
                    // edit lock.
                    RollCall.ExecuteSQL_UPD0406(new SQL_UPD0406Parameters()
                    {
                        TAIKAINO = this.m_SendData.TAIKAINO,
                        KYOGINO = this.m_SendData.KYOGINO,
                        SUBNO = this.m_SendData.SUBNO,
                        ROUNDNO = this.m_SendData.ROUNDNO,
                        KUMINO = this.m_SendData.KUMINO,
                        KINOUFLG = GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code,
                        HOST = PrimaryGears.HostName
                    });

                    DataAccessClient.Commit();

                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        private void ExecutePageUnLock()
        {
            // Both updates are committed together. A failure is only logged, and the caller
            // carries on.
            try
            {
                // Releases the edit lock by clearing the function code and host for the heat in
                // m_SendData.KUMINO.
                RollCall.ExecuteSQL_UPD0406(new SQL_UPD0406Parameters()
                {
                    TAIKAINO = this.m_SendData.TAIKAINO,
                    KYOGINO = this.m_SendData.KYOGINO,
                    SUBNO = this.m_SendData.SUBNO,
                    ROUNDNO = this.m_SendData.ROUNDNO,
                    KUMINO = this.m_SendData.KUMINO,
                    KINOUFLG = GenericCodeMap.GroupOf("FunctionUseCode")["NotUsed"].Code,
                    HOST = string.Empty
                });

                // The heat is written back as Completed only when m_RollCallFlag holds that code.
                // That happens only after a confirm on this heat in this visit. Any other value,
                // including -1, writes Incomplete. So a heat that was already confirmed, then
                // entered and left without confirming again, ends up Incomplete. This matches the
                // release question in ConfirmKumiCnagedByKumiNo.
                RollCall.ExecuteSQL_UPD0407(new SQL_UPD0407Parameters()
                {
                    TAIKAINO = this.m_SendData.TAIKAINO,
                    KYOGINO = this.m_SendData.KYOGINO,
                    SUBNO = this.m_SendData.SUBNO,
                    ROUNDNO = this.m_SendData.ROUNDNO,
                    KUMINO = this.m_SendData.KUMINO,
                    ROLLCALLFLG = m_RollCallFlag == GenericCodeMap.GroupOf("RollCallState")["Completed"].Code
                                 ? m_RollCallFlag
                                 : GenericCodeMap.GroupOf("RollCallState")["Incomplete"].Code
                });

                DataAccessClient.Commit();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        // Same as ExecutePageLock but for a given heat, so the next heat can be locked before
        // m_SendData.KUMINO changes.
        private void ExecutePageLock(int intParamKumiNo)
        {
            try
            {
                using (DataAccess.TransactionScopeHolder transaction = TransactionHelper.Scope)
                {
                    RollCall.ExecuteSQL_UPD0406(new SQL_UPD0406Parameters()
                    {
                        TAIKAINO = this.m_SendData.TAIKAINO,
                        KYOGINO = this.m_SendData.KYOGINO,
                        SUBNO = this.m_SendData.SUBNO,
                        ROUNDNO = this.m_SendData.ROUNDNO,
                        KUMINO = intParamKumiNo,
                        KINOUFLG = GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code,
                        HOST = PrimaryGears.HostName
                    });

                    DataAccessClient.Commit();

                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        private bool ExistKumiByKumiNo(int intParamKumiNo)
        {
            // The heat number is queried as given, so moving back from heat 1 asks for heat 0 and
            // the answer depends on whether such a row exists.
            SQL_SEL063a items = ResultRegistration.ExecuteSQL_SEL063a(new SQL_SEL063aParameters()
                    {
                        TAIKAINO = this.m_SendData.TAIKAINO,
                        KYOGINO = this.m_SendData.KYOGINO,
                        SUBNO = this.m_SendData.SUBNO,
                        ROUNDNO = this.m_SendData.ROUNDNO,
                        KUMINO = intParamKumiNo
                    }
            );

            // Any row means the heat exists.
            if (items.ResultSet.Tables[0].Rows.Count <= 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        // Decides whether the page may move to the given heat. The heat must exist and its event
        // must not be completed. No other terminal may hold it, and for a road race no lap may be
        // held or determined. A completed roll call needs the user's release.
        private bool ConfirmKumiCnagedByKumiNo(int intParamKumiNo)
        {
            SQL_SEL063aParameters param = new SQL_SEL063aParameters();
            param.TAIKAINO = this.m_SendData.TAIKAINO;
            param.KYOGINO = this.m_SendData.KYOGINO;
            param.SUBNO = this.m_SendData.SUBNO;
            param.ROUNDNO = this.m_SendData.ROUNDNO;
            param.KUMINO = intParamKumiNo;
            SQL_SEL063a items = ResultRegistration.ExecuteSQL_SEL063a(param);

            if (items.ResultSet.Tables[0].Rows.Count <= 0)
            {
                return false;
            }

            // Only the first SEL063a row is checked.
            SQL_SEL063aUnit item = items.Items[0];

            // An event whose result is completed cannot be reopened for roll call.
            if (item.KYOGIFLG.Equals(GenericCodeMap.GroupOf("EventState")["Completed"].Code))
            {
                PrimaryGears.ShowWarning("MN00200_MSG03", "競技が確定しています");
                return false;
            }

            // Counts every holder found; any count above 0 blocks the move once the road-race
            // checks are done.
            int intTantoCount = 0;

            // The heat's lock counts as another terminal unless this host holds it for roll call.
            // A lock by this host under another function also blocks.
            if (!(string.IsNullOrEmpty(item.HOST)))
            {
                if (item.HOST.Equals(PrimaryGears.HostName) && item.KINOUFLG.Equals(GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code))
                {
                }
                else
                {
                    intTantoCount++;
                }
            }

            if (this.IsRoadRace(this.m_SendData.SYUMOKUKUBUN))
            {
                SQL_SEL0413Parameters param0413 = new SQL_SEL0413Parameters();
                param0413.TAIKAINO = this.m_SendData.TAIKAINO;
                param0413.KYOGINO = this.m_SendData.KYOGINO;
                param0413.SUBNO = this.m_SendData.SUBNO;
                param0413.ROUNDNO = this.m_SendData.ROUNDNO;
                param0413.KUMINO = intParamKumiNo;
                // The lap rows of the target heat come from SEL0413.
                SQL_SEL0413 items0413 = RollCall.ExecuteSQL_SEL0413(param0413);

                foreach (SQL_SEL0413Unit item0413 in items0413)
                {
                    // For road races, any lap row with either host set counts, this host included.
                    // A determined lap blocks outright, before the terminal count is checked.
                    if (!(string.IsNullOrEmpty(item0413.HOST)) || !(string.IsNullOrEmpty(item0413.HOST2)))
                    {
                        intTantoCount++;
                    }

                    if (item0413.KYOGIFLG2.Equals(GenericCodeMap.GroupOf("LapState")["Determined"].Code))
                    {
                        PrimaryGears.ShowWarning("MN02200_MSG04", "確定している区間が存在するため編集できません");
                        return false;
                    }
                }
            }

            if(intTantoCount > 0)
            {
                PrimaryGears.ShowWarning("MN02200_MSG01", "他の端末で入力中です");
                return false;
            }

            // Answering OK only allows the move. Completion is cleared later, when the heat is
            // unlocked without a new confirm.
            if (item.ROLLCALLFLG.Equals(GenericCodeMap.GroupOf("RollCallState")["Completed"].Code))
            {
                if ((PrimaryGears.ShowQuestion("MN00200_MSG02", "ロールコールが確定しています" + "\r\n確定解除しますか？", MessageBoxButtons.OKCancel)).Equals(DialogResult.Cancel))
                {
                    return false;
                }
            }

            return true;
        }

        // Does the same load as UpdateOrderEntryList, but for a given heat and with the sort
        // applied here. It has no catch of its own, so errors reach the heat-move handlers, which
        // log them.
        private void UpdateOrderEntryListFor1923(int intParamKumiNo)
        {
            SQL_SEL0401 items = RollCall.ExecuteSQL_SEL0401(new SQL_SEL0401Parameters()
            {
                TAIKAINO = this.m_SendData.TAIKAINO,
                KYOGINO = this.m_SendData.KYOGINO,
                SUBNO = this.m_SendData.SUBNO,
                ROUNDNO = this.m_SendData.ROUNDNO,
                KUMINO = intParamKumiNo
            });

            this.m_LaneInf.Clear();

            foreach (SQL_SEL0401Unit rec in items)
            {
                LaneData lndInf = new LaneData();
                lndInf.Member = rec;

                if (this.IsRelayOrLongRelayRace(this.m_SendData.SYUMOKUKUBUN))
                {
                    SQL_SEL0402Parameters param402 = new SQL_SEL0402Parameters();
                    param402.TAIKAINO = this.m_SendData.TAIKAINO;
                    param402.KYOGINO = this.m_SendData.KYOGINO;
                    param402.SUBNO = this.m_SendData.SUBNO;
                    param402.ROUNDNO = this.m_SendData.ROUNDNO;
                    param402.KUMINO = intParamKumiNo;
                    param402.LANE = rec.LANE;

                    SQL_SEL0402 items402 = RollCall.ExecuteSQL_SEL0402(param402);

                    foreach (SQL_SEL0402Unit item402 in items402)
                    {
                        OrderEntryData ent = new OrderEntryData(item402);

                        lndInf.Orders.Add(ent);
                    }
                }

                this.m_LaneInf.Add(lndInf);
            }

            // 表示情報ソート
            if (m_SortType == "start_number")
            {
                m_LaneInf.Sort(new Comparison<LaneData>(this.CompareNumber2));
            }
        }

        // This is the same check as in OnClickButtonDetermine, and the two must stay alike.
        private bool ConfirmDetermine()
        {
            bool ret = false;

            int notEnoughTeamCount = 0;

            if (IsLongRelayRace(this.m_SendData.SYUMOKUKUBUN))
            {
                int lapCnt = GetLapCount();

                foreach (LaneData lndData in m_LaneInf)
                {
                    if (lndData.Orders.Count != lapCnt && lndData.Member.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                    {
                        notEnoughTeamCount++;
                    }
                }

                if (notEnoughTeamCount > 0)
                {
                    PrimaryGears.ShowWarning("CM02200_MSG00", "オーダー数が規定数に達していないチームが存在します\r\nロールコールを確定できません");
                    return ret;
                }
            }

            ret = true;

            return ret;
        }

        // Runs the same steps as OnClickButtonDetermine after its checks, but does not leave the
        // page.
        private void Determine()
        {
            try
            {
                // Set first, so the later unlock of this heat writes Completed even if printing or
                // press output then fails.
                this.m_RollCallFlag = GenericCodeMap.GroupOf("RollCallState")["Completed"].Code;

                ExecutePrintWacth();
                ExecutePress();

                ExtraImageRecorder.RequestToCreateMHtml(RequestType.UpdateWithReplace, this.m_SendData.KYOGINO, this.m_SendData.SUBNO, this.m_SendData.ROUNDNO, this.m_SendData.KUMINO);

                if (this.m_SendData.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    SQL_SEL0422Parameters param = new SQL_SEL0422Parameters();
                    param.TAIKAINO = this.m_SendData.TAIKAINO;
                    param.KYOGINO = this.m_SendData.KYOGINO;
                    param.SUBNO = this.m_SendData.SUBNO;
                    param.ROUNDNO = this.m_SendData.ROUNDNO;
                    param.KUMINO = this.m_SendData.KUMINO;

                    SQL_SEL0422 items = RollCall.ExecuteSQL_SEL0422(param);

                    foreach (SQL_SEL0422Unit item in items)
                    {
                        ExtraImageRecorder.RequestToCreateMHtml(RequestType.UpdateWithReplace, this.m_SendData.KYOGINO, this.m_SendData.SUBNO, this.m_SendData.ROUNDNO, this.m_SendData.KUMINO, item.SOUJUN);
                    }
                }

                ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.UpdateWithReplace);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// レーン指示情報取得
        /// </summary>
        private void GetLaneShingaiKyogisyaInfo()
        {
            // Cleared first so that repeated entries do not stack duplicate rows.
            this.m_LaneShingaiKyogisyaInfoList.Clear();

            SQL_SELb775Parameters paramb775 = new SQL_SELb775Parameters();
            paramb775.TAIKAINO = this.m_SendData.TAIKAINO;
            // Lane-shift data is read for the whole meet, keyed only by TAIKAINO.
            SQL_SELb775 itemsb775 = ResultRegistration.ExecuteSQL_SELb775(paramb775);

            foreach (SQL_SELb775Unit itemb775 in itemsb775)
            {
                LaneShingaiKyogisyaInfo info = new LaneShingaiKyogisyaInfo();
                info.KYOGISYANO = itemb775.KYOGISYANO;
                info.EXTEND7 = itemb775.EXTEND7;
                this.m_LaneShingaiKyogisyaInfoList.Add(info);
            }
        }


        /// <summary>
        /// 警告状態の選手情報を取得する
        /// </summary>
        private void GetYcKyogisyaInfo()
        {
            this.m_YcKyogisyaInfoList.Clear();
            // Only the list is cleared here; m_BikoCommentSortStr is cleared on exit. The Contains
            // checks keep a repeated entry out of the string but not out of the list, so a
            // repeated abbreviation yields a repeated mark in each remark.
            this.m_BikoCommentSortList.Clear();

            // SELb782 reads card holders for the whole meet, keyed only by TAIKAINO.
            SQL_SELb782Parameters paramb782 = new SQL_SELb782Parameters();
            paramb782.TAIKAINO = this.m_SendData.TAIKAINO;
            SQL_SELb782 itemsb782 = ResultRegistration.ExecuteSQL_SELb782(paramb782);

            foreach (SQL_SELb782Unit itemb782 in itemsb782)
            {
                YellowCardKyogisyaInfo info = new YellowCardKyogisyaInfo();
                info.KYOGISYANO = itemb782.KYOGISYANO;
                info.EXTEND8 = itemb782.EXTEND8;
                this.m_YcKyogisyaInfoList.Add(info);
            }

            // SEL0423 takes no parameters. Only marks whose abbreviation appears in its rows are
            // ever shown, so a card holder gets no (YC) if YC is missing from them.
            SQL_SEL0423 items = RollCall.ExecuteSQL_SEL0423();

            // The order of the SEL0423 rows fixes the order of (YC) and (L), both in the remark
            // column and in the sort string sent to Excel. Example: rows L then YC give the list
            // (L), (YC) and the string "(L),(YC)".
            foreach (SQL_SEL0423Unit item in items)
            {
                if (item.COMMENTRYAKU.Equals(CS_YELLOW_CARD_COMMENT))
                {
                    // YCはあればコメント出力
                    this.m_BikoCommentSortList.Add(CS_YELLOW_CARD_COMMENT_DISP);

                    if (string.IsNullOrEmpty(this.m_BikoCommentSortStr))
                    {
                        this.m_BikoCommentSortStr = CS_YELLOW_CARD_COMMENT_DISP;
                    }
                    else
                    {
                        if (!this.m_BikoCommentSortStr.Contains(CS_YELLOW_CARD_COMMENT_DISP))
                        {
                            this.m_BikoCommentSortStr = this.m_BikoCommentSortStr + "," + "(YC)";
                        }
                    }
                }

                if (item.COMMENTRYAKU.Equals(CS_LANE_SHINGGAI_COMMENT))
                {
                    // レーン分割シャッフルはあればコメント出力
                    this.m_BikoCommentSortList.Add(CS_LANE_SHINGGAI_COMMENT_DISP);

                    if (string.IsNullOrEmpty(this.m_BikoCommentSortStr))
                    {
                        this.m_BikoCommentSortStr = CS_LANE_SHINGGAI_COMMENT_DISP;
                    }
                    else
                    {
                        if (!this.m_BikoCommentSortStr.Contains(CS_LANE_SHINGGAI_COMMENT_DISP))
                        {
                            this.m_BikoCommentSortStr = this.m_BikoCommentSortStr + "," + "(L)";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 欠場選手がいた場合の記録値
        /// </summary>
        private string m_Comment;

        // Builds one press file name from the event's numbers, round and heat plus a timestamp. It
        // then registers the start list under that name and, for relays, the member list as well.
        private void ExecutePress()
        {
            // Press files are produced only while press writing is being observed. Otherwise
            // confirmation skips this step.
            if (!PrimaryGears.IsUnderObservationForPressWriting) return;

            SQL_SEL1601Parameters param1601 = new SQL_SEL1601Parameters();
            param1601.TAIKAINO = this.m_SendData.TAIKAINO;
            param1601.KYOGINO = this.m_SendData.KYOGINO;
            // SEL1601 gives the event's SYUMOKUNO, SYUBETUNO and SEIBETUNO; only its first row is
            // used.
            SQL_SEL1601 items1601 = Press.ExecuteSQL_SEL1601(param1601);

            // items1601 must have a row. SYUMOKUNO is padded to six digits and SUBNO to two.
            // PadLeft never truncates, so longer values lengthen the name.
            string syumoku_no = items1601[0].SYUMOKUNO.ToString();
            syumoku_no = syumoku_no.PadLeft(6, '0');

            string substr = this.m_SendData.SUBNO.ToString();
            substr = substr.PadLeft(2, '0');
            // Example: SYUMOKUNO 123 with SUBNO 0 gives "00012300".
            syumoku_no += substr;

            // Example: SYUBETUNO 12 with SEIBETUNO 1 gives "000121".
            string syubetu = items1601[0].SYUBETUNO.ToString();
            syubetu = syubetu.PadLeft(5, '0');
            syubetu += items1601[0].SEIBETUNO.ToString();

            string round = string.Empty;

            // All three preliminary rounds share code "1". TimeRace2 and any round not listed fall
            // to "0".
            if (this.m_SendData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
                round = @"1";
            else if (this.m_SendData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
                round = @"1";
            else if (this.m_SendData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
                round = @"1";
            else if (this.m_SendData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
                round = @"2";
            else if (this.m_SendData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
                round = @"3";
            else if (this.m_SendData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                round = @"4";
            else if (this.m_SendData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
                round = @"5";
            else
                round = @"0";

            string kumi = this.m_SendData.KUMINO.ToString();

            // 決勝かつ単独タイムレースの場合は組を00にして出力
            if (this.m_SendData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                // A COUNT of exactly 1 from SEL1602 sets the heat to "00"; any other count keeps
                // KUMINO.
                SQL_SEL1602 retSQL_SEL1602 = Press.ExecuteSQL_SEL1602(new SQL_SEL1602Parameters()
                {
                    TAIKAINO = this.m_SendData.TAIKAINO,
                    KYOGINO = this.m_SendData.KYOGINO,
                    SUBNO = this.m_SendData.SUBNO,
                    ROUNDNO = this.m_SendData.ROUNDNO
                });

                if (retSQL_SEL1602[0].COUNT == 1)
                {
                    kumi = "00";
                }
            }

            // Example: KUMINO 3 becomes "03", while "00" is already two characters long and stays
            // as it is.
            kumi = kumi.PadLeft(2, '0');

            // ファイル形式 種目-組番タイムスタンプ
            string strFileName = string.Format("C{0}{1}S{2}{3}{4}", syumoku_no, syubetu, round, kumi, System.DateTime.Now.ToString("yyMMddHHmmss"));

            // With the examples above, a final gives "C00012300000121S400" followed by the
            // timestamp. The member list reuses this name, so both files share one timestamp.
            ExecutePressStartList(strFileName);
            // Only relays get the member list. Long relays get the start list alone.
            if (this.m_SendData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
            {
                ExecutePressOrder(strFileName);
            }
        }

        // Writes one line per lane, in lane order, and registers the text under the given name.
        // logbuilder collects the same lines between a header and a footer.
        private void ExecutePressStartList(string strParamFileName)
        {
            StringBuilder builder = new StringBuilder();
            StringBuilder logbuilder = new StringBuilder();

            Trace.WriteLine(@"▼▼▼" + m_SendData.KYOGIMEI + @"コール後スタートリスト（C-S）プレス開始▼▼▼");
            logbuilder.AppendLine(@"▼▼▼" + m_SendData.KYOGIMEI + @"コール後スタートリスト（C-S）プレス開始▼▼▼");
            logbuilder.AppendLine(@"FileName:" + strParamFileName);

            // レーン順に並び替えて出力する
            m_LaneInf.Sort(delegate(LaneData x, LaneData y) { return x.Member.LANE - y.Member.LANE; });

            // The sort above reorders m_LaneInf itself, and the grid rows are matched to that list
            // by index.
            foreach (LaneData lndInf in m_LaneInf)
            {
                // Example for athlete 1024 in lane 3: "1024,3,,,,", then the attendance code and a
                // comma, then the absence comment or nothing.
                StringBuilder work = new StringBuilder();

                if (this.m_SendData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                {
                    // A relay team is identified by SYOZOKUNO1 padded to six digits plus the
                    // team's position from GetTeamIndex. For example, 42 with index 2 gives
                    // "0000422". A team that is not found gets index 0.
                    work.Append(lndInf.Member.SYOZOKUNO1.ToString().PadLeft(6, '0') + this.GetTeamIndex(this.m_SendData.TAIKAINO, lndInf.Member.SYOZOKUNO1, lndInf.Member.KYOGISYANO).ToString());
                }
                else
                {
                    work.Append(lndInf.Member.KYOGISYANO);
                }
                work.Append(@",");
                work.Append(lndInf.Member.LANE);
                work.Append(@",");
                work.Append(string.Empty);
                work.Append(@",");
                work.Append(string.Empty);
                work.Append(@",");
                work.Append(string.Empty);
                work.Append(@",");
                work.Append(lndInf.Member.SYUKKETU);
                work.Append(@",");


                // Absent entries carry m_Comment, read from the Absence settings in the
                // constructor; other entries leave the last field empty. Each line has the shape
                // id,lane,,,,attendance,comment.
                string temp = string.Empty;
                if (lndInf.Member.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    temp = this.m_Comment;
                }
                
                work.Append(temp);
                
                Trace.WriteLine(work.ToString());

                builder.AppendLine(work.ToString());
            }

            Trace.WriteLine(@"▲▲▲プレス終了▲▲▲");
            logbuilder.Append(builder.ToString());
            logbuilder.AppendLine(@"▲▲▲プレス終了▲▲▲");

            // Every line ends with the newline from AppendLine, the last line included.
            PressRegister(strParamFileName, builder.ToString());

        }

        // Writes one line per runner, with teams in lane order and runners by ORDERNO. Each line
        // holds the team id, the lane, three empty fields, the athlete number and the order
        // number.
        private void ExecutePressOrder(string strParamFileName)
        {
            StringBuilder builder = new StringBuilder();
            StringBuilder logbuilder = new StringBuilder();

            // The member list uses the start-list name with its leading "C" replaced by "M".
            strParamFileName = @"M" + strParamFileName.Remove(0, 1);

            Trace.WriteLine(@"▼▼▼" + m_SendData.KYOGIMEI + @"リレーメンバリスト（M-S）プレス開始▼▼▼");
            logbuilder.AppendLine(@"▼▼▼" + m_SendData.KYOGIMEI + @"リレーメンバリスト（M-S）プレス開始▼▼▼");
            logbuilder.AppendLine(@"FileName:" + strParamFileName);

            // レーン順に並び替えて出力する
            m_LaneInf.Sort(delegate(LaneData x, LaneData y) { return x.Member.LANE - y.Member.LANE; });

            string temstr;

            foreach (LaneData lndInf in m_LaneInf)
            {
                temstr = lndInf.Member.SYOZOKUNO1.ToString().PadLeft(6, '0');
                // GetTeamIndex runs SEL0215 once per team. A team that is not found gets index 0;
                // for example, affiliation 42 gives "0000420".
                temstr = temstr + GetTeamIndex(this.m_SendData.TAIKAINO, lndInf.Member.SYOZOKUNO1, lndInf.Member.KYOGISYANO);

                // Sorts each team's Orders in place by ORDERNO, so lines follow running order.
                lndInf.Orders.Sort(delegate(OrderEntryData x, OrderEntryData y) { return x.ORDERNO - y.ORDERNO; });

                foreach (OrderEntryData metInf in lndInf.Orders)
                {
                    StringBuilder work = new StringBuilder();

                    work.Append(temstr);
                    work.Append(@",");
                    work.Append(lndInf.Member.LANE);
                    work.Append(@",");
                    work.Append(string.Empty);
                    work.Append(@",");
                    work.Append(string.Empty);
                    work.Append(@",");
                    work.Append(string.Empty);
                    work.Append(@",");
                    work.Append(metInf.KYOGISYANO);
                    work.Append(@",");
                    work.Append(metInf.ORDERNO);
                    work.Append(@"");
                    Trace.WriteLine(work.ToString());

                    builder.AppendLine(work.ToString());
                }
            }

            Trace.WriteLine(@"▲▲▲プレス終了▲▲▲");
            logbuilder.Append(builder.ToString());
            logbuilder.AppendLine(@"▲▲▲プレス終了▲▲▲");

            PressRegister(strParamFileName, builder.ToString());
        }

        // Queues the body under the given name through ExtraImageRecorder as Press data; no file
        // is written here directly.
        private void PressRegister(string strParamFileName, string strParamBody)
        {
            ExtraImageRecorder.Register(new ExtraImageData()
            {
                DataType = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.DataType.Press,
                RequestType = (MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.RequestType)(-1),
                TargetFilePath = strParamFileName,
                OptionalData = strParamBody
            });
        }

        // Returns the 1-based position of the team among the SEL0215 rows for this affiliation, so
        // the result depends on that query's row order. Returns 0 when the team is absent.
        public int GetTeamIndex(int intParamTaikaiNo, int intParamShozokuNo, int intParamKyougishaNo_Team)
        {
            SQL_SEL0215Parameters param215 = new SQL_SEL0215Parameters();
            param215.TAIKAINO = intParamTaikaiNo;
            param215.SYOZOKUNO1 = intParamShozokuNo;
            SQL_SEL0215 items = CompetitionManagement.ExecuteSQL_SEL0215(param215);

            // ban starts at 1, so the first row gives 1 and 0 is left to mean not found.
            int ban = 1;
            foreach (SQL_SEL0215Unit item in items)
            {
                if (intParamKyougishaNo_Team == item.KYOGISYANO)
                {
                    return ban;
                }
                ++ban;
            }
            return 0;
        }

        #endregion

        #region 情報

        /// <summary>
        /// レーン指示情報（競技背番号、組番号）一覧クラス
        /// </summary>
        private class LaneShingaiKyogisyaInfo
        {
            /// <summary>
            /// 競技者NO
            /// </summary>
            public int KYOGISYANO { get; set; }

            /// <summary>
            /// 拡張情報7
            /// </summary>
            public string EXTEND7 { get; set; }
        }

        /// <summary>
        /// 警告状態の選手取得用情報（競技背番号、組番号、ラウンド番号）一覧クラス
        /// </summary>
        private class YellowCardKyogisyaInfo
        {
            /// <summary>
            /// 競技者NO
            /// </summary>
            public int KYOGISYANO { get; set; }

            /// <summary>
            /// 拡張情報8
            /// </summary>
            public string EXTEND8 { get; set; }
        }

            #endregion

        #region コンポーネント デザイナーで生成されたコード

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label viewTyakudori;
        private System.Windows.Forms.Label labelTyakudori;
        private System.Windows.Forms.Label viewKumi;
        private System.Windows.Forms.Label labelKumino;
        private System.Windows.Forms.Label viewRoundmei;
        private System.Windows.Forms.Label labelRoundmei;
        private System.Windows.Forms.Label viewKyogimei;
        private System.Windows.Forms.Label labelKyogimei;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        // Row i always shows m_LaneInf[i]; the click, key and selection handlers all rely on that.
        private System.Windows.Forms.DataGridView startDataGridView;
        private System.Windows.Forms.Label lblViewPage;
        private System.Windows.Forms.Button btnKumi_Next;
        private System.Windows.Forms.Button btnKumi_Prev;
        private System.Windows.Forms.Panel pnlKetsuJou;
        private System.Windows.Forms.Label lblKetsujou_Total;
        private System.Windows.Forms.Label lblKetsujou_Slash;
        private System.Windows.Forms.Label lblKetsujou_Count;
        private System.Windows.Forms.Label lblKetsuJou_Title;
        private System.Windows.Forms.Panel teamOrderPanel;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Label label1;
        // Rebuilt from scratch by DisplayGridRight for the team selected in the start grid.
        private System.Windows.Forms.DataGridView teamOrderDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn start_lane;
        private System.Windows.Forms.DataGridViewTextBoxColumn start_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn start_kana_kyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn start_syozokumei_syozokutimei;
        // Added fifth in InitializeComponent, so it is column index 4, which the absence styling
        // reaches as Cells[4].
        private System.Windows.Forms.DataGridViewTextBoxColumn start_syukketu;
        private System.Windows.Forms.DataGridViewTextBoxColumn start_entry;
        private System.Windows.Forms.DataGridViewTextBoxColumn start_order;
        private System.Windows.Forms.DataGridViewTextBoxColumn start_biko;
        private System.Windows.Forms.DataGridViewTextBoxColumn teamorder_order;
        private System.Windows.Forms.DataGridViewTextBoxColumn teamorder_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn teamorder_kana_kyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn teamorder_seibetu_gakunen;
        private System.Windows.Forms.DataGridViewTextBoxColumn teamorder_syozoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn teamorder_biko;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Lays out the page: the start grid fills the split container's left panel, and the
        // absentee counter, order panel and heat buttons sit in the right one. Each grid's event
        // handlers are hooked here.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.viewTyakudori = new System.Windows.Forms.Label();
            this.labelTyakudori = new System.Windows.Forms.Label();
            this.viewKumi = new System.Windows.Forms.Label();
            this.labelKumino = new System.Windows.Forms.Label();
            this.viewRoundmei = new System.Windows.Forms.Label();
            this.labelRoundmei = new System.Windows.Forms.Label();
            this.viewKyogimei = new System.Windows.Forms.Label();
            this.labelKyogimei = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.startDataGridView = new System.Windows.Forms.DataGridView();
            this.start_lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.start_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.start_kana_kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.start_syozokumei_syozokutimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.start_syukketu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.start_entry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.start_order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.start_biko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamOrderPanel = new System.Windows.Forms.Panel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.teamOrderDataGridView = new System.Windows.Forms.DataGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblViewPage = new System.Windows.Forms.Label();
            this.btnKumi_Next = new System.Windows.Forms.Button();
            this.btnKumi_Prev = new System.Windows.Forms.Button();
            this.pnlKetsuJou = new System.Windows.Forms.Panel();
            this.lblKetsujou_Total = new System.Windows.Forms.Label();
            this.lblKetsujou_Slash = new System.Windows.Forms.Label();
            this.lblKetsujou_Count = new System.Windows.Forms.Label();
            this.lblKetsuJou_Title = new System.Windows.Forms.Label();
            this.teamorder_order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamorder_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamorder_kana_kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamorder_seibetu_gakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamorder_syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamorder_biko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDataGridView)).BeginInit();
            this.teamOrderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teamOrderDataGridView)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlKetsuJou.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.viewTyakudori);
            this.panel1.Controls.Add(this.labelTyakudori);
            this.panel1.Controls.Add(this.viewKumi);
            this.panel1.Controls.Add(this.labelKumino);
            this.panel1.Controls.Add(this.viewRoundmei);
            this.panel1.Controls.Add(this.labelRoundmei);
            this.panel1.Controls.Add(this.viewKyogimei);
            this.panel1.Controls.Add(this.labelKyogimei);
            this.panel1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 36);
            this.panel1.TabIndex = 0;
            // 
            // viewTyakudori
            // 
            this.viewTyakudori.AutoSize = true;
            this.viewTyakudori.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.viewTyakudori.ForeColor = System.Drawing.Color.Navy;
            this.viewTyakudori.Location = new System.Drawing.Point(842, 7);
            this.viewTyakudori.Name = "viewTyakudori";
            this.viewTyakudori.Size = new System.Drawing.Size(48, 16);
            this.viewTyakudori.TabIndex = 7;
            this.viewTyakudori.Text = "value";
            // 
            // labelTyakudori
            // 
            this.labelTyakudori.AutoSize = true;
            this.labelTyakudori.Location = new System.Drawing.Point(770, 8);
            this.labelTyakudori.Name = "labelTyakudori";
            this.labelTyakudori.Size = new System.Drawing.Size(72, 16);
            this.labelTyakudori.TabIndex = 6;
            this.labelTyakudori.Text = "着取+α：";
            // 
            // viewKumi
            // 
            this.viewKumi.AutoEllipsis = true;
            this.viewKumi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.viewKumi.ForeColor = System.Drawing.Color.Navy;
            this.viewKumi.Location = new System.Drawing.Point(643, 7);
            this.viewKumi.Name = "viewKumi";
            this.viewKumi.Size = new System.Drawing.Size(116, 16);
            this.viewKumi.TabIndex = 5;
            this.viewKumi.Text = "value";
            // 
            // labelKumino
            // 
            this.labelKumino.AutoSize = true;
            this.labelKumino.Location = new System.Drawing.Point(618, 8);
            this.labelKumino.Name = "labelKumino";
            this.labelKumino.Size = new System.Drawing.Size(32, 16);
            this.labelKumino.TabIndex = 4;
            this.labelKumino.Text = "組：";
            // 
            // viewRoundmei
            // 
            this.viewRoundmei.AutoEllipsis = true;
            this.viewRoundmei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.viewRoundmei.ForeColor = System.Drawing.Color.Navy;
            this.viewRoundmei.Location = new System.Drawing.Point(490, 7);
            this.viewRoundmei.Name = "viewRoundmei";
            this.viewRoundmei.Size = new System.Drawing.Size(116, 17);
            this.viewRoundmei.TabIndex = 3;
            this.viewRoundmei.Text = "value";
            // 
            // labelRoundmei
            // 
            this.labelRoundmei.AutoSize = true;
            this.labelRoundmei.Location = new System.Drawing.Point(434, 8);
            this.labelRoundmei.Name = "labelRoundmei";
            this.labelRoundmei.Size = new System.Drawing.Size(63, 16);
            this.labelRoundmei.TabIndex = 2;
            this.labelRoundmei.Text = "ラウンド：";
            // 
            // viewKyogimei
            // 
            this.viewKyogimei.AutoEllipsis = true;
            this.viewKyogimei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.viewKyogimei.ForeColor = System.Drawing.Color.Navy;
            this.viewKyogimei.Location = new System.Drawing.Point(60, 7);
            this.viewKyogimei.Name = "viewKyogimei";
            this.viewKyogimei.Size = new System.Drawing.Size(362, 20);
            this.viewKyogimei.TabIndex = 1;
            this.viewKyogimei.Text = "name";
            // 
            // labelKyogimei
            // 
            this.labelKyogimei.AutoSize = true;
            this.labelKyogimei.Location = new System.Drawing.Point(3, 8);
            this.labelKyogimei.Name = "labelKyogimei";
            this.labelKyogimei.Size = new System.Drawing.Size(64, 16);
            this.labelKyogimei.TabIndex = 0;
            this.labelKyogimei.Text = "競技名：";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // startDataGridView
            // 
            this.startDataGridView.AllowUserToAddRows = false;
            this.startDataGridView.AllowUserToDeleteRows = false;
            this.startDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.startDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.startDataGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.startDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.startDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.startDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.startDataGridView.ColumnHeadersHeight = 41;
            this.startDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.startDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.start_lane,
            this.start_number,
            this.start_kana_kyogisyamei,
            this.start_syozokumei_syozokutimei,
            this.start_syukketu,
            this.start_entry,
            this.start_order,
            this.start_biko});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.startDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.startDataGridView.Location = new System.Drawing.Point(3, 8);
            this.startDataGridView.MultiSelect = false;
            this.startDataGridView.Name = "startDataGridView";
            this.startDataGridView.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.startDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.startDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.startDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.startDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.startDataGridView.RowTemplate.Height = 41;
            this.startDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.startDataGridView.Size = new System.Drawing.Size(523, 590);
            this.startDataGridView.TabIndex = 81;
            this.startDataGridView.TabStop = false;
            this.toolTip1.SetToolTip(this.startDataGridView, "ダブルクリックで出欠切替");
            this.startDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnDoubleClickMainGridCell);
            this.startDataGridView.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.startDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.startDataGridView_CellClick);
            this.startDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.startDataGridView_KeyDown);
            this.startDataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.startDataGridView.SelectionChanged += new System.EventHandler(this.OnSelectionChangedMainGrid);
            // 
            // start_lane
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.start_lane.DefaultCellStyle = dataGridViewCellStyle6;
            this.start_lane.HeaderText = "ﾚｰﾝ";
            this.start_lane.Name = "start_lane";
            this.start_lane.ReadOnly = true;
            this.start_lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.start_lane.Width = 40;
            // 
            // start_number
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.start_number.DefaultCellStyle = dataGridViewCellStyle7;
            this.start_number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.start_number.Name = "start_number";
            this.start_number.ReadOnly = true;
            this.start_number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.start_number.Width = 60;
            // 
            // start_kana_kyogisyamei
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.start_kana_kyogisyamei.DefaultCellStyle = dataGridViewCellStyle8;
            this.start_kana_kyogisyamei.HeaderText = "ｶﾅ\r\nﾁｰﾑ名";
            this.start_kana_kyogisyamei.Name = "start_kana_kyogisyamei";
            this.start_kana_kyogisyamei.ReadOnly = true;
            this.start_kana_kyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.start_kana_kyogisyamei.Width = 115;
            // 
            // start_syozokumei_syozokutimei
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.start_syozokumei_syozokutimei.DefaultCellStyle = dataGridViewCellStyle9;
            this.start_syozokumei_syozokutimei.HeaderText = "所属\r\n所属地";
            this.start_syozokumei_syozokutimei.Name = "start_syozokumei_syozokutimei";
            this.start_syozokumei_syozokutimei.ReadOnly = true;
            this.start_syozokumei_syozokutimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.start_syozokumei_syozokutimei.Width = 115;
            // 
            // start_syukketu
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.start_syukketu.DefaultCellStyle = dataGridViewCellStyle10;
            this.start_syukketu.HeaderText = "出欠";
            this.start_syukketu.Name = "start_syukketu";
            this.start_syukketu.ReadOnly = true;
            this.start_syukketu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.start_syukketu.Width = 45;
            // 
            // start_entry
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.start_entry.DefaultCellStyle = dataGridViewCellStyle11;
            this.start_entry.HeaderText = "ﾁｰﾑ外ｴﾝﾄﾘ数";
            this.start_entry.Name = "start_entry";
            this.start_entry.ReadOnly = true;
            this.start_entry.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.start_entry.Width = 60;
            // 
            // start_order
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.start_order.DefaultCellStyle = dataGridViewCellStyle12;
            this.start_order.HeaderText = "ｵｰﾀﾞｰ数";
            this.start_order.Name = "start_order";
            this.start_order.ReadOnly = true;
            this.start_order.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.start_order.Width = 50;
            // 
            // start_biko
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.start_biko.DefaultCellStyle = dataGridViewCellStyle13;
            this.start_biko.HeaderText = "備考";
            this.start_biko.Name = "start_biko";
            this.start_biko.ReadOnly = true;
            this.start_biko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.start_biko.Width = 50;
            // 
            // teamOrderPanel
            // 
            this.teamOrderPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.teamOrderPanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.teamOrderPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.teamOrderPanel.Controls.Add(this.buttonAdd);
            this.teamOrderPanel.Controls.Add(this.label1);
            this.teamOrderPanel.Controls.Add(this.teamOrderDataGridView);
            this.teamOrderPanel.Location = new System.Drawing.Point(3, 56);
            this.teamOrderPanel.Name = "teamOrderPanel";
            this.teamOrderPanel.Size = new System.Drawing.Size(471, 486);
            this.teamOrderPanel.TabIndex = 87;
            this.toolTip1.SetToolTip(this.teamOrderPanel, "オーダー設定ボタンまたは一覧内ダブルクリックで編集");
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.SystemColors.Control;
            this.buttonAdd.ForeColor = System.Drawing.SystemColors.MenuText;
            this.buttonAdd.Location = new System.Drawing.Point(3, 13);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(119, 43);
            this.buttonAdd.TabIndex = 8;
            this.buttonAdd.TabStop = false;
            this.buttonAdd.Text = "ｵｰﾀﾞｰ設定";
            this.toolTip1.SetToolTip(this.buttonAdd, "下の一覧内ダブルクリックでも可");
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.OnClickButtonEditOrderEntry);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "チームオーダー";
            // 
            // teamOrderDataGridView
            // 
            this.teamOrderDataGridView.AllowUserToAddRows = false;
            this.teamOrderDataGridView.AllowUserToDeleteRows = false;
            this.teamOrderDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.Gainsboro;
            this.teamOrderDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.teamOrderDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.teamOrderDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.teamOrderDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.teamOrderDataGridView.ColumnHeadersHeight = 41;
            this.teamOrderDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.teamOrderDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.teamorder_order,
            this.teamorder_number,
            this.teamorder_kana_kyogisyamei,
            this.teamorder_seibetu_gakunen,
            this.teamorder_syozoku,
            this.teamorder_biko});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.teamOrderDataGridView.DefaultCellStyle = dataGridViewCellStyle16;
            this.teamOrderDataGridView.Location = new System.Drawing.Point(6, 88);
            this.teamOrderDataGridView.MultiSelect = false;
            this.teamOrderDataGridView.Name = "teamOrderDataGridView";
            this.teamOrderDataGridView.ReadOnly = true;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.teamOrderDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.teamOrderDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.teamOrderDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle18;
            this.teamOrderDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.teamOrderDataGridView.RowTemplate.Height = 41;
            this.teamOrderDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.teamOrderDataGridView.ShowCellToolTips = false;
            this.teamOrderDataGridView.Size = new System.Drawing.Size(455, 384);
            this.teamOrderDataGridView.TabIndex = 0;
            this.teamOrderDataGridView.TabStop = false;
            this.toolTip1.SetToolTip(this.teamOrderDataGridView, "ダブルクリックでオーダー設定");
            this.teamOrderDataGridView.DoubleClick += new System.EventHandler(this.teamOrderDataGridView_DoubleClick);
            this.teamOrderDataGridView.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.teamOrderDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teamOrderDataGridView_KeyDown);
            this.teamOrderDataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(3, 46);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.startDataGridView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblViewPage);
            this.splitContainer1.Panel2.Controls.Add(this.btnKumi_Next);
            this.splitContainer1.Panel2.Controls.Add(this.btnKumi_Prev);
            this.splitContainer1.Panel2.Controls.Add(this.pnlKetsuJou);
            this.splitContainer1.Panel2.Controls.Add(this.teamOrderPanel);
            this.splitContainer1.Size = new System.Drawing.Size(1012, 601);
            this.splitContainer1.SplitterDistance = 530;
            this.splitContainer1.TabIndex = 1;
            // 
            // lblViewPage
            // 
            this.lblViewPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblViewPage.AutoSize = true;
            this.lblViewPage.Location = new System.Drawing.Point(322, 563);
            this.lblViewPage.Name = "lblViewPage";
            this.lblViewPage.Size = new System.Drawing.Size(63, 15);
            this.lblViewPage.TabIndex = 91;
            this.lblViewPage.Text = "999/999";
            this.lblViewPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnKumi_Next
            // 
            this.btnKumi_Next.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnKumi_Next.Location = new System.Drawing.Point(391, 558);
            this.btnKumi_Next.Name = "btnKumi_Next";
            this.btnKumi_Next.Size = new System.Drawing.Size(80, 25);
            this.btnKumi_Next.TabIndex = 90;
            this.btnKumi_Next.TabStop = false;
            this.btnKumi_Next.Text = "次組";
            this.btnKumi_Next.UseVisualStyleBackColor = true;
            this.btnKumi_Next.Click += new System.EventHandler(this.btnKumi_Next_Click);
            // 
            // btnKumi_Prev
            // 
            this.btnKumi_Prev.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnKumi_Prev.Location = new System.Drawing.Point(226, 558);
            this.btnKumi_Prev.Name = "btnKumi_Prev";
            this.btnKumi_Prev.Size = new System.Drawing.Size(80, 25);
            this.btnKumi_Prev.TabIndex = 89;
            this.btnKumi_Prev.TabStop = false;
            this.btnKumi_Prev.Text = "前組";
            this.btnKumi_Prev.UseVisualStyleBackColor = true;
            this.btnKumi_Prev.Click += new System.EventHandler(this.btnKumi_Prev_Click);
            // 
            // pnlKetsuJou
            // 
            this.pnlKetsuJou.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlKetsuJou.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlKetsuJou.Controls.Add(this.lblKetsujou_Total);
            this.pnlKetsuJou.Controls.Add(this.lblKetsujou_Slash);
            this.pnlKetsuJou.Controls.Add(this.lblKetsujou_Count);
            this.pnlKetsuJou.Controls.Add(this.lblKetsuJou_Title);
            this.pnlKetsuJou.Location = new System.Drawing.Point(3, 9);
            this.pnlKetsuJou.Name = "pnlKetsuJou";
            this.pnlKetsuJou.Size = new System.Drawing.Size(471, 41);
            this.pnlKetsuJou.TabIndex = 88;
            // 
            // lblKetsujou_Total
            // 
            this.lblKetsujou_Total.AutoSize = true;
            this.lblKetsujou_Total.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKetsujou_Total.ForeColor = System.Drawing.Color.Black;
            this.lblKetsujou_Total.Location = new System.Drawing.Point(189, 8);
            this.lblKetsujou_Total.Name = "lblKetsujou_Total";
            this.lblKetsujou_Total.Size = new System.Drawing.Size(46, 21);
            this.lblKetsujou_Total.TabIndex = 3;
            this.lblKetsujou_Total.Text = "999";
            this.lblKetsujou_Total.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKetsujou_Slash
            // 
            this.lblKetsujou_Slash.AutoSize = true;
            this.lblKetsujou_Slash.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKetsujou_Slash.ForeColor = System.Drawing.Color.Black;
            this.lblKetsujou_Slash.Location = new System.Drawing.Point(152, 8);
            this.lblKetsujou_Slash.Name = "lblKetsujou_Slash";
            this.lblKetsujou_Slash.Size = new System.Drawing.Size(32, 21);
            this.lblKetsujou_Slash.TabIndex = 2;
            this.lblKetsujou_Slash.Text = "／";
            this.lblKetsujou_Slash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKetsujou_Count
            // 
            this.lblKetsujou_Count.AutoSize = true;
            this.lblKetsujou_Count.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKetsujou_Count.ForeColor = System.Drawing.Color.Red;
            this.lblKetsujou_Count.Location = new System.Drawing.Point(97, 4);
            this.lblKetsujou_Count.Name = "lblKetsujou_Count";
            this.lblKetsujou_Count.Size = new System.Drawing.Size(57, 27);
            this.lblKetsujou_Count.TabIndex = 1;
            this.lblKetsujou_Count.Text = "999";
            this.lblKetsujou_Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKetsuJou_Title
            // 
            this.lblKetsuJou_Title.AutoSize = true;
            this.lblKetsuJou_Title.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKetsuJou_Title.ForeColor = System.Drawing.Color.Black;
            this.lblKetsuJou_Title.Location = new System.Drawing.Point(10, 8);
            this.lblKetsuJou_Title.Name = "lblKetsuJou_Title";
            this.lblKetsuJou_Title.Size = new System.Drawing.Size(76, 21);
            this.lblKetsuJou_Title.TabIndex = 0;
            this.lblKetsuJou_Title.Text = "欠場数";
            // 
            // teamorder_order
            // 
            this.teamorder_order.HeaderText = "ｵｰﾀﾞｰ";
            this.teamorder_order.Name = "teamorder_order";
            this.teamorder_order.ReadOnly = true;
            this.teamorder_order.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.teamorder_order.ToolTipText = "ダブルクリックでオーダー設定";
            this.teamorder_order.Width = 50;
            // 
            // teamorder_number
            // 
            this.teamorder_number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.teamorder_number.Name = "teamorder_number";
            this.teamorder_number.ReadOnly = true;
            this.teamorder_number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.teamorder_number.ToolTipText = "ダブルクリックでオーダー設定";
            this.teamorder_number.Width = 55;
            // 
            // teamorder_kana_kyogisyamei
            // 
            this.teamorder_kana_kyogisyamei.HeaderText = "ｶﾅ\r\n競技者名";
            this.teamorder_kana_kyogisyamei.Name = "teamorder_kana_kyogisyamei";
            this.teamorder_kana_kyogisyamei.ReadOnly = true;
            this.teamorder_kana_kyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.teamorder_kana_kyogisyamei.ToolTipText = "ダブルクリックでオーダー設定";
            this.teamorder_kana_kyogisyamei.Width = 115;
            // 
            // teamorder_seibetu_gakunen
            // 
            this.teamorder_seibetu_gakunen.HeaderText = "性別\r\n学年";
            this.teamorder_seibetu_gakunen.Name = "teamorder_seibetu_gakunen";
            this.teamorder_seibetu_gakunen.ReadOnly = true;
            this.teamorder_seibetu_gakunen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.teamorder_seibetu_gakunen.ToolTipText = "ダブルクリックでオーダー設定";
            this.teamorder_seibetu_gakunen.Width = 45;
            // 
            // teamorder_syozoku
            // 
            this.teamorder_syozoku.HeaderText = "所属";
            this.teamorder_syozoku.Name = "teamorder_syozoku";
            this.teamorder_syozoku.ReadOnly = true;
            this.teamorder_syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.teamorder_syozoku.ToolTipText = "ダブルクリックでオーダー設定";
            this.teamorder_syozoku.Width = 105;
            // 
            // teamorder_biko
            // 
            this.teamorder_biko.HeaderText = "備考";
            this.teamorder_biko.Name = "teamorder_biko";
            this.teamorder_biko.ReadOnly = true;
            this.teamorder_biko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.teamorder_biko.ToolTipText = "ダブルクリックでオーダー設定";
            this.teamorder_biko.Width = 82;
            // 
            // CM02200
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "CM02200";
            this.Size = new System.Drawing.Size(1018, 650);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDataGridView)).EndInit();
            this.teamOrderPanel.ResumeLayout(false);
            this.teamOrderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teamOrderDataGridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.pnlKetsuJou.ResumeLayout(false);
            this.pnlKetsuJou.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
