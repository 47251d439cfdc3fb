/*
 * Shows a long-distance relay by relay point: dataGridLap lists the relay points and their state,
 * dataGridSection lists each team's passing time and ranks for the selected point, and
 * dataGridIntegrate shows overall standings. The handlers here react to a relay-point selection,
 * sort the section grid with custom comparers, and act on the selected team: toggling attendance,
 * editing a passing time through the CM05500 dialog, deleting it, and setting a relay point to
 * determined or under discussion. Each write runs inside a TransactionScopeHolder, ends with
 * DataAccessClient.Commit, and is followed by a reload of the grids. Result rows for a lap are
 * addressed by index: ID × 2 for the passing record, ID × 2 + 1 for the next runner's start, and
 * ID × 2 − 1 for the start of lap 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM05100
{
    /// <summary>
    ///     長距離リレー表示用パネル クラスです。
    /// </summary>
    [PageDefinitionAttribute(PageType.LapTimerPage, "CM05100")]
    public partial class CM05100 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Per-team rows for the selected relay point. Sorting and every team action find their
        /// unit here by the TEAMNO in column 0 of dataGridSection, so this list must match what the
        /// grid shows.
        /// </summary>
        private List<SectionDataUnit> m_sectionDataList;
        /// <summary>
        /// When false, EditRecord also rewrites the next runner's start row at index ID × 2 + 1.
        /// </summary>
        bool m_isLastLap;
        private bool m_isSelectionEvent;
        private bool m_isSectionDetermine;
        private bool m_isNextSectionDetermine;
        private string m_relativePageId;
        /// <summary>
        /// Holds the race keys (KYOGINO, SUBNO, ROUNDNO, KUMINO) used by every query and write, and
        /// STARTTIME, the race start added to passing times.
        /// </summary>
        private MN00900AndSomeData m_sData;
        private int m_taikaino;
        private DataGridViewRow m_lastSelectRow;
        private List<IntegrateDataUnit> m_integrateList;
        private List<SQL_SEL0633Unit> m_lapStatusList;
        private SQL_SEL0620 m_baseSuccessiveRecord;
        private List<CM02600DataUnit> m_successiveRecordList;
        private List<CM02600DataUnit> m_successiveRecordSectionList;
        private SQL_SEL060a m_commentDataList;
        private readonly string m_adsenceCommentString;
        Timer m_pollingTimer;
        /// <summary>
        /// These are passed to CM05500 as STARTTIMEHOSEI and as HOSEIFLAG (1 or 0).
        /// </summary>
        private decimal m_StartTimeHosei = 0;
        private bool m_blnIsHoseiUse;
        private bool m_blnHoseiFlag;
        private bool m_blnIsExists_Tbl_Hosei = false;
        private List<SQL_SEL0643Unit> m_RekidaiKirokuCommentMasterList;
        // private int m_saveLapIndex; (declared, with its initial value, in CM05100.EventHandlers.cs)
        /// <summary>
        ///     セクション左リストの現在の状態が変更された時に呼ばれるハンドラメソッドです。
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントデータ</param>
        private void OnSectionLeftSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // データが存在しないかをチェックして表示を更新
                if (this.dataGridLap.Rows.Count == 0) return;
                // UpdateLapStatusList can change the selection, so the selection is checked again
                // after it runs.
                if (this.dataGridLap.SelectedRows.Count == 0) return;
                // セクション左リストを更新
                this.UpdateLapStatusList();
                if (this.dataGridLap.SelectedRows.Count == 0) return;
                SQL_SEL0633Unit temp = GetCurrentLapStatus(this.dataGridLap.SelectedRows[0].Index);
                if (temp == null) return;
                // Turning the handler off brackets the selection changes made from code below, and
                // both exit paths turn it back on.
                ChangeSelectionChangedEventHandlerDataGridLap(false);    // イベントハンドラ処理解除
                // If IsLocked is false, the lap the user clicked is refused. The section grid is
                // cleared, and the row saved in m_saveLapIndex (the last accepted lap) is selected
                // again and reloaded. If no lap has been saved (negative index), the selection is
                // simply cleared.
                if (this.IsLocked(temp) == false)
                {
                    this.dataGridSection.Rows.Clear();
                    if (this.dataGridLap.CurrentRow.Index >= 0 && m_saveLapIndex >= 0)
                    {
                        this.dataGridLap.Rows[m_saveLapIndex].Selected = true;
                        this.UpdateSectionAll();
                    }
                    else
                    {
                        this.dataGridLap.ClearSelection();
                    }

                    ChangeSelectionChangedEventHandlerDataGridLap(true); // イベントハンドラ処理開始
                    return;
                }
                // From here the clicked lap is accepted, and its index is saved so that a later
                // refused click can return to it.
                ChangeSelectionChangedEventHandlerDataGridLap(true); // イベントハンドラ処理開始
                // 項目をアンロックする
                this.UnlockPageSection();
                // セクション右リストを更新する
                m_saveLapIndex = this.dataGridLap.CurrentRow.Index;
                // When there is no previous relay point, -1 is passed to LockPageSection as the
                // previous lap number.
                SQL_SEL0633Unit preLap = FindPreLapStatus(temp.ID);
                LockPageSection(temp.LAPNO, preLap == null ? -1 : preLap.LAPNO);
                this.UpdateSectionAll();
            }
            catch (Exception err)
            {
                // Errors are logged and swallowed, so the grids stay in whatever state they
                // reached before the failure.
                LogSender.SendTraceLog(TraceType.Abnormal, err);
            }
        }


        // private ComparerSection m_sectionCompare; (declared, with its initial value, in CM05100.EventHandlers.cs)
        /// <summary>
        ///     セクション右リストの行を比較する時に呼ばれるハンドラメソッドです。
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントデータ</param>
        private void OnSectionRightSortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            try
            {
                // res stays 0 for any column other than 0, 3, 5 or 7, so sorting on those columns
                // treats every pair of rows as equal.
                int res = 0;
                // Each grid row is mapped back to its SectionDataUnit by the team number in column
                // 0.
                SectionDataUnit xdata = m_sectionDataList.Find(
                    n => n.TEAMNO == Convert.ToInt32(this.dataGridSection.Rows[e.RowIndex1].Cells[0].Value));
                SectionDataUnit ydata = m_sectionDataList.Find(
                    n => n.TEAMNO == Convert.ToInt32(this.dataGridSection.Rows[e.RowIndex2].Cells[0].Value));
                if (e.Column.Equals((sender as DataGridView).Columns[0]))
                {
                    // Sorting by team number uses the difference; for example, teams 12 and 7 give
                    // 5, which places 7 first.
                    res = xdata.TEAMNO - ydata.TEAMNO;
                }
                else if (e.Column.Equals((sender as DataGridView).Columns[3]))
                {
                    // Column 3 is passing order, column 5 is passing-record rank and column 7 is
                    // section rank, each compared by the m_sectionCompare ascending comparers.
                    res = m_sectionCompare.CompareOrderAsc(xdata, ydata);
                }
                else if (e.Column.Equals((sender as DataGridView).Columns[5]))
                {
                    res = m_sectionCompare.CompareRealTimeOrderAsc(xdata, ydata);
                }
                else if (e.Column.Equals((sender as DataGridView).Columns[7]))
                {
                    res = m_sectionCompare.CompareSectionOrderAsc(xdata, ydata);
                }
                // Setting Handled makes the grid use SortResult instead of its own comparison of
                // cell values.
                e.Handled = true;
                e.SortResult = res;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Abnormal, err);
            }
        }

        /// <summary>
        ///     セクション右リストがソートされた時に呼ばれるハンドラメソッドです。
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントデータ</param>
        private void OnSectionRightSorted(object sender, EventArgs e)
        {
            try
            {
                // Sorting changes row indices, so the stripes are redrawn: even indices white and
                // odd ones Gainsboro (index 3 becomes Gainsboro). The row holding the first
                // selected cell keeps its current colour.
                foreach (DataGridViewRow dr in this.dataGridSection.Rows)
                {
                    if (this.dataGridSection.SelectedCells.Count == 0)
                        dr.DefaultCellStyle.BackColor = (dr.Index % 2 == 0) ? System.Drawing.Color.White : System.Drawing.Color.Gainsboro;
                    else if (dr.Index != this.dataGridSection.SelectedCells[0].RowIndex)
                        dr.DefaultCellStyle.BackColor = (dr.Index % 2 == 0) ? System.Drawing.Color.White : System.Drawing.Color.Gainsboro;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Abnormal, err);
            }
        }

        /// <summary>
        ///     中継所の状態を確定にします。
        /// </summary>
        private void ChangeEventStatusDetermineSection()
        {
            // Checks run in this order, and each failure shows a warning and stops: KYOGIFLG2
            // already Determined, KYOGIFLG not Modified, and the previous relay point not
            // Modified.
            if (this.dataGridLap.SelectedRows.Count == 0) return;
            SQL_SEL0633Unit selectLapState = GetCurrentLapStatus(this.dataGridLap.SelectedRows[0].Index);
            SQL_SEL0633Unit preLaptae = FindPreLapStatus(selectLapState.ID);
            if (selectLapState.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
            {
                // 既に中継所が確定している
                PrimaryGears.ShowWarning("CM05100_MSG00", "既に区間は確定しています");
                return;
            }
            else if (selectLapState.KYOGIFLG != GenericCodeMap.GroupOf("LapState")["Modified"].Code)
            {
                PrimaryGears.ShowWarning("CM05100_MSG00", "区間を確定できません\r\n該当する中継所の状態を入力済みにして下さい");
                return;
            }
            else if (selectLapState.ID - 1 < m_lapStatusList.Count - 1
                    && preLaptae != null
                    && preLaptae.KYOGIFLG != GenericCodeMap.GroupOf("LapState")["Modified"].Code)
            {
                PrimaryGears.ShowWarning("CM05100_MSG00", "区間を確定できません\r\n該当する中継所の状態を入力済みにして下さい");
                return;
            }

            // Cancel leaves everything unchanged.
            if (PrimaryGears.ShowQuestion("CM05100_MSG00", "区間を確定します\r\n" + "よろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // After the status is written, PrintWatch and UpdateStartTime run, and then the image
            // request is made.
            UpdateLapSectionStatus_Any
                (selectLapState.LAPNO, GenericCodeMap.GroupOf("LapState")["Determined"].Code);

            PrintWatch();

            UpdateStartTime();
            // The lap is read again from the current selection, and no MHTML request is made if no
            // row is selected.
            if (this.dataGridLap.SelectedRows.Count > 0)
            {
                SQL_SEL0633Unit selectLapStatus = GetCurrentLapStatus(this.dataGridLap.SelectedRows[0].Index);
                ExtraImageRecorder.RequestToCreateMHtml(RequestType.TailoredSectionDetermined, m_sData.KYOGINO, m_sData.SUBNO, m_sData.ROUNDNO, m_sData.KUMINO, selectLapStatus.ID);
                ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.TailoredSectionDetermined);
            }
        }

        /// <summary>
        ///     中継所の状態を審議中にします。
        /// </summary>
        private void ChangeEventStatusDiscussionSection()
        {
            // The only refusal is an already Determined KYOGIFLG2. There is no confirmation and no
            // KYOGIFLG check, and UpdateStartTime runs before the status is written.
            if (this.dataGridLap.SelectedRows.Count == 0) return;
            SQL_SEL0633Unit selectLapState = GetCurrentLapStatus(this.dataGridLap.SelectedRows[0].Index);
            if (selectLapState.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
            {
                // 中継所が確定している
                PrimaryGears.ShowWarning("CM05100_MSG00", "区間が確定しています");
                return;
            }
            UpdateStartTime();
            UpdateLapSectionStatus_Any
                (selectLapState.LAPNO, GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Code);
        }

        /// <summary>
        ///     出欠状態を変更します。
        /// </summary>
        private void ChangeRollCall()
        {
            try
            {
                if (this.dataGridSection.SelectedCells.Count == 0) return;
                // The team is taken from column 0 of the row holding the first selected cell.
                int no = Convert.ToInt32(this.dataGridSection.Rows[this.dataGridSection.SelectedCells[0].RowIndex].Cells[0].Value);
                SectionDataUnit item = m_sectionDataList.Find(n => n.TEAMNO == no);
                if (item == null)
                {
                    CommonMessage.ShowMessageIllegalAthlete();
                    return;
                }
                if (this.dataGridLap.CurrentRow == null) return;
                SQL_SEL0633Unit lapstat = GetCurrentLapStatus(this.dataGridLap.CurrentRow.Index);
                if (lapstat == null) return;
                SQL_SEL060e orderData = GetLapData();
                SQL_SEL063c teams = ResultRegistration.ExecuteSQL_SEL063c(
                    new SQL_SEL063cParameters() { TAIKAINO = m_taikaino, KYOGINO = m_sData.KYOGINO, SUBNO = m_sData.SUBNO, ROUNDNO = m_sData.ROUNDNO, KUMINO = m_sData.KUMINO, LANE = item.LANE });
                // A teams[0].Column1 that differs from the number of order items from GetLapData
                // means the order entry is incomplete, and the change is refused.
                if (teams[0].Column1 != orderData.Items.Length)
                {
                    PrimaryGears.ShowWarning("", "オーダーエントリが確定していません\r\n出欠を変更できませんでした");
                    return;
                }
                // Attendance cannot be changed once the lane has a recorded result.
                if (HasRecordResultSigi(item.LANE))
                {
                    CommonMessage.ShowMessageHasRecord();
                    return;
                }
                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    SQL_UPD0608Parameters param = new SQL_UPD0608Parameters();
                    param.TAIKAINO = m_taikaino;
                    param.KYOGINO = m_sData.KYOGINO;
                    param.SUBNO = m_sData.SUBNO;
                    param.ROUNDNO = m_sData.ROUNDNO;
                    param.KUMINO = m_sData.KUMINO;
                    param.LANE = item.LANE;
                    // Presence becomes Absence, and any other value becomes Presence.
                    param.SYUKKETU = item.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code ?
                                  GenericCodeMap.GroupOf("Attendance")["Absence"].Code : GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                    ResultRegistration.ExecuteSQL_UPD0608(param);
                    // Only when a present team is marked absent does UPD0609 reset its lane: JYUNI
                    // and KIROKU become 0 and the EXTEND fields become empty.
                    if (item.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                    {
                        ResultRegistration.ExecuteSQL_UPD0609(new SQL_UPD0609Parameters()
                        {
                            TAIKAINO = m_taikaino,
                            KYOGINO = m_sData.KYOGINO,
                            SUBNO = m_sData.SUBNO,
                            ROUNDNO = m_sData.ROUNDNO,
                            KUMINO = m_sData.KUMINO,
                            LANE = item.LANE,
                            EXTEND1 = "",
                            JYUNI = 0,
                            KIROKU = 0,
                            EXTEND2 = "",
                            EXTEND3 = "",
                            EXTEND4 = ""
                        });
                    }
                    // The cached unit is given the new code so it matches the row written above.
                    item.SYUKKETU = param.SYUKKETU.Value;
                    DataAccessClient.Commit();
                }
                DisplaySectionLeft();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Abnormal, err);
            }
        }

        /// <summary>
        ///     記録を修正します。
        /// </summary>
        private void EditRecord()
        {
            try
            {
                // Each guard returns silently, except an unknown team, which shows a message.
                // Absent teams and relay points where IsSectionDetermine is true cannot be edited.
                if (this.dataGridSection.SelectedCells.Count == 0) return;
                if (this.dataGridLap.SelectedRows.Count == 0) return;
                SectionDataUnit item = GetCurrentSectionDataUnit();
                if (item == null)
                {
                    CommonMessage.ShowMessageIllegalAthlete();
                    return;
                }

                SQL_SEL0633Unit lapstat = GetCurrentLapStatus(this.dataGridLap.SelectedRows[0].Index);
                if (lapstat == null)
                {
                    return;
                }
                if (item.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) return;
                if (IsSectionDetermine(lapstat))
                {
                    return;
                }

                UpdateStartTime();

                SharedData parentdata = PrimaryGears.GetSharedData("CM05500");
                // decimal.MinValue marks a unit with no passing time, and the dialog is given 0
                // instead.
                if (item.TUKATIME != decimal.MinValue)
                {
                    parentdata.Volatilly.SetValue("KIROKU", item.TUKATIME);
                }
                else
                {
                    parentdata.Volatilly.SetValue("KIROKU", 0);
                }
                parentdata.Volatilly.SetValue("TEAMMEI", item.TEAMMEI);
                parentdata.Volatilly.SetValue("NUMBER", item.TEAMNO.ToString());
                parentdata.Volatilly.SetValue("KYOGISYAMEI", item.KYOGISYAMEI);
                parentdata.Volatilly.SetValue("STARTTIME", m_sData.STARTTIME);
                parentdata.Volatilly.SetValue("RECORDINPUTTYPE", PrimaryGears.MissionSettings["LongDistanceRelay"]["DefSectionRecordInputType"].Value);
                parentdata.Volatilly.SetValue("HOSEIFLAG", m_blnIsHoseiUse == true ? 1 : 0);
                parentdata.Volatilly.SetValue("STARTTIMEHOSEI", m_StartTimeHosei);
                // The dialog reads these values from the CM05500 SharedData and, on OK, returns
                // the new time in the same KIROKU key.
                DialogResult res = PrimaryGears.ShowDialog("CM05500");
                if (res == DialogResult.OK)
                {
                    SharedData child = PrimaryGears.GetSharedData("CM05500");
                    decimal value = Convert.ToDecimal(child.Volatilly["KIROKU"]);
                    using (TransactionScopeHolder scope = TransactionHelper.Scope)
                    {
                        decimal pre = item.TUKATIME;
                        item.TUKATIME = value;
                        // If both the old and new times are 0, it returns inside the scope.
                        // Nothing is written, Commit is skipped and the grids are not reloaded.
                        if (pre == 0 && value == 0) return;
                        // For lap 1, the start row at index 1 is also set to STARTTIME, with rank
                        // 0.
                        if (lapstat.ID == 1)
                        {
                            UpdateTBLResultSigi_RecordAndOrder(item.LANE, lapstat.ID * 2 - 1, m_sData.STARTTIME, 0);
                        }
                        // The passing row for lap 3 is index 6. If the update returns 0, the row
                        // is created with InsertInitialSigiData.
                        if (UpdateTBLResultSigi_RecordAndOrder(item.LANE, lapstat.ID * 2, item.TUKATIME, item.TUKAJYUNI) == 0)
                        {
                            InsertInitialSigiData(item, lapstat.ID, item.TUKATIME, string.Empty, item.TUKAJYUNI.ToString(), string.Empty, string.Empty);
                        }

                        // The next runner's start is rewritten only while it still follows the old
                        // time: the old time is positive with no next start, the next start equals
                        // STARTTIME plus the old time, or both are 0. For example, with STARTTIME
                        // 100, an old time of 50 and a next start of 150, a new time of 60 gives
                        // 160.
                        if (m_isLastLap == false)
                        {
                            decimal nextStart = item.NEXTSTARTTIME;
                            if ((pre > 0 && nextStart <= 0) || (m_sData.STARTTIME + pre == nextStart || pre == 0 && nextStart == 0))
                            {
                                decimal timespan = m_sData.STARTTIME + item.TUKATIME;
                                // Clearing the passing time also clears the next start, rather
                                // than leaving it at STARTTIME.
                                if (item.TUKATIME == 0) timespan = 0;
                                if (UpdateTBLResultSigi_RecordAndOrder(item.LANE, lapstat.ID * 2 + 1, timespan, 0) == 0)
                                    InsertTBLResultSigi(item.LANE, lapstat.ID * 2 + 1, timespan, string.Empty, string.Empty, string.Empty, string.Empty);
                            }
                        }
                        // The section recalculation and the lap status update run in the same
                        // transaction as the record writes, before Commit.
                        UpdateSectionRecords(lapstat.ID, false);
                        UpdateLapStatus(lapstat.LAPNO);
                        DataAccessClient.Commit();
                    }
                    UpdateSectionAll();
                    // After the reload, the selection moves on so the next team can be entered.
                    MoveNextSection();
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Abnormal, err);
            }
        }


        /// <summary>
        ///     記録を削除します。
        /// </summary>
        private void DeleteRecord()
        {
            try
            {
                if (this.dataGridSection.SelectedCells.Count == 0) return;
                if (this.dataGridLap.SelectedRows.Count == 0) return;
                SectionDataUnit item = GetCurrentSectionDataUnit();
                if (item == null)
                {
                    CommonMessage.ShowMessageIllegalAthlete();
                    return;
                }
                SQL_SEL0633Unit lapstat = GetCurrentLapStatus(this.dataGridLap.SelectedRows[0].Index);
                if (lapstat == null) return;
                if (IsSectionDetermine(lapstat)) return;
                // If the passing time is already 0, there is nothing to delete.
                if(item.TUKATIME == new decimal(0))
                {
                    return;
                }       
     
                UpdateStartTime();

                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    decimal pre = item.TUKATIME;
                    decimal nextStart = item.NEXTSTARTTIME;
                    // Every time and rank on the cached unit is zeroed, so the recalculation below
                    // treats the team as having no record.
                    item.TUKATIME = item.TUKAKIROKU = item.KUKANKIROKU = item.TUKAJYUNI = item.TUKAKIROKUJYUNI = item.KUKANJYUNI = 0;
                    string successiveRecord = item.COMMENT;
                    string successiveRecordRyaku = item.COMMENTRYAKU;
                    // The comment strings are rebuilt by ref against m_successiveRecordSectionList
                    // before the passing row at index ID × 2 is overwritten with 0.
                    RemakeSuccessiveRecord(m_successiveRecordSectionList, ref successiveRecord, ref successiveRecordRyaku);
                    UpdateTBLResultSigi_All(item.LANE, lapstat.ID * 2, 0, successiveRecord, string.Empty, string.Empty, string.Empty);
                    // The next start is cleared under the same rule EditRecord uses to rewrite it,
                    // without the both-zero case.
                    if ((pre > 0 && nextStart <= 0) || (m_sData.STARTTIME + pre == nextStart))
                    {
                        UpdateTBLResultSigi_All(item.LANE, lapstat.ID * 2 + 1, 0, string.Empty, string.Empty, string.Empty, string.Empty);
                    }
                    // When the unit's LAPID is 1, the start row at lapstat.ID × 2 − 1 is zeroed as
                    // well.
                    if (item.LAPID == 1)
                    {
                        UpdateTBLResultSigi_All(item.LANE, lapstat.ID * 2 - 1, 0, string.Empty, string.Empty, string.Empty, string.Empty);
                    }
                    UpdateSectionRecords(lapstat.ID, false);
                    UpdateLapStatus(lapstat.LAPNO);
                    DataAccessClient.Commit();
                }
                UpdateSectionAll();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Abnormal, err);
            }
        }

    }
}
