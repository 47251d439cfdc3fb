/*
 * Fills four DataGridViews for the selected round (section results, arrival-plus-alpha results,
 * historical records and laps) and sets up the labels, paging and tab radio buttons when a round
 * is set. Each grid reload follows the same steps: it gets the data, removes surplus grid rows
 * from the bottom, then overwrites existing rows in place and appends the rest, so the grid ends
 * with exactly one row per data item. SetRound stores the round in SelectedRound, which every
 * reload method reads, updates headers and paging, enables the radio buttons that apply, then
 * calls Reload. Lap checkbox states are kept in checkStatesForLap, keyed by event, round, group
 * and lap name, so they survive reloads of the same group. Most reload methods catch exceptions
 * and send them to the trace log instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

using MiteVio.DRADEBEX.MN01900.Util;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// 大会終了後結果照会データ一覧
    /// </summary>
    public partial class MN01903 : UserControl
    {
        #region [MN01903S14] 各区間結果DataGridView

        /// <summary>
        /// 各区間結果DataGridView再取得
        /// </summary>
        private void KukanResultDGV_Reload()
        {
            // LAPID is treated as 1-based, so LAPID 1 reads element 0. It must lie between 1 and
            // the list count, or the indexer throws. A null entry ends the reload and leaves the
            // grid as it was.
            SQL_SEL0633Unit kukanInfo = this._KukanInfoList[this.SelectedRound.LAPID - 1];
            if (kukanInfo == null) return;

            // When the user has not sorted any column, SortedColumn is null and SortOrder is None.
            // That None order is still passed to ComparerKukan in the branch below.
            SortOrder sortOrder = KukanResultDGV.SortOrder;
            DataGridViewColumn sortCol = KukanResultDGV.SortedColumn;

            if (sortCol == null)
            {
                // With no user sort, the checked tab radio button sets the order: the start tab
                // sorts by SortKey.Default and the result tab by section order. Any other tab
                // leaves _KukanDataList as it is. Find returns null when no button is checked, so
                // one must be checked before this runs.
                RadioButton rb = _radioButtonList.Find(r => r.Checked);
                int rbTag = Convert.ToInt32(rb.Tag);
                switch (rbTag)
                {
                    case (int)TabKind.TabKind_Start:
                        _KukanDataList.Sort(new ComparerKukan(SortKey.Default, sortOrder));
                        break;
                    case (int)TabKind.TabKind_Result:
                        _KukanDataList.Sort(new ComparerKukan(SortKey.SectionOrder, sortOrder));
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Only columns 3, 5 and 0 map to a sort key. A sort on any other column leaves the
                // list order unchanged.
                if (sortCol.Index == 3)
                {
                    // 順位でソート
                    _KukanDataList.Sort(new ComparerKukan(SortKey.SectionOrder, sortOrder));
                }
                else if (sortCol.Index == 5)
                {
                    // 最終順位でソート
                    _KukanDataList.Sort(new ComparerKukan(SortKey.RealOrder, sortOrder));
                }
                else if (sortCol.Index == 0)
                {
                    // レーン番号でソート
                    _KukanDataList.Sort(new ComparerKukan(SortKey.Default, sortOrder));
                }
            }

            // 表示列のカウント数が画面のカウント数より少ない時はＤＧＶの行を削除する
            if (_KukanDataList.Count < KukanResultDGV.Rows.Count)
            {
                // Rows are removed from the last index downward so each RemoveAt index stays
                // valid. For example, 10 grid rows and 7 items remove indexes 9, 8 and 7.
                for (int imaxrow = KukanResultDGV.Rows.Count - 1; imaxrow >= _KukanDataList.Count; imaxrow--)
                {
                    KukanResultDGV.Rows.RemoveAt(imaxrow);
                }
            }

            int i = 0;
            foreach (MN01903KukanDataUnit row in _KukanDataList)
            {
                string sectionFormat = string.Empty;
                // Absence takes priority: an absent row shows the absence title in the format
                // column even when it has a section order.
                if (row.Attendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // アフセンス
                    sectionFormat = GenericCodeMap.GroupOf("Attendance")["Absence"].Title;
                }
                else if (row.SectionOrder != 0)
                {
                    // 同着
                    int sameOrder = 0;
                    // Counts every row with the same section order, this one included, so a count
                    // above 1 means a tie. With orders 1, 2, 2, 4, both rows with 2 get 同着. Rows
                    // with order 0 are never checked, so unranked rows are not marked.
                    for (int j = 0; j < this._KukanDataList.Count; j++)
                    {
                        if (row.SectionOrder == this._KukanDataList[j].SectionOrder)
                        {
                            sameOrder++;
                        }
                    }
                    if (sameOrder > 1)
                    {
                        sectionFormat = "同着";
                    }
                }

                // Values are added in grid column order, fourteen in all. The column indexes used
                // for sorting above (3 for section order, 5 for real order) depend on this
                // sequence, so adding or reordering a value shifts them.
                List<object> setList = new List<object>();
                setList.Add(row.TeamNo);                                                        // チーム番号
                setList.Add(Utility.MakeString(new string[] { row.TeamKana, row.TeamName }, true));       // チーム名
                setList.Add(Utility.MakeString(new string[] { row.AthleteKana, row.AthleteName }, true)); // 競技者名
                // An open entry (OpenFlg 1) shows OP instead of a rank, and a rank of 0 shows as
                // blank. The same rule applies to the final-order column two values later.
                setList.Add((row.OpenFlg == 1 ? "OP" : (row.SectionOrder == 0 ? string.Empty : row.SectionOrder.ToString())));
                setList.Add(RecordConverter.ConvertToString(this.SelectedRound.KIROKUKUBUN, 0, row.SectionRecord)); // 記録
                setList.Add((row.OpenFlg == 1 ? "OP" : (row.RealOrder == 0 ? string.Empty : row.RealOrder.ToString())));
                setList.Add(RecordConverter.ConvertToString(this.SelectedRound.KIROKUKUBUN, 0, row.RealRecord));
                string difference = RecordConverter.ConvertToString(this.SelectedRound.KIROKUKUBUN, 0, row.Difference);
                // Short formatted differences are padded into a minutes form. A one-character
                // result such as 5 becomes 0:05, and a two-character result such as 12 becomes
                // 0:12. Longer strings are left as formatted.
                if (difference.Length == 1)
                {
                    difference = "0:0" + difference;
                }
                else if (difference.Length == 2)
                {
                    difference = "0:" + difference;
                }
                // A positive difference gets a leading plus sign and zero shows blank. A negative
                // value keeps whatever sign the converter produced.
                setList.Add((row.Difference == 0 ? string.Empty : (row.Difference > 0 ? "+" + difference : difference))); // 差
                setList.Add((row.IsAdvancing) ? "○" : string.Empty); 
                setList.Add(MakeDisplayComment(row.Attendance,row.CommentRyaku));     // コメント
                setList.Add(sectionFormat);                                           // 区間着順フォーマット
                setList.Add(row.LaneNo);                                              // レーン番号
                setList.Add(row.BelongName);                                          // 所属名
                setList.Add(row.BelongingGroundName);                                 // 所属所名称

                // リストに表示する値を設定
                // 行が既に存在しているなら上書き、なければ追加
                if (i < KukanResultDGV.Rows.Count)
                {
                    // Existing rows are overwritten in place and only missing rows are added.
                    // After the trim above, the grid ends with exactly as many rows as
                    // _KukanDataList.
                    KukanResultDGV.Rows[i].SetValues(setList.ToArray());
                }
                else
                {
                    KukanResultDGV.Rows.Add(setList.ToArray());
                }

                // Height and colour are set on every pass because a reused row keeps the style of
                // the data it showed before. An absent row turns grey, and any other row goes back
                // to ControlText.
                KukanResultDGV.Rows[i].MinimumHeight = 41;
                // 欠場の記録はグレー, それ以外はシステムカラー
                KukanResultDGV.Rows[i].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                if (row.Attendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    KukanResultDGV.Rows[i].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                }
                else
                {
                    KukanResultDGV.Rows[i].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                }

                i++;
            }

            // Rows are resized once, after all values are set, so heights fit the final contents
            // but never drop below the 41-pixel minimum set on each row.
            KukanResultDGV.AutoResizeRows();
        }

        #endregion

        #region [MN01903S13] 着取＋αDataGridView

        /// <summary>
        /// 着取＋αDataGridView再取得
        /// </summary>
        private void PlusDGV_Reload()
        {
            try
            {
                // Without a selected round there is nothing to show, and the grid keeps its
                // previous rows.
                if (SelectedRound == null) return;

                // The comment master is read on every reload. It is used only to turn row.PLUS
                // into a short comment name further down.
                SQL_SEL0125 commentList = MasterMaintenance.ExecuteSQL_SEL0125();


                // A mixed event uses its sub-event kind and sub record type, and any other event
                // uses the round's own. These two values choose the record format below.
                int syumoku =
                    SelectedRound.IsMixedEvent ? SelectedRound.SUBSYUMOKUKUBUN : SelectedRound.SYUMOKUKUBUN;
                int kirokuKB =
                    SelectedRound.IsMixedEvent ? SelectedRound.SUBKIROKUKUBUN : SelectedRound.KIROKUKUBUN;


                // Ex is true while the plus-alpha radio button is checked. The previous and next
                // group buttons are enabled only when it is not, and the same flag is passed to
                // UpdateResultList.
                bool Ex = rdoPlusAlpha.Checked;
                ChangeStatePreAndNextButton(!Ex);


                SQL_SEL1120 sql_sel1120 = UpdateResultList(Ex);

                // A null Items array becomes an empty list, which later clears the grid. Rows for
                // which SetResultList returns false are dropped. The loop runs backward so that
                // RemoveAt does not shift rows that are still to be checked.
                resultList = new List<SQL_SEL1120Unit>(sql_sel1120.Items ?? new SQL_SEL1120Unit[] { });
                for (int k = resultList.Count - 1; k >= 0; k--)
                {
                    if (!SetResultList(resultList[k]))
                    {
                        resultList.RemoveAt(k);
                    }
                }

                bool isPlusArfa = false;
                bool isExistExtend2 = false;

                // 表示列のカウント数が画面のカウント数より少ない時はＤＧＶの行を削除する
                if (resultList.Count < PlusDGV.Rows.Count)
                {
                    // Surplus rows are trimmed before the list is sorted. Only the count matters
                    // for the trim, so doing it first does not change the result.
                    for (int imaxrow = PlusDGV.Rows.Count - 1; imaxrow >= resultList.Count; imaxrow--)
                    {
                        PlusDGV.Rows.RemoveAt(imaxrow);
                    }
                }

                // The combo text chooses the comparer: the exact string 組＋順位順 sorts by group and
                // rank, and any other text falls back to lane order.
                string SortCMBStr = SortCMB.Text;

                // Listを並び替える
                if (SortCMBStr == Convert.ToString("組＋順位順"))
                {
                    resultList.Sort(CompareOrder_PlusArfa_jyuni);
                }
                else
                {
                    // レーン順のソートで固定
                    resultList.Sort(CompareOrder_PlusArfa);
                }

                // One list is reused for every row and cleared at the top of each pass. ToArray
                // copies its contents, so clearing the list does not affect rows already written.
                List<object> setList = new List<object>();
                int i = 0;
                foreach (SQL_SEL1120Unit row in resultList)
                {
                    setList.Clear();
                    setList.Add(row.ROUNDMEI);                                             // 着番組

                    setList.Add(!isPlusArfa
                        ? isExistExtend2
                            // 着取
                            ? string.IsNullOrEmpty(row.EXTEND2)
                                ? string.Empty
                                : Convert.ToInt32(row.EXTEND2) <= 0
                                    ? string.Empty
                                    : Convert.ToInt32(row.EXTEND2).ToString()
                            // レーン
                            : row.LANE.ToString()
                        : string.IsNullOrEmpty(row.EXTEND5)
                            ? string.Empty
                            : Convert.ToInt32(row.EXTEND5) <= 0
                                ? string.Empty
                                : Convert.ToInt32(row.EXTEND5).ToString());                        // 着順位

                    // The third column depends on the event kind. A long relay shows the
                    // competitor list number, a relay leaves it blank, and every other event shows
                    // the bib number built from NUMBER1 and NUMBER2.
                    if (SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                    {
                        setList.Add(row.KYOGISYANO);                                       // 競技者リスト番号
                    }
                    else if (SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                    {
                        setList.Add(string.Empty);                                        // 団体戦No.
                    }
                    else
                    {
                        setList.Add(Utility.ConvertToZekkenNumber(row.NUMBER1, row.NUMBER2));// ビブスNo.
                    }

                    setList.Add(Utility.MakeString(true, row.KYOGISYAKANA, row.KYOGISYARYAKU));           // 選手名
                    // Team events show the team affiliation name, and individual events show the
                    // individual one.
                    setList.Add(Utility.MakeString(true, row.SYOZOKURYAKU, SelectedRound.IsTeamEvent ? row.SYOZOKUTIMEI : row.KOJINSYOZOKUTIMEI));   // 所属名

                    // For track events, the number of decimal places is parsed from EXTEND2 and
                    // falls back to 0 when the text is not an integer. Choosing the second entry
                    // of KirokuCMB forces 3. Every other event kind uses 0.
                    int decimals = 0;
                    if (SelectedRound.IsTrackEvent)
                    {
                        if (int.TryParse(row.EXTEND2, out decimals) == false)
                        {
                            decimals = 0;
                        }

                        if (KirokuCMB.SelectedIndex == 1)
                        {
                            decimals = 3;
                        }
                    }

                    // For these two event kinds, the record is shown together with EXTEND1, joined
                    // by Utility.MakeString. In both branches a KIROKU of decimal.MaxValue is
                    // formatted as 0.
                    if (syumoku == AthleticEventMap.GetValue("TrackInWindy").Code
                     || syumoku == AthleticEventMap.GetValue("JumpOfLength").Code)
                    {
                        string sRecord
                        = RecordConverter.ConvertToString(
                            kirokuKB,
                            decimals,
                            row.KIROKU == decimal.MaxValue ? 0 : row.KIROKU);

                        setList.Add(Utility.MakeString(true, sRecord, row.EXTEND1));
                    }
                    else
                    {
                        setList.Add(RecordConverter.ConvertToString(kirokuKB, decimals, row.KIROKU == decimal.MaxValue ? 0 : row.KIROKU));    // 記録
                    }
                    // The group name is built from the tournament number, the selected round's
                    // event and sub numbers, and this row's own round and group numbers. Rows from
                    // different groups can therefore get different names.
                    string sAggregateID = CommonFunctions.GetKumiMeiByShutsuryokuKB(this._taikaino, this._selectedRound.KYOGINO, this._selectedRound.SUBNO, row.ROUNDNO, row.KUMINO);
                    setList.Add(sAggregateID);                                             // 組名

                    // OP takes priority over any rank, and a rank of 0 or int.MinValue shows
                    // blank.
                    setList.Add((row.OPENFLG == 1 ? "OP" : ((row.JYUNI == 0 || row.JYUNI == int.MinValue) ? string.Empty : row.JYUNI.ToString())));   // 順位

                    // The comment cell is built in order of priority. An absence puts the absence
                    // text first. Otherwise, a completed field event with a record of 0 or less
                    // puts the no-record text first. In both cases any regular comments follow
                    // after a comma, and with none only that text is shown. All other rows show
                    // just the regular comments.
                    string strComment = GetCommentString(row.RCOMMENT);
                    if (row.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        if (!string.IsNullOrEmpty(strComment))
                        {
                            setList.Add(
                                Utility.MakeString(
                                    false,
                                    _addsenceCommentString,
                                    ",",
                                    strComment));
                        }
                        else
                        {
                            setList.Add(
                                Utility.MakeString(
                                    false,
                                    _addsenceCommentString));
                        }
                    }
                    else if (SelectedRound.IsFieldEvent)
                    {
                        if (row.KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code && row.KIROKU <= 0)
                        {
                            if (!string.IsNullOrEmpty(strComment))
                                setList.Add(
                                    Utility.MakeString(
                                        false,
                                        _noRecordCommentString,
                                        ",",
                                        strComment));
                            else
                                setList.Add(_noRecordCommentString);
                        }
                        else
                        {
                            setList.Add(strComment);                                      // コメント
                        }
                    }
                    else
                    {
                        setList.Add(strComment);                                      // コメント
                    }

                    string Plus = string.Empty;
                    // PLUS holds a comment number, and a value of 0 or less means none. The first
                    // master entry with a matching COMMENTNO supplies the short name, and no match
                    // leaves the cell blank.
                    if (0 < row.PLUS)
                    {
                        foreach (SQL_SEL0125Unit comment in commentList)
                        {
                            if (comment.COMMENTNO == row.PLUS)
                            {
                                Plus = comment.COMMENTRYAKU;
                                break;
                            }
                        }
                    }

                    setList.Add(Plus);                                                      // ＋
                    setList.Add(row.KYOGISYANO);                                           // 競技者NO
                    setList.Add(row.KUMINO);                                               // 組

                    // リストに表示する値を設定
                    // 行が既に存在しているなら上書き、なければ追加
                    if (i < PlusDGV.Rows.Count)
                    {
                        PlusDGV.Rows[i].SetValues(setList.ToArray());
                    }
                    else
                    {
                        PlusDGV.Rows.Add(setList.ToArray());
                    }

                    // 欠場の記録はグレー, それ以外はシステムカラー
                    if (row.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        PlusDGV.Rows[i].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                    }
                    else
                    {
                        PlusDGV.Rows[i].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                    }

                    // Wrapping is turned on for each row so long name and comment text can span
                    // lines. AutoResizeRows after the loop then grows each row to fit, to at least
                    // 41 pixels.
                    PlusDGV.Rows[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    PlusDGV.Rows[i].MinimumHeight = 41;

                    i++;
                }

                PlusDGV.AutoResizeRows();
            }
            catch (Exception ex)
            {
                // An exception stops the loop and is only logged. Rows already written stay in the
                // grid, and rows not yet reached keep their old values.
                LogSender.SendTraceLog(TraceType.EXCEPTION, ex);
            }
        }

        #endregion

        #region [MN01903S14] 競技着順記録一覧DataGridView

        /// <summary>
        /// 競技着順記録一覧DataGridView再取得
        /// </summary>
        private void RekidaiDGV_Reload()
        {
            try
            {
                if (SelectedRound == null) return;

                // GetRekidaiKirokuDataList returns ready-made cell arrays. A null result leaves
                // the grid untouched, while an empty list removes every row.
                List<object[]> rekidaiKirokuList
                = GetRekidaiKirokuDataList();

                if (rekidaiKirokuList == null) return;

                // 表示列のカウント数が画面のカウント数より少ない時はＤＧＶの行を削除する
                if (rekidaiKirokuList.Count < RekidaiDGV.Rows.Count)
                {
                    for (int imaxrow = RekidaiDGV.Rows.Count - 1; imaxrow >= rekidaiKirokuList.Count; imaxrow--)
                    {
                        RekidaiDGV.Rows.RemoveAt(imaxrow);
                    }
                }

                int i = 0;
                foreach (Object[] row in rekidaiKirokuList)
                {
                    // リストに表示する値を設定
                    // 行が既に存在しているなら上書き、なければ追加
                    if (i < RekidaiDGV.Rows.Count)
                    {
                        // Each object array goes straight to the row, so its length and order must
                        // match RekidaiDGV's columns.
                        RekidaiDGV.Rows[i].SetValues(row);
                    }
                    else
                    {
                        RekidaiDGV.Rows.Add(row);
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.EXCEPTION, ex);
            }
        }

        #endregion

        #region API

        /// <summary>
        /// ラップ情報を再取得
        /// </summary>
        public void ReloadLap()
        {
            // Callable from outside the control; failures are logged and not passed on to the
            // caller.
            try
            {
                ResultLapDGV_Reload();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.EXCEPTION, ex);
            }
        }

        #endregion

        #region [MN01903S15] ラップDataGridView

        /// <summary>
        /// ラップDataGridView再取得
        /// </summary>
        private void ResultLapDGV_Reload()
        {
            try
            {
                if (SelectedRound == null) return;

                // A null result ends the reload with the grid unchanged. Items is then read for
                // its length, so it must not be null.
                SQL_SEL1122 sql_sel1122 = UpdateLapList();

                if (sql_sel1122 == null) return;

                // 表示列のカウント数が画面のカウント数より少ない時はＤＧＶの行を削除する
                if (sql_sel1122.Items.Length < ResultLapDGV.Rows.Count)
                {
                    for (int imaxrow = ResultLapDGV.Rows.Count - 1; imaxrow >= sql_sel1122.Items.Length; imaxrow--)
                    {
                        ResultLapDGV.Rows.RemoveAt(imaxrow);
                    }
                }

                //リスト表示の初期化
                List<object> setList = new List<object>();

                int i = 0;

                foreach (SQL_SEL1122Unit row in sql_sel1122.Items)
                {
                    #region 各区間結果コンボ変更時の表示初期化用

                    DataGridViewRow dgvTmp;

                    // Before row i is overwritten, its current checkbox state is saved, but only
                    // when the selected event, round and group equal those of the last completed
                    // load. After a switch to another group, the grid still holds the old group's
                    // rows, and saving them would file their states under the new group's keys.
                    if (ResultLapDGV.Rows.Count > i
                        && SelectedRound.KYOGINO == eventNoOld
                        && SelectedRound.ROUNDNO == roundNoOld
                        && SelectedRound.KUMINO == groupNoOld
                        )
                    {
                        dgvTmp = ResultLapDGV.Rows[i];
                        // The save must happen before SetValues below, which replaces the checkbox
                        // with the stored state.
                        StoreLapCheckState(dgvTmp.Cells["lapName"].Value.ToString(), Convert.ToBoolean(dgvTmp.Cells["displayCheck"].Value));
                    }

                    #endregion

                    setList.Clear();

                    // The checkbox is restored from checkStatesForLap, so a lap that was never
                    // saved starts unchecked.
                    setList.Add(GetLapCheckState(row.LAPMEI));                                     // 表示フラグ
                    setList.Add(row.LAPMEI);                                                      // 各区間名
                    setList.Add(row.NUMBER);                                                      // 縮小表題ＴＢＳ

                    // For the Mixed event kind the record is formatted with the sub record type,
                    // and otherwise with the round's own. KYOGIFLG2 is passed as the second
                    // argument to EventRecord.ToString.
                    if (SelectedRound.SYUMOKUKUBUN ==
                        AthleticEventMap.GetValue("Mixed").Code)
                    {
                        setList.Add(new EventRecord(row.KIROKU).ToString(
                            this.SelectedRound.SUBKIROKUKUBUN, Convert.ToInt32(row.KYOGIFLG2)));
                    }
                    else
                    {
                        setList.Add(new EventRecord(row.KIROKU).ToString(
                            this.SelectedRound.KIROKUKUBUN, Convert.ToInt32(row.KYOGIFLG2)));
                    }
                    // The whole result row object is stored as a cell value, followed by LAPNO, so
                    // the full data can be read back from the grid row.
                    setList.Add(row);                                                             // レース結果情報
                    setList.Add(row.LAPNO);

                    // リストに表示する値を設定
                    // 行が既に存在しているなら上書き、なければ追加
                    if (i < ResultLapDGV.Rows.Count)
                    {
                        ResultLapDGV.Rows[i].SetValues(setList.ToArray());
                    }
                    else
                    {
                        ResultLapDGV.Rows.Add(setList.ToArray());
                    }

                    i++;
                }

                // The ids are recorded only when a load reaches this point. If an exception is
                // thrown earlier, they keep the values of the last completed load, which the save
                // check above compares against.
                eventNoOld = SelectedRound.KYOGINO;
                roundNoOld = SelectedRound.ROUNDNO;
                groupNoOld = SelectedRound.KUMINO;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.EXCEPTION, ex);
            }
        }

        /// <summary>
        /// チェック状態を保存
        /// </summary>
        /// <param name="lapName"></param>
        private void StoreLapCheckState(string lapName, bool Checked)
        {
            // The key joins the event number, round number, group number and lap name with
            // underscores; event 12, round 3, group 1 and lap name 5km give 12_3_1_5km. The key
            // uses SelectedRound at call time, which matches the grid rows only under the check in
            // ResultLapDGV_Reload.
            String value =
                String.Format(
                    "{0}_{1}_{2}_{3}",
                    SelectedRound.KYOGINO,
                    SelectedRound.ROUNDNO,
                    SelectedRound.KUMINO,
                    lapName);
            // The indexer adds or replaces, so storing the same lap twice keeps the latest state.
            // Nothing here removes entries.
            this.checkStatesForLap[value] = Checked;
        }

        private bool GetLapCheckState(string lapName)
        {
            String value =
                String.Format(
                    "{0}_{1}_{2}_{3}",
                    SelectedRound.KYOGINO,
                    SelectedRound.ROUNDNO,
                    SelectedRound.KUMINO,
                    lapName);
            bool Temp;
            // A key that was never stored reads as unchecked.
            if (!this.checkStatesForLap.TryGetValue(value, out Temp))
            {
                return false;
            }

            return Temp;
        }

        #endregion

        // 画面設定

        #region [MN01903S13] setRound

        /// <summary>
        /// Round情報を受け取り、表示設定を変更する
        /// </summary>
        /// <param name="round"></param>
        public void SetRound(ViewRoundData round)
        {
            // A null argument keeps the previously selected round, so SetRound(null) refreshes the
            // display for the current one.
            if (round != null)
            {
                this.SelectedRound = round;
            }

            if (this.SelectedRound == null)
            {
                // With no round at all, every label shows －, paging is set to -1, the group
                // buttons are disabled and only the start tab stays usable. Reload is not called.
                this.ViewEventName.Text = "－";
                this.ViewRoundName.Text = "－";
                this.ViewClassNo.Text = "－";
                this.ViewTyakudori.Text = "－";
                this.ViewStatus.Text = "－";

                this.ResultDGV.ColumnHeadersVisible = false;
                this._PageNo = -1;
                this._PageMax = -1;
                this.viewNowPageNo.Text = "－";
                this.viewMaxPageNo.Text = "－";
                this.buttonPreviousClass.Enabled = false;
                this.buttonNextClass.Enabled = false;
                this.Setting_tabControl(false);

                return;
            }

            // Mixed events use their sub-event kind and sub record type for the labels below.
            int syumoku =
                this.SelectedRound.IsMixedEvent ? this.SelectedRound.SUBSYUMOKUKUBUN : this.SelectedRound.SYUMOKUKUBUN;
            int kirokuKB =
                this.SelectedRound.IsMixedEvent ? this.SelectedRound.SUBKIROKUKUBUN : this.SelectedRound.KIROKUKUBUN;

            this.ViewEventName.Text =
                this.SelectedRound.KYOGIMEI
                + (this.SelectedRound.IsMixedEvent ? " " + this.SelectedRound.SUBMEI : string.Empty);

            // Mixed events always show － as the round name.
            this.ViewRoundName.Text = "－";
            if (this.SelectedRound.IsMixedEvent == false)
            {
                this.ViewRoundName.Text = this.SelectedRound.ROUNDMEI;
            }

            this.ViewClassNo.Text = "－";
            this.ViewTyakudori.Text = "－";
            this.ViewTyakudori.Visible = false;
            // label23 starts as the plus-alpha caption. When IsSelectedLocale is set, a long relay
            // shows the lap id and name (LAPID 2 and LAPMEI X give 2区(X)), and other events show
            // the lap name alone. A field event then replaces the caption with 通過記録： in every
            // case.
            this.label23.Text = "着取+α：";
            if (this.SelectedRound.IsSelectedLocale)
            {
                if (syumoku == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    this.label23.Text = this.SelectedRound.LAPID.ToString() + "区(" + this.SelectedRound.LAPMEI + ")";
                }
                else
                {
                    this.label23.Text = this.SelectedRound.LAPMEI;
                }
            }

            if (this.SelectedRound.IsFieldEvent)
            {
                this.ViewTyakudori.Visible = true;
                this.label23.Text = "通過記録：";
                // The qualifying record is filled in only before the final. In a final,
                // ViewTyakudori is visible but keeps －.
                if (!this.SelectedRound.IsFinalRound)
                {
                    this.ViewTyakudori.Text = RecordConverter.ConvertToString(kirokuKB, 0, this.SelectedRound.TUKAKIROKU); //記録
                }
            }
            else if (this.SelectedRound.IsTrackEvent || this.SelectedRound.IsRoadRaceEvent)
            {
                // Track and road races show the qualifying-by-place text only in rounds before the
                // final, and the label stays hidden in a final.
                if (!this.SelectedRound.IsFinalRound)
                {
                    this.ViewTyakudori.Visible = true;
                    this.ViewTyakudori.Text =
                        Utility.ConvertToTyakudoriPlusString(
                                this.SelectedRound.KUMISUU,
                                this.SelectedRound.TYAKUDORI,
                                this.SelectedRound.PLUS);
                }
            }

            this.ViewStatus.Text = this.GetStatus(this.SelectedRound);

            this.ResultDGV.ColumnHeadersVisible = true;

            // Column 0 is hidden for every round. Column 3's header reads team name for team
            // events and competitor name otherwise.
            this.ResultDGV.Columns[0].Visible = false;
            if (this.SelectedRound.IsTeamEvent)
            {
                this.ResultDGV.Columns[3].HeaderText = Utility.MakeString(true,"ｶﾅ", "ﾁｰﾑ名");
            }
            else
            {
                this.ResultDGV.Columns[3].HeaderText = Utility.MakeString(true,"ｶﾅ", "競技者名");
            }

            // The group number serves as the current page, and the group count as the last page.
            this._PageNo = this.SelectedRound.KUMINO;
            this._PageMax = this.SelectedRound.KUMISUU;

            this.viewNowPageNo.Text = this._PageNo.ToString();
            this.viewMaxPageNo.Text = this._PageMax.ToString();

            this.viewNowPageNo.ForeColor = SystemColors.ControlText;
            this.viewMaxPageNo.ForeColor = SystemColors.ControlText;

            // CheckPreAndNextButton runs after the buttons are enabled, so whatever it sets is the
            // state that remains.
            this.ChangeStatePreAndNextButton(true);

            // Column 7 is shown only for mixed events.
            if (this.SelectedRound.IsMixedEvent)
            {
                this.ResultDGV.Columns[7].Visible = true;
            }
            else
            {
                this.ResultDGV.Columns[7].Visible = false;
            }

            this.CheckPreAndNextButton();

            // The tab buttons are set up before Reload, so any forced switch back to the start tab
            // has already happened when the grids refresh.
            this.Setting_tabControl(true);

            this.Reload();
        }

        #endregion

        /// <summary>
        /// ソートマークを解除する
        /// </summary>
        private void ResetSortedColumn(DataGridView dtvParamView)
        {
            // With no sorted column, nothing is done. Otherwise the column's SortMode is set to
            // NotSortable, which drops the grid's sort state and glyph for that column. The saved
            // mode is then restored, so the column can still be sorted.
            if (dtvParamView.SortedColumn != null)
            {
                int intRetuSet = dtvParamView.SortedColumn.Index;
                DataGridViewColumnSortMode DataGridViewColumnSortModeRetu = dtvParamView.SortedColumn.SortMode;
                dtvParamView.Columns[intRetuSet].SortMode = DataGridViewColumnSortMode.NotSortable;
                dtvParamView.Columns[intRetuSet].SortMode = DataGridViewColumnSortModeRetu;
            }
        }

        /// <summary>
        /// タブコントロールを制御する
        /// </summary>
        private void Setting_tabControl(bool blnParamActFlg)
        {
            // まず、タグのTabKind_Startだけ、操作可能に
            foreach (RadioButton temp in _radioButtonList)
            {
                // Every button except the start tab is disabled first. With blnParamActFlg false,
                // that is the final state, and a button left checked is not moved back to the
                // start tab.
                if (Convert.ToInt32(temp.Tag) == (int)TabKind.TabKind_Start)
                {
                    temp.Enabled = true;
                }
                else
                {
                    temp.Enabled = false;
                }
            }

            // The play-off button is made visible on every call because the road race case below
            // hides it, and a later round must undo that.
            rdoJyuniKetteisen.Visible = true;
            if (blnParamActFlg)
            {
                //競技単位の必要なRBのみ、操作可能
                if (
                     this.SelectedRound.IsMixedEvent == false
                  && this.SelectedRound.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code
                  && (this.SelectedRound.SUBSYUMOKUKUBUN == GenericCodeMap.GroupOf("AthleticEvents")["JumpOfLength"].Code
                      || this.SelectedRound.SUBSYUMOKUKUBUN == GenericCodeMap.GroupOf("AthleticEvents")["Throwing"].Code)
                    )
                {
                    // Top 8 is enabled only for a non-mixed final whose sub-event is JumpOfLength
                    // or Throwing.
                    this.rdoTop8.Enabled = true;
                }

                // Plus-alpha is enabled for non-mixed rounds whose round code is below the Final
                // code and whose sub-event code is at or below the Throwing code or equal to
                // TrackLapSeparate. These comparisons depend on the numeric order of the code
                // values.
                if (
                    this.SelectedRound.IsMixedEvent == false
                 && this.SelectedRound.ROUNDNO < GenericCodeMap.GroupOf("RoundCode")["Final"].Code
                 && (this.SelectedRound.SUBSYUMOKUKUBUN <= GenericCodeMap.GroupOf("AthleticEvents")["Throwing"].Code
                     || this.SelectedRound.SUBSYUMOKUKUBUN == GenericCodeMap.GroupOf("AthleticEvents")["TrackLapSeparate"].Code)
                    )
                {
                    this.rdoPlusAlpha.Enabled = true;
                }

                // The result tab is enabled for every selected round.
                this.rdoResult.Enabled = true;

                // A non-mixed high jump final enables the play-off button with the caption 順位決定戦,
                // while a road race hides it instead.
                if (this.SelectedRound.IsMixedEvent == false
                 && this.SelectedRound.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code
                 && this.SelectedRound.SUBSYUMOKUKUBUN == GenericCodeMap.GroupOf("AthleticEvents")["JumpOfHeight"].Code)
                {
                    this.rdoJyuniKetteisen.Text = "順位決定戦";
                    this.rdoJyuniKetteisen.Enabled = true;
                }
                else if (this.SelectedRound.SUBSYUMOKUKUBUN == GenericCodeMap.GroupOf("AthleticEvents")["RoadRace"].Code)
                {
                    this.rdoJyuniKetteisen.Visible = false;
                }

                if (this.SelectedRound.SUBSYUMOKUKUBUN == GenericCodeMap.GroupOf("AthleticEvents")["Relay"].Code
                 || (this.SelectedRound.SUBSYUMOKUKUBUN == GenericCodeMap.GroupOf("AthleticEvents")["LongRelayRace"].Code))
                {
                    // Relays and long relays enable the order tab, except when IsSelectedLocale is
                    // set.
                    this.rdoOrder.Enabled = true;

                    if (this.SelectedRound.IsSelectedLocale)
                    {
                        this.rdoOrder.Enabled = false;
                    }
                }

                if (this.SelectedRound.SUBSYUMOKUKUBUN == GenericCodeMap.GroupOf("AthleticEvents")["TrackWithLap"].Code
                 || this.SelectedRound.SUBSYUMOKUKUBUN == GenericCodeMap.GroupOf("AthleticEvents")["TrackLapSeparate"].Code)
                {
                    // The lap view is enabled only for the two lap-recording track kinds.
                    this.rdoLap.Enabled = true;
                }

                // If the checked button has just been disabled, the start tab is checked instead,
                // so the view does not stay on an unavailable tab.
                foreach (RadioButton rb in _radioButtonList)
                {
                    if (rb.Checked == true && rb.Enabled == false)
                    {
                        this.rdoStart.Checked = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// コメント名称取得メソッド
        /// </summary>
        /// <param name="strParamCommentNo"></param>
        /// <returns></returns>
        private string GetCommentString(string strParamCommentNo)
        {
            // Null or empty input returns an empty string.
            if (strParamCommentNo != null 
             && strParamCommentNo.Length > 0)
            {
                // Each comma-separated number is looked up in _CommentDataList, and its short name
                // is appended after a comma; empty items and numbers with no match add nothing.
                // For 3,,7 with both numbers present, the builder holds ,name3,name7, and the
                // leading comma is then removed. A non-numeric item makes Convert.ToInt32 throw a
                // FormatException.
                string[] strArrComment = strParamCommentNo.Split(',');
                System.Text.StringBuilder strbAddComment = new System.Text.StringBuilder();
                for (int intStrArrCnt = 0
                         ; intStrArrCnt < strArrComment.Length
                         ; intStrArrCnt++)
                {
                    if (!string.IsNullOrEmpty(strArrComment[intStrArrCnt]))
                    {
                        foreach (SQL_SEL1121Unit dr in _CommentDataList)
                        {
                            if (dr.COMMENTNO == Convert.ToInt32(strArrComment[intStrArrCnt]))
                            {
                                strbAddComment.Append(",");
                                strbAddComment.Append(dr.COMMENTRYAKU);
                                break;
                            }
                        }
                    }
                }
                string strComment = strbAddComment.ToString();

                if (strComment.Length != 0)
                {
                    strComment = strComment.Remove(0, 1);
                }

                return strComment;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
