/*
 * Loads the lists and query results behind a page of the MN01903 control for the currently
 * selected round. Most methods fill a parameter object from `_taikaino` (or
 * `SelectedRound.TAIKAINO`) and the `SelectedRound` keys, run one query through
 * `ResultRegistration`, `Display` or `DataAccessClient`, and then either return the raw result or
 * refill the shared lists `_KanmonInfoList`, `_KanmonDataList`, `_KukanInfoList` and
 * `_KukanDataList`. For section data the path runs from `UpdateKukanList` through
 * `CalculationRoadraceRecord` to `GetResultSigiList` for each row. After that the rows are sorted
 * and given a gap to the leader. Several queries take the group number from `_PageNo` instead of
 * `SelectedRound.KUMINO`, and the checked radio buttons decide both the row filters and where the
 * lane is read from.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// 選手一覧ページ
    /// </summary>
    public partial class MN01903 : UserControl
    {
        /// <summary>
        /// UpdateKanmonList
        /// </summary>
        private void UpdateKanmonList()
        {
            // Checkpoint rows for the selected round are fetched first, because the previous
            // checkpoint number passed to the second query is derived from them.
            SQL_SEL061eParameters param = new SQL_SEL061eParameters();
            param.TAIKAINO = this._taikaino;
            param.KYOGINO = this.SelectedRound.KYOGINO;
            param.SUBNO = this.SelectedRound.SUBNO;
            param.ROUNDNO = this.SelectedRound.ROUNDNO;
            param.KUMINO = this.SelectedRound.KUMINO;
            SQL_SEL061e results = ResultRegistration.ExecuteSQL_SEL061e(param);

            // The list is cleared and refilled rather than replaced, so anything holding a
            // reference to `_KanmonInfoList` sees the new rows.
            this._KanmonInfoList.Clear();
            this._KanmonInfoList.AddRange(results.Items);

            // Stays -1 when no checkpoint matches the selected `LAPNO`, or when only the first row
            // matches, since that row has no predecessor.
            int intJumpLapNo = -1;

            for (int i = 0; i < this._KanmonInfoList.Count; i++)
            {

                SQL_SEL061eUnit target = this._KanmonInfoList[i];

                // Example: checkpoint `LAPNO`s 1, 3, 5 with 5 selected match at i = 2, so
                // `intJumpLapNo` becomes 3, the checkpoint just before the selected one in list
                // order.
                if (i > 0 && target.LAPNO == this.SelectedRound.LAPNO)
                {
                    intJumpLapNo = this._KanmonInfoList[i - 1].LAPNO;
                    break;
                }

            }

            SQL_SEL061fParameters param2 = new SQL_SEL061fParameters();
            param2.TAIKAINO = this._taikaino;
            param2.KYOGINO = this.SelectedRound.KYOGINO;
            param2.SUBNO = this.SelectedRound.SUBNO;
            param2.ROUNDNO = this.SelectedRound.ROUNDNO;
            param2.KUMINO = this.SelectedRound.KUMINO;
            param2.SIGINO = this.SelectedRound.LAPNO;
            // Carries the preceding checkpoint number, or -1 when there is none, alongside the
            // selected one in `SIGINO`.
            param2.SIGINO_PRE = intJumpLapNo;

            SQL_SEL061f results2 = ResultRegistration.ExecuteSQL_SEL061f(param2);

            this._KanmonDataList.Clear();
            foreach (SQL_SEL061fUnit unit in results2) {
                MN01903KanmonDataUnit data = new MN01903KanmonDataUnit(unit);
                // The short comment text is resolved from `EXTEND1` for each row as it is wrapped.
                data.COMMENTRYAKU = GetCommentString(unit.EXTEND1);
                this._KanmonDataList.Add(data);
            }
        }

        /// <summary>
        /// UpdateKukanList
        /// </summary>
        private void UpdateKukanList()
        {
            //競技者情報を先に拾う
            SQL_SEL0633Parameters param = new SQL_SEL0633Parameters();
            // The competitor query uses the same five round keys as the section query below.
            param.TAIKAINO = this._taikaino;
            param.KYOGINO = this.SelectedRound.KYOGINO;
            param.SUBNO = this.SelectedRound.SUBNO;
            param.ROUNDNO = this.SelectedRound.ROUNDNO;
            param.KUMINO = this.SelectedRound.KUMINO;
            SQL_SEL0633 results = ResultRegistration.ExecuteSQL_SEL0633(param);

            this._KukanInfoList.Clear();
            this._KukanInfoList.AddRange(results.Items);

            //区間情報を取得する
            SQL_SEL0630Parameters param2 = new SQL_SEL0630Parameters();
            param2.TAIKAINO = this._taikaino;
            param2.KYOGINO = this.SelectedRound.KYOGINO;
            param2.SUBNO = this.SelectedRound.SUBNO;
            param2.ROUNDNO = this.SelectedRound.ROUNDNO;
            param2.KUMINO = this.SelectedRound.KUMINO;
            // `LAPID` is passed to this query as text.
            param2.LAPID = this.SelectedRound.LAPID.ToString();
            SQL_SEL0630 results2 = ResultRegistration.ExecuteSQL_SEL0630(param2);

            this._KukanDataList.Clear();
            foreach (SQL_SEL0630Unit unit in results2)
            {
                MN01903KukanDataUnit data = new MN01903KukanDataUnit(unit);
                data.CommentRyaku = GetCommentString(unit.NOWCOMMENT);
                // Fills in `RealRecord`, `SectionRecord` and `IsAdvancing` on the row before it is
                // stored, using the row's `SectionID` as the current section number.
                CalculationRoadraceRecord(data.SectionID, data);
                this._KukanDataList.Add(data);
            }
            // The list is sorted by `RealOrder` ascending, so the first-place row is reached
            // before the rows it is compared with below.
            this._KukanDataList.Sort(new ComparerKukan(SortKey.RealOrder, System.Windows.Forms.SortOrder.Ascending));

            {
                // `TopRecord` doubles as a "not yet found" marker while it is 0.
                decimal TopRecord = 0;
                foreach (MN01903KukanDataUnit unit in this._KukanDataList)
                {
                    // Only the first `RealOrder` 1 row met while `TopRecord` is still 0 sets the
                    // leader's time, and its gap is 0.
                    if (unit.RealOrder == 1 && TopRecord == 0)
                    {
                        TopRecord = unit.RealRecord;
                        unit.Difference = 0;
                    }
                    else if (unit.SectionRecord > 0)
                    {
                        // Example: leader 3600 and this row 3725 give a `Difference` of 125. Rows
                        // whose `SectionRecord` is 0 or less keep their existing `Difference`.
                        unit.Difference = unit.RealRecord - TopRecord;
                    }
                }
            }

        }

        /// <summary>
        /// CalculationRoadraceRecord
        /// </summary>
        /// <param name="intParamNowLapId"></param>
        /// <param name="MN01903ParamKukanDataUnit"></param>
        private void CalculationRoadraceRecord(int intParamNowLapId, MN01903KukanDataUnit MN01903ParamKukanDataUnit)
        {
            // Any exception is logged and swallowed, so fields already set on the row before the
            // failure keep their values.
            try
            {
                SQL_SEL063fUnit[] unitList = GetResultSigiList(MN01903ParamKukanDataUnit.LaneNo, intParamNowLapId);

                // With no checkpoint rows the data unit is left exactly as it came in.
                if (unitList == null)
                {
                    return;
                }

                // Sections are measured against the round's start time.
                RoadraceRecord utility_rr = new RoadraceRecord(this.SelectedRound.STARTTIME);

                // Walks at most the first `intParamNowLapId` rows. For example, section 3 with 5
                // rows looks at indexes 0 to 2.
                for (int i = 0; i < intParamNowLapId && i < unitList.Length; i++)
                {

                    // A pass time of 0 or -1 means the checkpoint has no usable passage, so it is
                    // not registered.
                    if (unitList[i].TUKATIME == 0 || unitList[i].TUKATIME == -1)
                    {
                        continue;
                    }

                    // A row is also skipped when the following row has no usable start time (0 or
                    // -1). The last row has no follower and is not checked here.
                    if (i < unitList.Length - 1 && (
                        unitList[i + 1].STARTTIME == 0 ||
                        unitList[i + 1].STARTTIME == -1
                    ))
                    {
                        continue;
                    }

                    // When a following row exists and this row is not the final checkpoint by ID,
                    // the next row's start time is registered as this section's restart. Otherwise
                    // the restart is null.
                    if (unitList[i].ID != unitList[unitList.Length - 1].ID && i < unitList.Length - 1)
                    {
                        utility_rr.RegisterCheckPoint(unitList[i].ID, unitList[i].TUKATIME, unitList[i + 1].STARTTIME);
                    }
                    else
                    {
                        utility_rr.RegisterCheckPoint(unitList[i].ID, unitList[i].TUKATIME, null);
                    }

                }

                // From section 2 on, a positive start time that differs from round start plus the
                // previous cumulative record marks the row as advancing.
                if (intParamNowLapId > 1 && (this.SelectedRound.STARTTIME + MN01903ParamKukanDataUnit.PreviousRecord) != MN01903ParamKukanDataUnit.StartTime && MN01903ParamKukanDataUnit.StartTime > 0)
                {
                    MN01903ParamKukanDataUnit.IsAdvancing = true;
                }

                // If every row was skipped there is nothing to measure, so no record fields are
                // written.
                if (utility_rr.SectionCount == 0)
                {
                    return;
                }

                RoadraceSection currentRS = null;

                // `currentRS` is looked up only when `intParamNowLapId` is below `SectionCount`;
                // otherwise it stays null.
                if (intParamNowLapId < utility_rr.SectionCount)
                {
                    currentRS = utility_rr.GetSection(intParamNowLapId);
                }

                if (intParamNowLapId - 1 > 0 && intParamNowLapId - 1 < utility_rr.SectionCount)
                {
                    utility_rr.GetSection(intParamNowLapId - 1);
                }

                // `IsAdvancing` already set by the start-time check above is never cleared here;
                // the section's flag is copied in only when it is still false.
                if (intParamNowLapId > 1 && currentRS != null && MN01903ParamKukanDataUnit.IsAdvancing == false)
                {
                    MN01903ParamKukanDataUnit.IsAdvancing = currentRS.IsAdvancing;
                }

                // Without a current section, `RealRecord` and `SectionRecord` keep their previous
                // values.
                if (currentRS == null)
                {
                    return;
                }

                // A `RecordTime` of -1 is stored as a real record of 0, and any other value as the
                // section's `RealRecordTime`.
                MN01903ParamKukanDataUnit.RealRecord =
                    (currentRS.RecordTime == -1) ?
                    0 :
                    currentRS.RealRecordTime;

                // `SectionRecord` is copied only for sections reported as valid.
                if (currentRS.IsValid)
                {
                    MN01903ParamKukanDataUnit.SectionRecord = currentRS.SectionRecord;
                }


            }
            catch (Exception ex)
            {
                // The error is sent to the trace log, and the caller continues adding the row.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// GetResultSigiList
        /// </summary>
        /// <param name="intParamLane"></param>
        /// <param name="intParamId"></param>
        private SQL_SEL063fUnit[] GetResultSigiList(int intParamLane, int intParamId)
        {

            // Fetches the checkpoint rows of one lane up to the given lap number for the selected
            // round.
            SQL_SEL063fParameters param = new SQL_SEL063fParameters();
            param.TAIKAINO = _taikaino;
            param.KYOGINO = this.SelectedRound.KYOGINO;
            param.SUBNO = this.SelectedRound.SUBNO;
            param.ROUNDNO = this.SelectedRound.ROUNDNO;
            param.KUMINO = this.SelectedRound.KUMINO;
            param.LANE = intParamLane;
            param.LAPNO = intParamId;

            SQL_SEL063f result = ResultRegistration.ExecuteSQL_SEL063f(param);
            // A null query result becomes null, which `CalculationRoadraceRecord` treats as "no
            // checkpoints".
            if (result == null)
            {
                return null;
            }

            return result.Items;

        }

        /// <summary>
        /// 歴代記録一覧を取得する
        /// </summary>
        /// <returns></returns>
        private SQL_SEL1117 UpdateRekidaiList()
        {
            SQL_SEL1117Parameters param = new SQL_SEL1117Parameters();
            param.TAIKAINO = _taikaino;
            param.KYOGINO = this.SelectedRound.KYOGINO;
            // The record list is keyed by tournament, event and sub number only, without round or
            // group.
            param.SABUNO = this.SelectedRound.SUBNO;
            SQL_SEL1117 result = Display.ExecuteSQL_SEL1117(param);

            return result;


        }

        /// <summary>
        /// 歴代記録一覧を取得する
        /// </summary>
        /// <returns></returns>
        private List<object[]> GetRekidaiKirokuDataList()
        {
            // The tournament number here comes from `SelectedRound` rather than `_taikaino`.
            SQL_SEL112fParameters param = new SQL_SEL112fParameters();
            param.TAIKAINO = this.SelectedRound.TAIKAINO;
            param.KYOGINO = this.SelectedRound.KYOGINO;
            SQL_SEL112f querey = new SQL_SEL112f(param);
            // The query object is run in place, and its rows are read afterwards.
            DataAccessClient.Evaluate(querey);

            // No event header row means no record rows, returned as an empty list and never null.
            if (querey.Items == null || querey.Items.Length == 0)
            {
                return new List<object[]>();
            }

            List<object[]> results = new List<object[]>();

            //合併の場合
            if (querey[0].GATTAIFLG == 2)
            {
                List<RekidaiKirokuData> kirokuDataList = new List<RekidaiKirokuData>();

                //合併経技の種目情報を取得
                SQL_SEL0641Parameters param2 = new SQL_SEL0641Parameters();
                param2.TAIKAINO = this.SelectedRound.TAIKAINO;
                // The selected event number is used as the merged-group number to list the events
                // that belong to it.
                param2.GATTAINO = this.SelectedRound.KYOGINO;
                SQL_SEL0641 query2 = ResultRegistration.ExecuteSQL_SEL0641(param2);

                //競技番号がすべて同じかを確認する
                bool isSame = true;
                // Compares each adjacent pair of rows. A single row passes, and the first mismatch
                // stops the loop.
                for (int i = 0; i < query2.Items.Length; i++)
                {
                    if (i + 1 >= query2.Items.Length)
                    {
                        break;
                    }
                    if (query2[i].KYOGINO != query2[i + 1].KYOGINO)
                    {
                        isSame = false;
                        break;
                    }
                }

                // Mixed event numbers or an empty group give an empty result rather than a partial
                // one.
                if (isSame == false || query2.Items.Length == 0)
                {
                    return new List<object[]>();
                }

                //記録情報を取得
                foreach (SQL_SEL0641Unit unit in query2)
                {
                    // Historical records are fetched for each event in the group, using that
                    // event's own number and sub number.
                    SQL_SEL0607Parameters param3 = new SQL_SEL0607Parameters();
                    param3.TAIKAINO = this.SelectedRound.TAIKAINO;
                    param3.KYOGINO = unit.KYOGINO;
                    param3.SABUNO = unit.SUBNO;
                    SQL_SEL0607 query3 = ResultRegistration.ExecuteSQL_SEL0607(param3);

                    List<CM02600DataUnit> unitList = new List<CM02600DataUnit>();
                    foreach (SQL_SEL0607Unit unit2 in query3)
                    {
                        unitList.Add(new CM02600DataUnit(unit2));
                    }
                    kirokuDataList.Add(
                        new RekidaiKirokuData(unit.KYOGINO, unit.KYOGIMEI, unitList)
                    );
                }

                //記録情報の配列化
                foreach (RekidaiKirokuData dataUnit in kirokuDataList)
                {
                    foreach (CM02600DataUnit unit in dataUnit.LIST)
                    {
                        // Each output row has four cells: comment abbreviation, athlete name,
                        // formatted record and date, the same shape the other branch produces.
                        results.Add(new object[] {
                            unit.COMMENTRYAKU,
                            unit.KYOGISYAMEI,
                            new EventRecord(unit.REKIDAIKIROKU).ToString(this.SelectedRound.KIROKUKUBUN, unit.SOKUTEI),
                            unit.DATE
                        });
                    }
                }


            }
            else
            {


                // Mixed events are classified by their sub-event kind, and other events by their
                // main kind.
                int intKisyuKubun = this.SelectedRound.IsMixedEvent ?
                    this.SelectedRound.SUBSYUMOKUKUBUN :
                    this.SelectedRound.SYUMOKUKUBUN;

                int intSabuNo = this.SelectedRound.SUBNO;

                //長距離リレーの場合
                if (intKisyuKubun == AthleticEventMap.GetValue(
                        "LongRelayRace").Code &&
                    this.SelectedRound.IsSelectedLocale)
                {
                    // For a long relay with a selected location, the lap number replaces the sub
                    // number as the query key.
                    intSabuNo = this.SelectedRound.LAPNO;
                }

                SQL_SEL1117Parameters param1 = new SQL_SEL1117Parameters();
                param1.TAIKAINO = _taikaino;
                param1.KYOGINO = this.SelectedRound.KYOGINO;
                param1.SABUNO = intSabuNo;
                SQL_SEL1117 result = Display.ExecuteSQL_SEL1117(param1);

                // A missing result or missing rows give an empty list.
                if (result == null || result.Items == null)
                {
                    return new List<object[]>();
                }

                //記録情報の配列化
                foreach (SQL_SEL1117Unit unit in result)
                {
                    // The record is formatted with the sub-event record kind for mixed events and
                    // the main record kind otherwise.
                    results.Add(new object[] {   unit.COMMENTRYAKU,
                        unit.SENSYUMEI,
                        new EventRecord(unit.KIROKU).ToString(
                            this.SelectedRound.IsMixedEvent ?
                                this.SelectedRound.SUBKIROKUKUBUN :
                                this.SelectedRound.KIROKUKUBUN,
                            unit.SOKUTEI),
                        unit.HIDUKE});
                }
            }

            return results;
        }

        /// <summary>
        /// UpdateOrderList
        /// </summary>
        private SQL_SEL1116 UpdateOrderList()
        {
            SQL_SEL1116Parameters param = new SQL_SEL1116Parameters();
            param.TAIKAINO = this._taikaino;
            param.KYOGINO = this.SelectedRound.KYOGINO;
            param.SUBNO = this.SelectedRound.SUBNO;
            param.ROUNDNO = this.SelectedRound.ROUNDNO;
            // The group number is taken from the page number, not from `SelectedRound.KUMINO`.
            param.KUMINO = this._PageNo;

            // The lane comes from the current row of whichever grid the checked radio button
            // shows. A current row must exist. `Convert.ToInt32` turns a null cell into 0 and
            // throws on non-numeric text.
            if (rdoPlusAlpha.Checked)
            {
                param.LANE = Convert.ToInt32(PlusDGV.CurrentRow.Cells["PlusLane"].Value);
            }
            else
            {
                param.LANE = Convert.ToInt32(this.ResultDGV.CurrentRow.Cells["lane"].Value);
            }

            SQL_SEL1116 result = Display.ExecuteSQL_SEL1116(param);

            return result;
        }

        /// <summary>
        /// ラップ一覧を取得する
        /// </summary>
        /// <returns></returns>
        private SQL_SEL1122 UpdateLapList()
        {
            SQL_SEL1122Parameters param = new SQL_SEL1122Parameters();
            param.TAIKAINO = _taikaino;
            param.KYOGINO = this.SelectedRound.KYOGINO;
            param.SUBNO = this.SelectedRound.SUBNO;
            param.ROUNDNO = this.SelectedRound.ROUNDNO;
            // As with the order list, the group number is `_PageNo`.
            param.KUMINO = this._PageNo;
            SQL_SEL1122 result = Display.ExecuteSQL_SEL1122(param);
            return result;
        }

        /// <summary>
        /// SetResultList
        /// </summary>
        /// <param name="Unit"></param>
        private bool SetResultList(SQL_SEL1120Unit Unit)
        {
            // Returns false to leave a row out of the list. The first checked filter among top
            // eight, plus-alpha and ranking decider decides.
            if (rdoTop8.Checked)
            {
                // Top-eight view: a row is kept only when `EXTEND2` holds a non-zero number.
                // Non-numeric text would throw in `Convert.ToInt32`.
                if (string.IsNullOrEmpty(Unit.EXTEND2) || Convert.ToInt32(Unit.EXTEND2) == 0)
                {
                    return false;
                }
            }
            else if (rdoPlusAlpha.Checked)
            {
                // Plus-alpha view: rows with no `PLUS` value, or whose `PLUS` equals the
                // "RankedByOrder" advancing-type code, are dropped.
                if (Unit.PLUS == 0 || Unit.PLUS == GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code)
                {
                    return false;
                }
            }
            else if (rdoJyuniKetteisen.Checked)
            {
                // Ranking-decider view: rows without an `EXTEND1` value are dropped.
                if (Unit.EXTEND1 == string.Empty || Unit.EXTEND1 == null)
                {
                    return false;
                }
            }

            // When none of the three filter buttons is checked, every row is kept.
            return true;
        }

        /// <summary>
        /// SetResultList
        /// </summary>
        /// <param name="Unit"></param>
        private bool SetResultList(MN01903KanmonDataUnit Unit)
        {
            // Checkpoint rows are hidden only in the ranking-decider view.
            if (rdoJyuniKetteisen.Checked)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// GetTopSensyutuFlg
        /// </summary>
        private int GetTopSensyutuFlg()
        {

            // Returns 0 when the query gives no rows.
            int intRetVal = 0;

            SQL_SEL0646Parameters param = new SQL_SEL0646Parameters();
            param.TAIKAINO = this._taikaino;
            param.KYOGINO = this.SelectedRound.KYOGINO;
            param.SUBNO = this.SelectedRound.SUBNO;
            param.ROUNDNO = this.SelectedRound.ROUNDNO;
            param.KUMINO = this._PageNo;
            SQL_SEL0646 results = ResultRegistration.ExecuteSQL_SEL0646(param);

            // Only the first row's `EXTEND1` is used, and any later rows are ignored.
            foreach (SQL_SEL0646Unit unit in results)
            {
                intRetVal = unit.EXTEND1;
                break;
            }

            return intRetVal;
        }

        /// <summary>
        /// GetTopSensyutuSigiInfo
        /// </summary>
        private SQL_SEL1136 GetTopSensyutuSigiInfo()
        {

            // Uses the same round keys, with the group taken from `_PageNo`, and returns the raw
            // query result.
            SQL_SEL1136Parameters param = new SQL_SEL1136Parameters();
            param.TAIKAINO = this._taikaino;
            param.KYOGINO = this.SelectedRound.KYOGINO;
            param.SUBNO = this.SelectedRound.SUBNO;
            param.ROUNDNO = this.SelectedRound.ROUNDNO;
            param.KUMINO = this._PageNo;
            SQL_SEL1136 results = Display.ExecuteSQL_SEL1136(param);

            return results;
        }

        /// <summary>
        /// 使用しているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, while the base class
            // is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
