/*
 * Shows team-competition totals in three linked grids: the totals list (kDGV, top left), the
 * events of the selected total (kCLB, bottom left) and a ranking with one score column per event
 * (rDGV, right). UpdateDisplay rebuilds them in a fixed order: totals, then events, then players,
 * then status marks. Each later step reads what the earlier ones left in the grids and in
 * summaryList. A host page binds this page through OnPageChanged and sets the competition number.
 * The RELOAD function, a polling timer and a change of the current totals row all trigger
 * refreshes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM07000 {
    [PageDefinition(PageType.ManagementPage, "CM07000")]
    public partial class CM07000 : UserControl, IPage, IHostFunctionClient {

        public string PageId {
            get { return "CM07000"; }
        }

        public string PageName {
            get { return "対抗戦集計結果"; }
        }

        public Control Control {
            get { return this; }
        }

        /// <summary>
        /// Kept in the same order as the rows of kDGV, so the index of kDGV's current row selects
        /// the matching entry here.
        /// </summary>
        private List<SummaryDataUnit> summaryList = new List<SummaryDataUnit>();
        /// <summary>
        /// Kept in the same order as the rows of rDGV, one entry per displayed ranking row.
        /// </summary>
        private List<PlayerDataUnit> playerList = new List<PlayerDataUnit>();

        public PageHostFunctionHolder HostFunctions {
            get { return hostFunctions; }
        }

        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        /// <summary>
        /// The IDs tested here are the three registered in the constructor; any other ID is
        /// ignored.
        /// </summary>
        private void OnHostFunctionCalled(HostFunctionEventArgs e) {
            if (e.CalledFunction.Id.Equals("REKIDAI")) {
                OnShowSuccessiveRecord();
                return;
            }

            if (e.CalledFunction.Id.Equals("COMMENT")) {
                OnShowComment();
                return;
            }

            if (e.CalledFunction.Id.Equals("RELOAD")) {
                UpdateDisplay();
            }
        }

        public CM07000() {
            InitializeComponent();
            // The true argument and the alignment are handed to the host as they are; how the host
            // uses them is decided there.
            HostFunctions.Register(new PageHostFunction[] {
                new PageHostFunction("REKIDAI","歴代記録",true),
                new PageHostFunction("COMMENT","コメント",true),
                new PageHostFunction("RELOAD","再表示",true,FunctionIconAlignment.Left),
            });
            HostFunctions.Called += OnHostFunctionCalled;

            // The Reload setting is read as seconds, so "30" gives an Interval of 30000 ms. If the
            // value does not parse or is zero or less, no Tick handler is attached, and starting
            // the timer later never triggers a refresh.
            pollingTimer = new Timer();
            int interval = 0;
            if (int.TryParse(PrimaryGears.MissionSettings["Flag"]["Reload"].Value, out interval) && interval > 0) {
                pollingTimer.Interval = interval * 1000;
                pollingTimer.Tick += OnPolling;
                pollingTimer.Stop();
            }
        }

        /// <summary>
        /// The relative page this instance is bound to. An empty value means it is not bound, and
        /// the next notification from any page is accepted.
        /// </summary>
        private string relativePageId;
        /// <summary>
        /// Competition number passed to every query. It only changes when a page is displayed while
        /// CompetitionBundler.Current is valid; otherwise the previous number stays.
        /// </summary>
        private int competitionNo;

        public void OnPageChanged(PageChangedEventArgs e) {
            #region case : 異なるページからの通知
            // Once bound, notifications carrying a different relative page ID are ignored, so only
            // the page that displayed this one can refresh or clear it.
            if (!string.IsNullOrEmpty(relativePageId) && !e.RelativePageId.Equals(relativePageId)) {
                return;
            }
            #endregion

            #region case : 表示するページ
            if (e.OccurredEvent == PageHostEvent.PageDisplayed) {
                relativePageId = e.RelativePageId;
                if (CompetitionBundler.Current.IsValid) {
                    // If the current competition is not valid, the earlier competitionNo is kept
                    // and the reload below uses it.
                    competitionNo = CompetitionBundler.Current.Number;
                }
                // The grids are loaded once right away, so the page does not wait a full polling
                // interval before showing data.
                OnReload();
                pollingTimer.Start();
                return;
            }
            #endregion

            #region case : 何も無いページ
            // Unbinds the page and empties both lists and all three grids. The timer is stopped
            // first, so a Tick cannot refill the grids after they are cleared.
            if (e.OccurredEvent == PageHostEvent.IndependentPageDisplayed) {
                pollingTimer.Stop();
                relativePageId = string.Empty;
                playerList.Clear();
                summaryList.Clear();
                this.rDGV.Rows.Clear();
                this.kCLB.Rows.Clear();
                this.kDGV.Rows.Clear();
            }
            #endregion
        }

        /// <summary>
        /// Opens the historical-record dialog CM02600 for the event selected in kCLB. Both a totals
        /// row and an event row must be selected, or a warning is shown and nothing is queried.
        /// </summary>
        private void OnShowSuccessiveRecord() {
            try {
                if (kDGV.SelectedRows.Count < 1) {
                    PrimaryGears.ShowWarning("", "画面左上で行を選択してください");
                    return;
                }
                if (kCLB.SelectedRows.Count == 0) {
                    PrimaryGears.ShowWarning("", "競技を選択してください");
                    return;
                }
                var parameter = new SQL_SEL0f07Parameters();
                parameter.TAIKAINO = competitionNo;
                // The event number comes from the hidden EVENT_KYOGINO column, which
                // UpdateEventItems fills with each event's KYOGINO.
                parameter.KYOGINO = Convert.ToInt32(kCLB.SelectedRows[0].Cells["EVENT_KYOGINO"].Value);
                SQL_SEL0f07 result = SituationMonitor.ExecuteSQL_SEL0f07(parameter);

                if (result.Items.Length == 0) {
                    PrimaryGears.ShowWarning("", "歴代記録情報を取得できませんでした");
                    return;
                }

                var parameter1 = new SQL_SEL0607Parameters();
                parameter1.TAIKAINO = competitionNo;
                // The second query uses the event number returned by the first query, not the one
                // read from the grid.
                parameter1.KYOGINO = result[0].KYOGINO;
                parameter1.SABUNO = 0;
                SQL_SEL0607 result1 = ResultRegistration.ExecuteSQL_SEL0607(parameter1);

                var list = new List<CM02600DataUnit>();
                foreach (SQL_SEL0607Unit unit in result1) {
                    list.Add(new CM02600DataUnit(unit));
                }

                // The list and the record category are stored in the volatile shared data of
                // CM02600 before the dialog opens, so the dialog can read them there.
                var param = PrimaryGears.GetSharedData("CM02600");
                param.Volatilly.SetValue("LIST", list);
                param.Volatilly.SetValue("KIROKUKUBUN", result[0].KIROKUKUBUN);

                PrimaryGears.ShowDialog("CM02600");
            }
            catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void OnShowComment() {
            try {
                PrimaryGears.ShowDialog("CM06300");
            }
            catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Wraps UpdateDisplay so that a failed load is logged instead of escaping into the
        /// page-change notification.
        /// </summary>
        private void OnReload() {
            try {
                UpdateDisplay();
            }
            catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Runs when the current cell of kDGV changes. It rebuilds events, players and status for
        /// the newly current total, but does not query the totals list again. kCLB is emptied so
        /// that every event row is added fresh. rDGV columns are only relabeled or trimmed by
        /// UpdateEventItems.
        /// </summary>
        private void OnChangedFocusEventDataGridView(object sender, EventArgs e) {
            try {
                kCLB.Rows.Clear();
                rDGV.Rows.Clear();
                playerList.Clear();
                UpdateEventItems();
                UpdatePlayers();
                UpdateStatus();
            }
            catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Timer tick handler. It is attached only when a positive Reload interval was configured.
        /// </summary>
        private void OnPolling(object sender, EventArgs e) {
            try {
                UpdateDisplay();
            }
            catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// The order matters. UpdateEventItems tags the rDGV event columns with KYOGINO, and
        /// UpdatePlayers reads those tags. UpdateStatus then reads the finished rDGV cells and the
        /// kCLB rows at matching positions.
        /// </summary>
        private void UpdateDisplay() {
            UpdateSummaryItems();
            UpdateEventItems();
            UpdatePlayers();
            UpdateStatus();
        }

        /// <summary>
        /// Rows are reused instead of cleared. Surplus rows are removed from the end, existing rows
        /// are overwritten by position, and missing rows are appended. For example, 5 old rows and
        /// 3 new totals remove rows 4 and 3 and overwrite rows 0 to 2.
        /// </summary>
        private void UpdateSummaryItems() {
            summaryList.Clear();
            foreach (var item in DataAccessHelper.GetSummaryItems(this.competitionNo)) {
                summaryList.Add(new SummaryDataUnit(item));
            }

            #region 行数調整
            if (summaryList.Count < this.kDGV.Rows.Count) {
                for (int i = this.kDGV.Rows.Count - 1; i >= summaryList.Count; i--) {
                    this.kDGV.Rows.RemoveAt(i);
                }
            }
            #endregion

            #region 表示
            var values = new List<object>();
            int counter = 0;
            foreach (var item in summaryList) {
                values.Clear();
                values.Add(item.SYUKEIMEI);
                // The Status cell is left empty here; UpdateStatus fills it and the hidden
                // StatusCode cell afterwards.
                values.Add(string.Empty);
                values.Add(item.TAIKOSENNO);
                values.Add(item.HOUHOU);
                values.Add(item.SENTAKU);
                values.Add(item.STATUSCODE);
                if (counter < this.kDGV.Rows.Count) {
                    this.kDGV.Rows[counter].SetValues(values.ToArray());
                }
                else {
                    this.kDGV.Rows.Add(values.ToArray());
                }
                counter++;
            }
            #endregion
        }

        /// <summary>
        /// Does nothing without a current row in kDGV. Otherwise it lists the events of that total
        /// in kCLB and makes rDGV have exactly five fixed columns plus one column per event.
        /// </summary>
        private void UpdateEventItems() {
            if (this.kDGV.CurrentRow == null) {
                return;
            }

            // Relies on kDGV rows being in summaryList order, as UpdateSummaryItems leaves them.
            var current = summaryList[this.kDGV.CurrentRow.Index];

            var eventArray = DataAccessHelper.GetEvents(this.competitionNo, current.TAIKOSENNO);
            if (current.HOUHOU == SummaryMethods.Syozoku) {
                // The header depends on the total's method. Any method other than the three tested
                // here gets an empty header.
                this.rDGV.Columns["syozoku_syozokuti"].HeaderText = "所属\r\n所属地";
            }
            else if (current.HOUHOU == SummaryMethods.Syozokuti) {// 所属地
                this.rDGV.Columns["syozoku_syozokuti"].HeaderText = "所属地";
            }
            else if (current.HOUHOU == SummaryMethods.Kojinsyozokuti) {// 個人所属地
                this.rDGV.Columns["syozoku_syozokuti"].HeaderText = "個人所属地";
            }
            else {
                this.rDGV.Columns["syozoku_syozokuti"].HeaderText = string.Empty;
            }

            #region 列数調整
            // Trims surplus event rows from the end of kCLB, the same way as the row trimming in
            // UpdateSummaryItems.
            if (eventArray.Length < this.kCLB.Rows.Count) {
                for (int i = this.kCLB.Rows.Count - 1; i >= eventArray.Length; i--) {
                    this.kCLB.Rows.RemoveAt(i);
                }

            }
            // 順位 ・ 所属所属地 ・ 総合得点　ボーナス得点　参加得点　で　５　列
            if (eventArray.Length < this.rDGV.Columns.Count - 5) {
                // Removes event columns from the right until only eventArray.Length of them remain
                // after the five fixed columns. For example, 8 columns and 2 events remove indices
                // 7 and 6.
                for (int i = this.rDGV.Columns.Count - 1; i >= eventArray.Length + 5; i--) {
                    this.rDGV.Columns.RemoveAt(i);
                }
            }
            #endregion

            #region 表示
            var values = new List<object>();
            int counter = 0;
            foreach (var item in eventArray) {
                values.Clear();
                values.Add(item.KYOGIMEI);
                // Any KAKUTEI greater than zero marks the event as confirmed; zero or less leaves
                // the cell blank.
                values.Add(item.KAKUTEI > 0 ? "確定" : string.Empty);
                values.Add(item.KYOGINO);
                if (counter < this.kCLB.Rows.Count) {
                    this.kCLB.Rows[counter].SetValues(values.ToArray());
                }
                else {
                    this.kCLB.Rows.Add(values.ToArray());
                }

                if (counter < this.rDGV.Columns.Count - 5) {
                    // SankaTokuten is the fifth fixed column, so event number counter lands at
                    // column index 5 + counter. An existing column is only relabeled and
                    // re-tagged.
                    this.rDGV.Columns[this.SankaTokuten.Index + (counter + 1)].HeaderText = item.KYOGIMEI;
                    this.rDGV.Columns[this.SankaTokuten.Index + (counter + 1)].Tag = item.KYOGINO;
                }
                else {
                    // New event columns are named Kyogi1, Kyogi2, and so on. Their Tag holds the
                    // event number that UpdatePlayers matches scores against.
                    int column = this.rDGV.Columns.Add(string.Format("Kyogi{0}", counter + 1), item.KYOGIMEI);
                    this.rDGV.Columns[column].SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.rDGV.Columns[column].Tag = item.KYOGINO;
                }
                counter++;
            }
            #endregion
        }

        /// <summary>
        /// Builds the ranking rows for the current total. The query used depends on the total's
        /// method, and each row gets one score per event column of rDGV.
        /// </summary>
        private void UpdatePlayers() {
            if (this.kDGV.CurrentRow == null) {
                return;
            }

            var current = summaryList[this.kDGV.CurrentRow.Index];

            // For a method other than the three below, the list stays empty, so every row of rDGV
            // is removed further down.
            playerList.Clear();
            if (current.HOUHOU == SummaryMethods.Syozoku) { //所属
                playerList = GetPlayerListBySyozoku(current.TAIKOSENNO);
            }
            else if (current.HOUHOU == SummaryMethods.Syozokuti) { //所属地
                playerList = GetPlayerListBySyozokuti(current.TAIKOSENNO);
            }
            else if (current.HOUHOU == SummaryMethods.Kojinsyozokuti) { //個人所属地
                playerList = GetPlayerListByKojinsyozokuti(current.TAIKOSENNO);
            }

            // Walks backwards so that RemoveAt does not shift entries not yet checked. A player is
            // dropped when ConvertToDecimalString gives an empty string for the total, for example
            // a total of 0.004 that truncates to 0.
            for (int i = playerList.Count - 1; i >= 0; i--) {
                if (string.IsNullOrEmpty(ConvertToDecimalString(playerList[i].TOKUTEN))) {
                    playerList.RemoveAt(i);
                }
            }

            //競技結果を取得
            foreach (PlayerDataUnit player in playerList) {
                player.Items.Clear();

                var eventInfoArray = DataAccessHelper.GetEventInfoArray(this.competitionNo, current.TAIKOSENNO, player.SYUKEINO);
                // The five fixed columns have no Tag and fail the `is int` test. Only the tagged
                // event columns add an item, in column order, so item k lines up with event column
                // 5 + k.
                foreach (DataGridViewColumn col in this.rDGV.Columns) {
                    if (col.Tag is int) {
                        SQL_SEL1013Unit info = Array.Find(eventInfoArray, u => u.KYOGINO == Convert.ToInt32(col.Tag));
                        if (info == null) {
                            // An event with no result for this player still gets an empty item,
                            // which keeps the later columns aligned.
                            player.Items.Add(new EventItemDataUnit());
                        }
                        else {
                            player.Items.Add(new EventItemDataUnit(info));
                        }
                    }
                }
            }

            #region 行数調整
            if (playerList.Count < this.rDGV.Rows.Count) {
                for (int i = this.rDGV.Rows.Count - 1; i >= playerList.Count; i--) {
                    this.rDGV.Rows.RemoveAt(i);
                }
            }
            #endregion

            #region 表示
            var values = new List<object>();
            int counter = 0;
            foreach (var item in playerList) {
                values.Clear();
                // A rank of zero or less is shown as a blank cell.
                values.Add(item.JYUNI <= 0 ? string.Empty : item.JYUNI.ToString());
                values.Add(item.SyozokuAndSyozokutimei);
                values.Add(ConvertToDecimalString(item.TOKUTEN));
                values.Add(ConvertToDecimalString(item.BONUS));
                values.Add(ConvertToDecimalString(item.SANKA));
                foreach (var eventItem in item.Items) {
                    // Scores of zero or less are shown blank. "G29" prints a decimal without
                    // trailing zeros, so 12.50 shows as 12.5.
                    values.Add(eventItem.TOKUTEN <= 0 ? string.Empty : eventItem.TOKUTEN.ToString("G29"));
                }
                if (counter < this.rDGV.Rows.Count) {
                    this.rDGV.Rows[counter].SetValues(values.ToArray());
                }
                else {
                    this.rDGV.Rows.Add(values.ToArray());
                }
                counter++;
            }
            #endregion
        }

        /// <summary>
        /// Sets the status marks. The first part sets one mark per total in kDGV; the second sets
        /// one mark per event in kCLB, based on whether the event's rDGV column holds any score.
        /// </summary>
        private void UpdateStatus() {
            //ステータス更新1(集計対抗戦の一覧)
            int counter = 0;
            foreach (var item in summaryList) {
                // Stops if kDGV has fewer rows than summaryList, so no row index goes past the
                // grid.
                if (counter >= this.kDGV.Rows.Count) {
                    break;
                }

                var parameter = new SQL_SEL1009Parameters();
                parameter.TAIKAINO = competitionNo;
                parameter.TAIKOSENNO = item.TAIKOSENNO;
                var result = OppositionTotal.ExecuteSQL_SEL1009(parameter);

                // Each result item with SYUKEI above zero counts as completed, and each other item
                // counts as incomplete. An empty result sets neither flag.
                bool hasCompleted = false, hasIncompleted = false;
                foreach (var item2 in result.Items) {
                    if (item2.SYUKEI > 0) {
                        hasCompleted = true;
                    }
                    else {
                        hasIncompleted = true;
                    }
                }

                // No completed item, including an empty result, gives Incomplete in grey text. A
                // mix of both gives NowModifing in normal text. Only completed items give
                // AllCompleted in bold.
                if (!hasCompleted) {
                    // 未算出 時
                    this.kDGV.Rows[counter].Cells["Status"].Value
                        = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Title;
                    // The hidden StatusCode cell gets the code matching the status title set
                    // above.
                    this.kDGV.Rows[counter].Cells["StatusCode"].Value
                        = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Code;
                    this.kDGV.Rows[counter].Cells["TaikosenName"].Style.Font
                        = new Font("MS UI Gothic", 12);
                    this.kDGV.Rows[counter].Cells["TaikosenName"].Style.ForeColor
                        = SystemColors.GrayText;
                    this.kDGV.Rows[counter].Cells["TaikosenName"].Style.SelectionForeColor
                        = SystemColors.HighlightText;
                    this.kDGV.Rows[counter].Cells["Status"].Style.Font
                        = new Font("MS UI Gothic", 12);
                    this.kDGV.Rows[counter].Cells["Status"].Style.ForeColor
                        = SystemColors.GrayText;
                    this.kDGV.Rows[counter].Cells["Status"].Style.SelectionForeColor
                        = SystemColors.HighlightText;
                }
                else if (hasIncompleted) {
                    // 確定中                    
                    this.kDGV.Rows[counter].Cells["Status"].Value
                        = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("NowModifing").Title;
                    this.kDGV.Rows[counter].Cells["StatusCode"].Value
                        = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("NowModifing").Code;
                    this.kDGV.Rows[counter].Cells["TaikosenName"].Style.Font
                        = new Font("MS UI Gothic", 12);
                    this.kDGV.Rows[counter].Cells["TaikosenName"].Style.ForeColor
                        = SystemColors.ControlText;
                    this.kDGV.Rows[counter].Cells["TaikosenName"].Style.SelectionForeColor
                        = SystemColors.HighlightText;
                    this.kDGV.Rows[counter].Cells["Status"].Style.Font
                        = new Font("MS UI Gothic", 12);
                    this.kDGV.Rows[counter].Cells["Status"].Style.ForeColor
                        = SystemColors.ControlText;
                    this.kDGV.Rows[counter].Cells["Status"].Style.SelectionForeColor
                        = SystemColors.HighlightText;
                }
                else {
                    // 確定
                    this.kDGV.Rows[counter].Cells["Status"].Value
                        = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Title;
                    this.kDGV.Rows[counter].Cells["StatusCode"].Value
                        = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code;
                    this.kDGV.Rows[counter].Cells["TaikosenName"].Style.Font
                        = new Font("MS UI Gothic", 12, FontStyle.Bold);
                    this.kDGV.Rows[counter].Cells["TaikosenName"].Style.ForeColor
                        = SystemColors.ControlText;
                    this.kDGV.Rows[counter].Cells["TaikosenName"].Style.SelectionForeColor
                        = SystemColors.HighlightText;
                    this.kDGV.Rows[counter].Cells["Status"].Style.Font
                        = new Font("MS UI Gothic", 12, FontStyle.Bold);
                    this.kDGV.Rows[counter].Cells["Status"].Style.ForeColor
                        = SystemColors.ControlText;
                    this.kDGV.Rows[counter].Cells["Status"].Style.SelectionForeColor
                        = SystemColors.HighlightText;
                }

                counter++;
            }

            //ステータス更新2(集計結果表示対象競技結果に列数分繰り返す)
            { //スコープ
                // Column i (from 5) is paired with kCLB row i - 5. This relies on UpdateEventItems
                // having left exactly one event column per kCLB row, in the same order.
                for (int i = 5; i < this.rDGV.Columns.Count; i++) {
                    bool ka = false;
                    foreach (DataGridViewRow item in this.rDGV.Rows) {
                        // The flag is set if any row shows a non-blank score. Because
                        // UpdatePlayers blanks scores of zero or less, a column whose scores are
                        // all zero counts as empty.
                        if (item.Cells[i].Value != null && !string.IsNullOrEmpty(item.Cells[i].Value.ToString())) {
                            ka = true;
                        }
                    }

                    // Cells[0] is the event-name column and Cells[1] the status column, so the
                    // status title below goes into Cells[1]. Both cells get the same font and
                    // colors.
                    var cellStatus = this.kCLB.Rows[i - 5].Cells[0];
                    var cellName = this.kCLB.Rows[i - 5].Cells[1];
                    // An empty ranking or a column with no score marks the event Incomplete in
                    // grey; otherwise it is marked AllCompleted in bold.
                    if (this.rDGV.Rows.Count == 0 || !ka) {
                        cellName.Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Title;

                        cellStatus.Style.Font = new Font("MS UI Gothic", 12);
                        cellStatus.Style.ForeColor = SystemColors.GrayText;
                        cellStatus.Style.SelectionForeColor = SystemColors.HighlightText;

                        cellName.Style.Font = new Font("MS UI Gothic", 12);
                        cellName.Style.ForeColor = SystemColors.GrayText;
                        cellName.Style.SelectionForeColor = SystemColors.HighlightText;
                    }
                    else {
                        cellName.Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Title;

                        cellStatus.Style.Font = new Font("MS UI Gothic", 12, FontStyle.Bold);
                        cellStatus.Style.ForeColor = SystemColors.ControlText;
                        cellStatus.Style.SelectionForeColor = SystemColors.HighlightText;

                        cellName.Style.Font = new Font("MS UI Gothic", 12, FontStyle.Bold);
                        cellName.Style.ForeColor = SystemColors.ControlText;
                        cellName.Style.SelectionForeColor = SystemColors.HighlightText;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the ranking rows for totals grouped by 所属, one unit per result item.
        /// </summary>
        private List<PlayerDataUnit> GetPlayerListBySyozoku(int oppositionNo) {
            var list = new List<PlayerDataUnit>();
            var parameter = new SQL_SEL100aParameters();
            parameter.TAIKAINO = this.competitionNo;
            parameter.TAIKOSENNO = oppositionNo;
            var result = OppositionTotal.ExecuteSQL_SEL100a(parameter);
            foreach (var item in result.Items) {
                list.Add(new PlayerDataUnit(item));
            }
            return list;
        }

        /// <summary>
        /// Same as GetPlayerListBySyozoku, but runs the 所属地 query.
        /// </summary>
        private List<PlayerDataUnit> GetPlayerListBySyozokuti(int oppositionNo) {
            var list = new List<PlayerDataUnit>();
            var parameter = new SQL_SEL100eParameters();
            parameter.TAIKAINO = this.competitionNo;
            parameter.TAIKOSENNO = oppositionNo;
            var result = OppositionTotal.ExecuteSQL_SEL100e(parameter);
            foreach (var item in result.Items) {
                list.Add(new PlayerDataUnit(item));
            }
            return list;
        }

        /// <summary>
        /// Runs the 個人所属地 query and skips items whose KOJINSYOZOKUTIMEI is null or empty.
        /// </summary>
        private List<PlayerDataUnit> GetPlayerListByKojinsyozokuti(int oppositionNo) {
            var list = new List<PlayerDataUnit>();
            var parameter = new SQL_SEL100fParameters();
            parameter.TAIKAINO = this.competitionNo;
            parameter.TAIKOSENNO = oppositionNo;
            var result = OppositionTotal.ExecuteSQL_SEL100f(parameter);
            foreach (var item in result.Items) {
                if (!string.IsNullOrEmpty(item.KOJINSYOZOKUTIMEI)) {
                    list.Add(new PlayerDataUnit(item));
                }
            }
            return list;
        }


        /// <summary>
        /// Formats a score truncated to two decimals, with trailing zeros removed. A zero result,
        /// after truncation, comes back as an empty string. Errors are logged and also return an
        /// empty string.
        /// </summary>
        private string ConvertToDecimalString(decimal Tokuten) {
            try {
                // The two values -0.99 and -0.01 are treated as zero, so they are shown blank.
                if (Tokuten == -0.99m || Tokuten == -0.01m) {
                    Tokuten = 0;
                }

                // Multiplying by 100, flooring and dividing back truncates toward negative
                // infinity at two decimals. For example, 12.345 becomes 1234.5, then 1234, then
                // 12.34, and -1.234 becomes -1.24.
                Tokuten *= 100;
                Tokuten = decimal.Floor(Tokuten);
                Tokuten /= 100;
                if (Tokuten == 0) {
                    return string.Empty;
                }

                string result = Tokuten.ToString("0.00");
                // Strips trailing zeros. "12.30" becomes "12.3". "12.00" becomes "12.0", then
                // drops two more characters to give "12".
                if (result.EndsWith("0")) {
                    result = result.Substring(0, result.Length - 1);
                    if (result.EndsWith("0")) {
                        result = result.Substring(0, result.Length - 2);
                    }
                }
                if (result == "0") {
                    result = string.Empty;
                }
                return result;
            }
            catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

            return string.Empty;
        }

        /// <summary>
        /// Created in the constructor, started when a page is displayed, and stopped when an
        /// independent page is shown.
        /// </summary>
        private Timer pollingTimer;

    }
}
