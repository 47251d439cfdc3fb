/*
 * Keeps the right-hand section grid of this page in step with the lap chosen in the left grid.
 * UpdateSectionAll drives a refresh in a fixed order: start time, lap status list, left grid, then
 * UpdateSectionData loads per-team rows for the current lap into m_sectionDataList, and
 * DisplaySectionRight sorts that shared list and writes it into dataGridSection. The RemakeOrder
 * methods recompute three rank fields on such a list, and the lock helpers bundle their lock or
 * unlock calls into one transaction scope with a single commit. UpdateSectionData sets the
 * last-lap and determined flags that IsNowSectionDetermine and IsSectionDetermine read, so it must
 * run before those checks.
 */
namespace MiteVio.DRADEBEX.CM05100 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;
    using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
    using MiteVio.DRADEBEX.ClientUtilities;


    public partial class CM05100 : UserControl, IPage, IHostFunctionClient {

        /// <summary>
        /// 右側区間一覧をソートに従って作り直します
        /// </summary>
        private void DisplaySectionRight() {
            List<object> list = null;
            try {
                // 右区間リストの取得
                if (this.dataGridSection.SortedColumn == null) {
                    // With no sorted column the list falls back to the default ComparerSection
                    // order; a sorted column whose name is none of the four below leaves the list
                    // in whatever order it already had.
                    this.m_sectionDataList.Sort(new ComparerSection());
                }
                else {
                    if (this.dataGridSection.SortedColumn.Name.Equals("section_tukajyuni"))
                        this.m_sectionDataList.Sort(new ComparerSection(SortKey.Order, this.dataGridSection.SortOrder));
                    else if (this.dataGridSection.SortedColumn.Name.Equals("section_kukanjyuni"))
                        this.m_sectionDataList.Sort(new ComparerSection(SortKey.SectionOrder, this.dataGridSection.SortOrder));
                    else if (this.dataGridSection.SortedColumn.Name.Equals("section_tukakirokujyuni"))
                        this.m_sectionDataList.Sort(new ComparerSection(SortKey.RealOrder, this.dataGridSection.SortOrder));
                    else if (this.dataGridSection.SortedColumn.Name.Equals("section_teamno"))
                        this.m_sectionDataList.Sort(new ComparerSection(SortKey.Default, this.dataGridSection.SortOrder));
                }

                // 左側LAP一覧が選択されていない場合を想定し抜ける
                if (this.dataGridLap.CurrentRow == null) {
                    // Returning here skips the redraw, but the list has already been re-sorted in
                    // place.
                    return;
                }
                this.GetCurrentLapStatus(this.dataGridLap.CurrentRow.Index);

                // Surplus grid rows are removed from the bottom upwards so that each removal does
                // not shift indexes still to be visited; with 10 grid rows and 7 entries, indexes
                // 9, 8 and 7 are removed.
                if (this.m_sectionDataList.Count < this.dataGridSection.Rows.Count) {
                    for (int i = this.dataGridSection.Rows.Count - 1; i >= this.m_sectionDataList.Count; i--) {
                        this.dataGridSection.Rows.RemoveAt(i);
                    }
                }
                // Entry i is written to grid row i, so after the trim above the grid holds exactly
                // one row per entry in the list's current sort order.
                for (int i = 0; i < this.m_sectionDataList.Count; i++) {

                    // 欠場チームの場合は欠場、区間順位が他チームと重複する場合は"同着"を表示
                    string dokyakuKirokuhenkouRiyu = string.Empty;
                    // An absent team gets the Absence title in the last column and is never
                    // checked for a tie.
                    if (this.m_sectionDataList[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) {
                        dokyakuKirokuhenkouRiyu = GenericCodeMap.GroupOf("Attendance")["Absence"].Title;
                    }
                    else if (this.m_sectionDataList[i].KUKANJYUNI != 0) {
                        // cnt includes the entry itself, so a count above 1 means another team
                        // shares the rank; ranks 1, 2, 2, 4 mark both teams ranked 2. Rank 0 means
                        // unranked and is skipped, so unranked teams are never shown as tied.
                        int cnt = 0;
                        for (int j = 0; j < this.m_sectionDataList.Count; j++) {
                            if (this.m_sectionDataList[i].KUKANJYUNI == this.m_sectionDataList[j].KUKANJYUNI) {
                                cnt++;
                            }
                        }
                        if (cnt > 1) {
                            dokyakuKirokuhenkouRiyu = "同着";
                        }
                    }

                    // Values are added in grid column order; column 0 must stay the team number
                    // because MoveNextSection and GetCurrentSectionDataUnit read it back to find
                    // the entry.
                    list = new List<object>();
                    list.Add(this.m_sectionDataList[i].TEAMNO);
                    // Kana and name are joined with CRLF so one cell shows two lines; the minimum
                    // row height and AutoResizeRows below make room for them.
                    list.Add(
                        this.m_sectionDataList[i].TEAMKANA + "\r\n" +
                        this.m_sectionDataList[i].TEAMMEI);
                    list.Add(
                        this.m_sectionDataList[i].KYOGISYAKANA + "\r\n" +
                        this.m_sectionDataList[i].KYOGISYAMEI);
                    // A set OPENFLG shows "OP" instead of a rank, and a rank of 0 shows blank; the
                    // two rank columns below follow the same rule.
                    list.Add(
                        (this.m_sectionDataList[i].OPENFLG == 1) ? "OP" : (this.m_sectionDataList[i].TUKAJYUNI == 0 ? "" : this.m_sectionDataList[i].TUKAJYUNI.ToString())
                        );
                    // Times are formatted in the competition's KIROKUKUBUN; TUKATIME is passed as
                    // is, while the two records below are rounded up first.
                    list.Add(RecordConverter.ConvertToString(this.m_sData.KIROKUKUBUN, 0, this.m_sectionDataList[i].TUKATIME));
                    list.Add(
                        (this.m_sectionDataList[i].OPENFLG == 1) ? "OP" : (this.m_sectionDataList[i].TUKAKIROKUJYUNI == 0 ? "" : this.m_sectionDataList[i].TUKAKIROKUJYUNI.ToString())
                        );
                    // Math.Ceiling rounds any fraction up before formatting, so 123.01 is shown as
                    // 124.
                    list.Add(RecordConverter.ConvertToString(this.m_sData.KIROKUKUBUN, 0, Math.Ceiling(this.m_sectionDataList[i].TUKAKIROKU)));
                    list.Add(
                        (this.m_sectionDataList[i].OPENFLG == 1) ? "OP" : (this.m_sectionDataList[i].KUKANJYUNI == 0 ? "" : this.m_sectionDataList[i].KUKANJYUNI.ToString())
                        );
                    list.Add(RecordConverter.ConvertToString(this.m_sData.KIROKUKUBUN, 0, Math.Ceiling(this.m_sectionDataList[i].KUKANKIROKU)));
                    // Only advancing entries show a start time, and it is always formatted with
                    // the Time recording unit rather than KIROKUKUBUN.
                    list.Add(
                        this.m_sectionDataList[i].IsAdvancing ?
                        RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code, 0, Math.Ceiling(this.m_sectionDataList[i].STARTTIME))
                        : "");

                    // A present team shows only its comment; any other attendance code gets
                    // m_adsenceCommentString, followed by ", " and the comment when the comment is
                    // not empty.
                    if (this.m_sectionDataList[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code) {
                        list.Add(this.m_sectionDataList[i].COMMENTRYAKU);
                    }
                    else {
                        if (this.m_sectionDataList[i].COMMENTRYAKU.Length > 0) {
                            list.Add(this.m_adsenceCommentString + ", " + this.m_sectionDataList[i].COMMENTRYAKU);
                        }
                        else {
                            list.Add(this.m_adsenceCommentString);
                        }
                    }

                    // The tie or absence text from above goes in the last column.
                    list.Add(dokyakuKirokuhenkouRiyu);

                    // Existing rows are overwritten and only missing rows are appended, so the
                    // grid is not cleared on every refresh.
                    if (i < this.dataGridSection.Rows.Count) {
                        this.dataGridSection.Rows[i].SetValues(list.ToArray());
                    }
                    else {
                        dataGridSection.Rows.Add(list.ToArray());
                        // The minimum height is set only on newly added rows; reused rows keep the
                        // height they already had.
                        this.dataGridSection.Rows[dataGridSection.Rows.Count - 1].MinimumHeight = 41;
                    }

                    // 出欠状態＝欠席の場合はグレー表示
                    this.dataGridSection.Rows[i].DefaultCellStyle.ForeColor = Color.Empty;
                    if (this.m_sectionDataList[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) {
                        this.dataGridSection.Rows[i].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                    }
                }
                // Rows are resized once after all values are written, so the two-line cells fit.
                dataGridSection.AutoResizeRows();
            }
            catch (Exception ex) {
                // Any exception is logged and swallowed, which can leave the grid partly updated.
                LogSender.SendTraceLog(TraceType.Unintend, ex);
            }
        }

        /// <summary>
        /// 区間画面左右の情報を更新
        /// </summary>
        private void UpdateSectionAll() {
            try {
                // The start time is refreshed first, and the lap status list is refreshed before
                // the left grid is redrawn from it.
                this.UpdateStartTime();

                this.UpdateLapStatusList();

                // The left grid's SelectionChanged handler is detached while that grid is rebuilt
                // so the rebuild does not fire OnSectionLeftSelectionChanged, and it is reattached
                // right after.
                this.ChangeSelectionChangedEventHandlerDataGridLap(false);
                this.DisplaySectionLeft();
                this.ChangeSelectionChangedEventHandlerDataGridLap(true);

                // 左側LAP一覧が未選択で表示された場合を想定
                if (this.dataGridLap.CurrentRow == null) {
                    return;
                }
                // Without a current lap status nothing is loaded, and the right grid keeps its
                // previous contents.
                SQL_SEL0633Unit nowLap = this.GetCurrentLapStatus(this.dataGridLap.CurrentRow.Index);
                if (nowLap == null) {
                    return;
                }

                // m_sectionDataList must be reloaded for this lap before DisplaySectionRight sorts
                // and shows it.
                this.UpdateSectionData(nowLap.ID, nowLap.LAPNO);
                this.DisplaySectionRight();
            }
            catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Unintend, ex);
            }
        }

        /// <summary>
        /// 次にカーソルを動かします。
        /// </summary>
        /// <returns>
        /// 動かすことができた場合はtrue、そうでない場合はfalseを返却します。
        /// </returns>
        private bool MoveNextSection() {

            // Grid rows are scanned in display order, so the first present team with no passing
            // time in the current sort order is chosen. A TUKATIME of 0 or -1 both count as no
            // time, and the new cell is in the same column as the first selected cell, so at least
            // one cell must already be selected.
            bool moved = false;
            foreach (DataGridViewRow row in dataGridSection.Rows) {
                SectionDataUnit sectionUnit = this.m_sectionDataList.Find(n => n.TEAMNO == Convert.ToInt32(row.Cells[0].Value));
                if (sectionUnit.TUKATIME == 0 || sectionUnit.TUKATIME == -1.0M) {
                    if (sectionUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code) {
                        row.Cells[dataGridSection.SelectedCells[0].ColumnIndex].Selected = true;
                        moved = true;
                        break;
                    }
                }
            }
            return moved;
        }


        /// <summary>
        /// 左一覧のLAP番号をクリックしたときのイベントを有効に、または無効にします。
        /// </summary>
        /// <param name="add">
        /// 有効にする場合はtrue、無効にする場合はfalseです。
        /// </param>
        private void ChangeSelectionChangedEventHandlerDataGridLap(bool add) {
            // m_isSelectionEvent keeps the handler attached at most once and removes it only when
            // attached; removal with a new delegate works because delegates compare equal by
            // target and method.
            if (add) {
                if (this.m_isSelectionEvent == false) {
                    this.dataGridLap.SelectionChanged += new EventHandler(OnSectionLeftSelectionChanged);
                    this.m_isSelectionEvent = true;
                }
            }
            else if (add == false) {
                if (this.m_isSelectionEvent) {
                    this.dataGridLap.SelectionChanged -= new EventHandler(OnSectionLeftSelectionChanged);
                    this.m_isSelectionEvent = false;
                }
            }
        }

        /// <summary>
        /// Uses the row of the first selected cell and matches its column 0 team number against the
        /// list; List.Find returns null when no entry matches, and at least one cell must be
        /// selected.
        /// </summary>
        private SectionDataUnit GetCurrentSectionDataUnit() {
            int rowIndex = this.dataGridSection.SelectedCells[0].RowIndex;
            int teamno = Convert.ToInt32(this.dataGridSection.Rows[rowIndex].Cells[0].Value);
            return this.m_sectionDataList.Find(n => n.TEAMNO == teamno);
        }

        /// <summary>
        /// ロック状態を確認します。
        /// </summary>
        /// <param name="nowLap"></param>
        /// <returns>
        /// ロック中の場合はfalse、ロック解除状態の場合はtrue。
        /// </returns>
        private bool IsLocked(SQL_SEL0633Unit nowLap) {
            this.FindNextLapStatus(nowLap.ID);

            // The lap counts as locked only when HOST2 names a host other than this one; then the
            // holder is shown in a message and false is returned. An empty HOST2 or this machine's
            // own name returns true.
            if (string.IsNullOrEmpty(nowLap.HOST2) == false && nowLap.HOST2.Equals(PrimaryGears.HostName) == false) {
                CommonMessage.ShowMessageLocked(nowLap.HOST2);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 現在の区間が確定されているかを返します。
        /// </summary>
        /// <param name="lap"></param>
        /// <returns></returns>
        private bool IsNowSectionDetermine(SQL_SEL0633Unit lap) {
            // Reads the flag set by UpdateSectionData and shows the determined message only when
            // it returns true.
            if (this.m_isSectionDetermine) {
                CommonMessage.ShowMessageSectionDetermine(lap.ID);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 現在または次の区間が確定されているかを返します。
        /// </summary>
        /// <param name="lap">現在のLAP</param>
        /// <returns></returns>
        private bool IsSectionDetermine(SQL_SEL0633Unit lap) {
            // The current lap's determined state is checked first. When only the next lap is
            // determined this still returns true, even if the next lap status cannot be found and
            // no message is shown.
            if (this.m_isSectionDetermine) {
                CommonMessage.ShowMessageSectionDetermine(lap.ID);
                return true;
            }
            else if (this.m_isNextSectionDetermine) {
                SQL_SEL0633Unit next = this.FindNextLapStatus(lap.ID);
                if (next != null) {
                    CommonMessage.ShowMessageNextSectionDetermine(next.ID);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ranks the whole list again and returns the given team's entry, leaving the list sorted
        /// by CompareRealReocrdAsc. It returns null when no entry has that team number or when an
        /// exception was logged.
        /// </summary>
        private SectionDataUnit RemakeOrder(int teamno) {
            try {
                this.RemakeOrder(this.m_sectionDataList);
                return this.m_sectionDataList.Find(u => u.TEAMNO == teamno);
            }
            catch( Exception ex) {
                LogSender.SendTraceLog(TraceType.Unintend, ex);
            }
            return null;
        }

        /// <summary>
        /// 指定したリストの順位を作り直します。
        /// 有効値があり、OPENFLGが立っていないプレーヤーを、順位を与える対象として
        /// 計算された順位は、TUKAJYUNI、KUKANJYUNI、TUKAKIROKUJYUNIフィールドにセットされます。
        /// </summary>
        /// <param name="target"></param>
        private void RemakeOrder(List<SectionDataUnit> target) {

            try {
                // Each of the three passes sorts by its own comparer and then numbers entries in
                // that order. An entry gets a rank only when its value is above 0 and OPENFLG is
                // 0; other entries get 0 and do not use up a number.
                target.Sort(new Comparison<SectionDataUnit>(this.m_sectionCompare.CompareReocrdAsc));
                int tmp = 1;
                for (int i = 0; i < target.Count; i++) {
                    if (target[i].TUKATIME > 0M && target[i].OPENFLG == 0) {
                        // In this first pass tmp simply counts up, so TUKAJYUNI has no ties; equal
                        // values get consecutive ranks.
                        target[i].TUKAJYUNI = tmp++;
                    }
                    else {
                        target[i].TUKAJYUNI = 0;
                    }
                }

                target.Sort(new Comparison<SectionDataUnit>(this.m_sectionCompare.CompareSectionReocrdAsc));
                tmp = 1;
                for (int i = 0; i < target.Count; i++) {
                    if (target[i].KUKANKIROKU > 0M && target[i].OPENFLG == 0) {
                        target[i].KUKANJYUNI = tmp++;

                        // 同着の対応
                        if (i > 0 && target[i].KUKANKIROKU == target[i - 1].KUKANKIROKU) {
                            target[i].KUKANJYUNI = target[i - 1].KUKANJYUNI;
                        }
                    }
                    else {
                        target[i].KUKANJYUNI = 0;
                    }
                }

                // The last sort decides the order the list is left in.
                target.Sort(new Comparison<SectionDataUnit>(this.m_sectionCompare.CompareRealReocrdAsc));
                tmp = 1;
                for (int i = 0; i < target.Count; i++) {
                    if (target[i].TUKAKIROKU > 0M && target[i].OPENFLG == 0) {
                        target[i].TUKAKIROKUJYUNI = tmp++;

                        // 同着の対応
                        if (i > 0 && target[i].TUKAKIROKU == target[i - 1].TUKAKIROKU) {
                            target[i].TUKAKIROKUJYUNI = target[i - 1].TUKAKIROKUJYUNI;
                        }
                    } else {
                        target[i].TUKAKIROKUJYUNI = 0;
                    }
                }
            }
            catch (Exception e) {
                // An exception is logged and swallowed, so some entries may keep the ranks from
                // before this call.
                LogSender.SendTraceLog(TraceType.Unintend, e);
            }
        }

        /// <summary>
        /// Works like RemakeOrder, except that the first pass also gives a tie in TUKAJYUNI to
        /// neighbours whose TUKAKIROKU is equal after the CompareReocrdAsc sort.
        /// </summary>
        private void RemakeOrderByTsukaKiroku(List<SectionDataUnit> lstParamTarget) {

            try {
                lstParamTarget.Sort(new Comparison<SectionDataUnit>(this.m_sectionCompare.CompareReocrdAsc));
                int tmp = 1;
                for (int i = 0; i < lstParamTarget.Count; i++) {
                    if (lstParamTarget[i].TUKATIME > 0M && lstParamTarget[i].OPENFLG == 0) {
                        lstParamTarget[i].TUKAJYUNI = tmp++;
                        //通過記録の同着対応
                        if (i > 0 && lstParamTarget[i].TUKAKIROKU == lstParamTarget[i - 1].TUKAKIROKU) {
                            lstParamTarget[i].TUKAJYUNI = lstParamTarget[i - 1].TUKAJYUNI;
                        }
                        
                    }
                    else {
                        lstParamTarget[i].TUKAJYUNI = 0;
                    }
                }

                lstParamTarget.Sort(new Comparison<SectionDataUnit>(this.m_sectionCompare.CompareSectionReocrdAsc));
                tmp = 1;
                for (int i = 0; i < lstParamTarget.Count; i++) {
                    if (lstParamTarget[i].KUKANKIROKU > 0M && lstParamTarget[i].OPENFLG == 0) {
                        lstParamTarget[i].KUKANJYUNI = tmp++;

                        // 同着の対応
                        if (i > 0 && lstParamTarget[i].KUKANKIROKU == lstParamTarget[i - 1].KUKANKIROKU) {
                            lstParamTarget[i].KUKANJYUNI = lstParamTarget[i - 1].KUKANJYUNI;
                        }
                    }
                    else {
                        lstParamTarget[i].KUKANJYUNI = 0;
                    }
                }

                lstParamTarget.Sort(new Comparison<SectionDataUnit>(this.m_sectionCompare.CompareRealReocrdAsc));
                tmp = 1;
                for (int i = 0; i < lstParamTarget.Count; i++) {
                    if (lstParamTarget[i].TUKAKIROKU > 0M && lstParamTarget[i].OPENFLG == 0) {
                        lstParamTarget[i].TUKAKIROKUJYUNI = tmp++;

                        // 同着の対応
                        if (i > 0 && lstParamTarget[i].TUKAKIROKU == lstParamTarget[i - 1].TUKAKIROKU) {
                            lstParamTarget[i].TUKAKIROKUJYUNI = lstParamTarget[i - 1].TUKAKIROKUJYUNI;
                        }
                    }
                    else {
                        lstParamTarget[i].TUKAKIROKUJYUNI = 0;
                    }
                }
            }
            catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Unintend, ex);
            }
        }


        /// <summary>
        /// Builds a fresh list for any lap without touching m_sectionDataList, taking abbreviated
        /// comments from COMMENT. On any exception it logs and returns an empty list.
        /// </summary>
        private List<SectionDataUnit> UpdateSectionDataList(int targetLapId) {

            try {
                SQL_SEL0630Parameters sData = new SQL_SEL0630Parameters();
                sData.TAIKAINO = this.m_taikaino;
                sData.KYOGINO = this.m_sData.KYOGINO;
                sData.SUBNO = this.m_sData.SUBNO;
                sData.ROUNDNO = this.m_sData.ROUNDNO;
                sData.KUMINO = this.m_sData.KUMINO;
                sData.LAPID = targetLapId.ToString();
                SQL_SEL0630 result = ResultRegistration.ExecuteSQL_SEL0630(sData);
                List<SectionDataUnit> sectionDataList = new List<SectionDataUnit>();
                foreach (SQL_SEL0630Unit row in result) {
                    sectionDataList.Add(new SectionDataUnit(targetLapId, row));
                    // The abbreviated comment is set on the entry just added, the last item of the
                    // list.
                    sectionDataList[sectionDataList.Count - 1].COMMENTRYAKU = this.GetCommentString(sectionDataList[sectionDataList.Count - 1].COMMENT);
                }

                // The road race calculation runs for each entry only after every row has been
                // loaded.
                foreach (SectionDataUnit data in sectionDataList) {
                    this.CalculationRoadraceRecord(targetLapId, data);
                }
                return sectionDataList;
            }
            catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Unintend, ex);
            }
            return new List<SectionDataUnit>();
        }

        /// <summary>
        /// 区間データリストを更新します。
        /// また、連記記録情報も更新するためにSQLを発行しています。
        /// </summary>
        /// <param name="lapId"></param>
        /// <param name="lapNo"></param>
        private void UpdateSectionData(int lapId, int lapNo) {

            SQL_SEL060e sel060e = ResultRegistration.ExecuteSQL_SEL060e(
                new SQL_SEL060eParameters() { TAIKAINO = this.m_taikaino, KYOGINO = this.m_sData.KYOGINO });
            // Only the final item of the lap list for this competition is compared; m_isLastLap is
            // true when its LAPNO equals lapNo.
            if (sel060e.Items[sel060e.Items.Length - 1].LAPNO == lapNo) {
                this.m_isLastLap = true;
            }
            else {
                this.m_isLastLap = false;
            }


            // The advancing button is disabled only for lap ID 1.
            this.buttonAdvancing.Enabled = lapId != 1 ? true : false;

            // このLAPが確定されているか
            SQL_SEL0634Unit LapStatus = this.GetResultLapStatus(lapNo);
            // The lap counts as determined only when a status exists and its KYOGIFLG2 equals the
            // Determined code; a missing status means not determined.
            this.m_isSectionDetermine =
                LapStatus == null ? false :
                    (LapStatus.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code ? true : false);

            // 次のラップ|ID|がSQL_633|に存在するか調べる
            SQL_SEL0633Unit nextLapStatus = this.FindNextLapStatus(lapId);
            // When no next lap status is found, such as after the last lap, the next lap is
            // treated as not determined.
            this.m_isNextSectionDetermine =
                nextLapStatus == null ? false :
                    nextLapStatus.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code ? true : false;

            // 連記記録を保持したリストを作成する
            this.m_successiveRecordSectionList = new List<CM02600DataUnit>();
            foreach (SQL_SEL0620Unit preItem in this.m_baseSuccessiveRecord) {
                CM02600DataUnit item = new CM02600DataUnit();
                item.COMMENTNO = preItem.COMMENTNO;
                item.COMMENTRYAKU = preItem.COMMENTRYAKU;
                item.PRINTNO = preItem.PRINTNO;
                item.REKIDAINO = preItem.REKIDAINO;
                item.SOKUTEI = preItem.SOKUTEI;
                item.KYOGISYAMEI = preItem.SENSYUMEI;
                item.REKIDAIKIROKU = preItem.KIROKU;
                item.DATE = preItem.HIDUKE;
                item.LAPLIST = new List<CM02600DataUnitSub>();
                if (preItem.SABUNO == lapNo) {
                    this.m_successiveRecordSectionList.Add(item);
                }
            }

            SQL_SEL0630Parameters sData = new SQL_SEL0630Parameters();
            sData.TAIKAINO = this.m_taikaino;
            sData.KYOGINO = this.m_sData.KYOGINO;
            sData.SUBNO = this.m_sData.SUBNO;
            sData.ROUNDNO = this.m_sData.ROUNDNO;
            sData.KUMINO = this.m_sData.KUMINO;
            sData.LAPID = Convert.ToString(lapId);

            SQL_SEL0630 dataList = ResultRegistration.ExecuteSQL_SEL0630(sData);
            // The shared list is cleared and refilled in place, so any code holding this List
            // instance sees the new entries; comments here come from NOWCOMMENT.
            this.m_sectionDataList.Clear();

            foreach (SQL_SEL0630Unit row in dataList) {
                SectionDataUnit ss = new SectionDataUnit(lapId, row);
                ss.COMMENTRYAKU = this.GetCommentString(row.NOWCOMMENT);
                this.m_sectionDataList.Add(ss);
            }

            // As in UpdateSectionDataList, the road race calculation runs only once all entries
            // are loaded.
            foreach (SectionDataUnit data in this.m_sectionDataList) {
                this.CalculationRoadraceRecord(lapId, data);
            }
        }

        private decimal GetStartTime() {

            decimal ststartTime = 0M;
            SQL_SEL0f04Parameters sData = new SQL_SEL0f04Parameters();
            try {
                sData.TAIKAINO = this.m_taikaino;
                sData.KYOGINO = this.m_sData.KYOGINO;
                sData.SUBNO = this.m_sData.SUBNO;
                sData.ROUNDNO = this.m_sData.ROUNDNO;
                sData.KUMINO = this.m_sData.KUMINO;
                SQL_SEL0f04 dataList = SituationMonitor.ExecuteSQL_SEL0f04(sData);

                // Only the first result row is used. A STARTTIME of -1 or 0 counts as unset, and
                // KAISI is then parsed as "HHmm" into seconds since midnight, so "0930" gives 9 ×
                // 3600 + 30 × 60 = 34200; an unparseable KAISI gives 0.
                if (dataList[0].STARTTIME == -1.0M || dataList[0].STARTTIME == 0M) {
                    // 開始時刻の取得
                    DateTime timeStarting;
                    if (DateTime.TryParseExact(dataList[0].KAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out timeStarting))
                        ststartTime = timeStarting.Hour * 3600 + timeStarting.Minute * 60;
                    else
                        ststartTime = 0M;
                }
                else {
                    ststartTime = dataList[0].STARTTIME;
                }
            }
            finally {
                sData = null;
            }

            return ststartTime;
        }

        /// <summary>
        /// 次のページへ行くための処理を行います。
        /// ページのロックを行います。
        /// </summary>
        /// <param name="lapNo"></param>
        /// <param name="preLapNo"></param>
        public void LockPageSection(int lapNo, int preLapNo) {
            // All locks share one transaction scope with a single commit. A lapNo of 0 or less
            // skips every lock but still commits; lapNo 3 with preLapNo 2 locks section 3 and the
            // relay places of laps 3 and 2.
            using (TransactionHelper.Scope) {

                if (lapNo > 0) {
                    this.LockSection(lapNo);
                }

                if (lapNo > 0) {
                    this.LockRelayPlace(lapNo);
                }

                if (preLapNo > 0 && lapNo > 0) {
                    this.LockRelayPlace(preLapNo);
                }

                DataAccessClient.Commit();
            }
        }


        /// <summary>
        /// このページを閉じるときにロックを解除する処理を行います。
        /// </summary>
        private void UnlockPageSection() {

            // The scope is taken by hand and disposed in finally, so it is released on early
            // return and on exception. With no saved lap the method returns without committing.
            TransactionScopeHolder hScope = TransactionHelper.Scope;
            try {
                SQL_SEL0633Unit nowLap = this.FindSaveLapIndexStatus();
                if (nowLap == null) {
                    return;
                }
                SQL_SEL0633Unit preLap = this.FindPreLapStatus(nowLap.ID);

                // The section and relay place of the saved lap are unlocked, and the previous
                // lap's relay place only when one exists, matching what LockPageSection locks.
                this.UnlockSection(nowLap.LAPNO);

                this.UnlockRelayPlace(nowLap.LAPNO);
                if (preLap != null) {
                    this.UnlockRelayPlace(preLap.LAPNO);
                }

                DataAccessClient.Commit();
            }
            finally {
                if (hScope != null) {
                    ((IDisposable)hScope).Dispose();
                }
            }
        }

        private void UpdateStartTime() {
            SQL_SEL0f04Parameters sData = new SQL_SEL0f04Parameters();
            try {
                sData.TAIKAINO = this.m_taikaino;
                sData.KYOGINO = this.m_sData.KYOGINO;
                sData.SUBNO = this.m_sData.SUBNO;
                sData.ROUNDNO = this.m_sData.ROUNDNO;
                sData.KUMINO = this.m_sData.KUMINO;
                SQL_SEL0f04 list = SituationMonitor.ExecuteSQL_SEL0f04(sData);

                decimal startTime = 0M;
                // The start time is derived as in GetStartTime, but here it is also stored in
                // m_sData.STARTTIME and shown in viewStartTime, so later code that reads m_sData
                // sees the same value.
                if (list[0].STARTTIME == -1.0M || list[0].STARTTIME == 0M) {
                    DateTime timeStarting;
                    if (DateTime.TryParseExact(list[0].KAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out timeStarting)) {
                        startTime = timeStarting.Hour * 3600 + timeStarting.Minute * 60;
                    }
                    else {
                        startTime = 0M;
                    }

                }
                else {
                    startTime = list[0].STARTTIME;
                }
                m_sData.STARTTIME = startTime;
                this.viewStartTime.Text = Util.ConvertToEventStartTime(startTime);
            }
            finally {
                sData = null;
            }
            return;
        }
    }
}
