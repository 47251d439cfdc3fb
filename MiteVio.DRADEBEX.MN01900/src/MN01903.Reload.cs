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
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.MN01900.Util;
using MiteVio.DRADEBEX.UM00100;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// Class let ViewRound result
    /// </summary>
    public partial class MN01903
    {

        #region UI Event handling

        /// <summary>
        ///  Handling of DataGridView's key down
        /// </summary>
        /// <remarks>
        ///  Use for "operation"
        /// </remarks>
        /// <param name="sender">The object object that invoked the event</param>
        /// <param name="e">The event arguments object</param>
        private void KanmonResultDGV_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 opens the time table and is not passed on to the shared key handler.
            if (e.KeyCode == Keys.F9)
            {
                this.OnDisplayTimeTable(null, null);
                return;
            }

            functionKeyDownHandler.Invoke(sender, e);
        }
        /// <summary>
        ///  Handling of DataGridView's key down 
        /// </summary>
        /// <remarks>
        ///  Use for "operation"
        /// </remarks>
        /// <param name="sender">The object object that invoked the event</param>
        /// <param name="e">The event arguments object</param>
        private void OrderDGV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                this.OnDisplayTimeTable(null, null);
                return;
            }

            functionKeyDownHandler.Invoke(sender, e);
        }
        /// <summary>
        ///  Handling of DataGridView's key down 
        /// </summary>
        /// <remarks>
        ///  Use for "operation"
        /// </remarks>
        /// <param name="sender">The object object that invoked the event</param>
        /// <param name="e">The event arguments object</param>
        private void KukanResultDGV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                this.OnDisplayTimeTable(null, null);
                return;
            }

            functionKeyDownHandler.Invoke(sender, e);
        }
        /// <summary>
        ///  Handling of DataGridView's key down
        /// </summary>
        /// <remarks>
        ///  Use for "operation"
        /// </remarks>
        /// <param name="sender">The object object that invoked the event</param>
        /// <param name="e">The event arguments object</param>
        private void RekidaiDGV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                this.OnDisplayTimeTable(null, null);
                return;
            }

            functionKeyDownHandler.Invoke(sender, e);
        }
        /// <summary>
        ///  Handling of DataGridView's key down
        /// </summary>
        /// <remarks>
        ///  Use for "operation"
        /// </remarks>
        /// <param name="sender">The object object that invoked the event</param>
        /// <param name="e">The event arguments object</param>
        private void radioButton4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                this.OnDisplayTimeTable(null, null);
                return;
            }

            functionKeyDownHandler.Invoke(sender, e);
        }
        /// <summary>
        ///  Initialize screen 
        /// </summary>
        public void InitializeData(object objParamPost, int intParamScrollRowIndex)
        {
            try
            {
                // Competition number acquisition
                if (CompetitionBundler.Current.IsValid)
                {
                    _taikaino = CompetitionBundler.Current.Number;
                }

                // Acquisition of the scroll start position at the time of returning
                this.mTimeTableFirstDisplayedScrollingRowIndex = intParamScrollRowIndex;

                // Lap check states start empty on each initialisation.
                checkStatesForLap = new Dictionary<string, bool>();

                // Comment Acquisition
                _CommentDataList = Display.ExecuteSQL_SEL1121();

                // Combo boxes are shown only for plus α
                if (!this.rdoPlusAlpha.Checked)
                {
                    // Visible False
                    SortCMB.Visible = false;
                    KirokuCMB.Visible = false;
                }

                // "Absent comment" with behavior 
                _addsenceCommentString = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
                // Comment for no record
                _noRecordCommentString = PrimaryGears.MissionSettings["Field"]["Comment"].Value;

                // Auto Scroll Setting
                int autoScrollSetting = Convert.ToInt32(PrimaryGears.MissionSettings["DenkoDispSetup"]["AutoScroll"].Value);
                
                // The round passed in by the caller wins over SelectedRound; with neither, the
                // screen is laid out blank.
                if (null != objParamPost && objParamPost is ViewRoundData)
                {
                    // Time table from the time of the call If there is data at start Display result if the data In the result
                    bool exitsResult = false;

                    // Check whether recorded results exist
                    SQL_SEL1120 results = Display.ExecuteSQL_SEL1120(new SQL_SEL1120Parameters()
                                                                        {
                                                                            TAIKAINO = _taikaino,
                                                                            KYOGINO = (objParamPost as ViewRoundData).KYOGINO,
                                                                            SUBNO = (objParamPost as ViewRoundData).SUBNO,
                                                                            ROUNDNO = (objParamPost as ViewRoundData).ROUNDNO,
                                                                            KUMINO = (objParamPost as ViewRoundData).KUMINO,
                                                                            ISPURALROUND = "FALSE"
                                                                        }
                                                                     );

                        // Only a record greater than 0 counts, so a round whose records are all
                        // still zero opens on the start list.
                        if (results.Items != null && 0 < results.Items.Length)
                        {
                            // There is 0 other than data
                            foreach (SQL_SEL1120Unit unit in results)
                            {
                                if (new decimal(0) < unit.KIROKU)
                                {
                                    // Exist
                                    exitsResult = true;
                                    break;
                                }
                            }
                        }


                    // Results exist
                    if (exitsResult)
                    {
                        // The radio button is set before SetRound, so the first load already uses
                        // the right view.
                        this.rdoResult.Checked = true;
                    }
                    else
                    {
                        // Start list
                        this.rdoStart.Checked = true;
                    }

                    this.SetRound(objParamPost as ViewRoundData);

                    // Settting values for Auto Scroll
                    if(autoScrollSetting == 0)
                        buttonAutoSend.Visible = false;
                    else
                        buttonAutoSend.Visible = true;
                }
                else if (null != this.SelectedRound)
                {
                    this.SetRound(this.SelectedRound);

                    // Settting values for Auto Scroll
                    if(autoScrollSetting == 0)
                        buttonAutoSend.Visible = false;
                    else
                        buttonAutoSend.Visible = true;
                }
                else
                {
                    // Blank screen layout because they do not contain data in the call source
                    this.SetRound(null);
                    buttonAutoSend.Visible = false;
                }

                // Row selection
                if (KukanResultDGV.Visible && 0 < KukanResultDGV.Rows.Count)
                {
                    // KukanResultDGV selects column 0, while the other grids select column 1;
                    // column 0 of KanmonResultDGV holds the athlete ID.
                    KukanResultDGV.CurrentCell = KukanResultDGV[0, 0];
                    KukanResultDGV.FirstDisplayedCell = KukanResultDGV[0, 0];
                }

                if (KanmonResultDGV.Visible && 0 < KanmonResultDGV.Rows.Count)
                {
                    KanmonResultDGV.CurrentCell = KanmonResultDGV[1, 0];
                    KanmonResultDGV.FirstDisplayedCell = KanmonResultDGV[1, 0];
                }

                if (ResultDGV.Visible && 0 < ResultDGV.Rows.Count)
                {
                    ResultDGV.CurrentCell = ResultDGV[1, 0];
                    ResultDGV.FirstDisplayedCell = ResultDGV[1, 0];
                }


                #region in the case of a telegram
                // 「No. 48」Decimal point number communication（For large measurement）
                // 「No. 20」ATOS Time Items Communication
                if (m_dnkObj.DenkoNo.Equals(48) || m_dnkObj.DenkoNo.Equals(20))
                {
                    this.buttonLiveResult.Visible = false;
                    this.buttonAutoSend.Visible = false;
                }
                #endregion


                DgvFocus();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        ///  Clear the screen
        /// </summary>
        public void ClearData()
        {
            try
            {
                ResultDGV.Rows.Clear();
                KukanResultDGV.Rows.Clear();
                KanmonResultDGV.Rows.Clear();
                PlusDGV.Rows.Clear();
                RekidaiDGV.Rows.Clear();
                OrderDGV.Rows.Clear();
                ResultLapDGV.Rows.Clear();
                this.rdoStart.Checked = true;
                // Reset the flag mode.
                this.m_TopSensyutu_mode = 0;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        /// <summary>
        ///  Screen update 
        /// </summary>
        public void Reload()
        {
            try
            {
                bool tyoryouSiyou = false; // Split measurement: false none, true used
                if (null != this.SelectedRound
                 && this.SelectedRound.IsSelectedLocale)
                {
                    // Event type code acquisition
                    int syumokuKubun = this.SelectedRound.IsMixedEvent ? this.SelectedRound.SUBSYUMOKUKUBUN : this.SelectedRound.SYUMOKUKUBUN;
                    // The mixed-event sub code is used when the round is a mixed event.
                    if (syumokuKubun == AthleticEventMap.GetValue("LongRelayRace").Code)
                    {
                        // Long relay
                        KanmonResultDGV.Visible = false;
                        ResultDGV.Visible = false;
                        this.OrderDGV.Rows.Clear();
                        tyoryouSiyou = true;

                        this.UpdateKukanList();

                        KukanResultDGV.Visible = true;
                        KukanResultDGV_Reload();
                    }
                    else
                    {
                        // Other events
                        KukanResultDGV.Visible = false;
                        ResultDGV.Visible = false;
                        this.OrderDGV.Rows.Clear();
                        tyoryouSiyou = true;

                        this.UpdateKanmonList();

                        KanmonResultDGV.Visible = true;
                        KanmonResultDGV_Reload();
                    }
                }

                // Split measurement is used only for a selected locale; otherwise the plain result
                // grid is shown, unless the plus α or lap grid already has the space.
                if (false == tyoryouSiyou)
                {
                    KukanResultDGV.Visible = false;
                    KanmonResultDGV.Visible = false;
                    if (!this.PlusDGV.Visible
                        && !this.ResultLapDGV.Visible)
                    {
                        ResultDGV.Visible = true;
                    }

                    ResultDGV_Reload();
                }

                // Plus α list
                this.PlusDGV_Reload();

                // Historical records
                RekidaiDGV_Reload();

                // Lap list
                this.ReloadLap();

                // Status display
                ViewStatus.Text = GetStatus(this.SelectedRound);

                if (firstDispFlg)
                {
                    // Focus on the DataGridView on first display
                    DgvFocus();
                    firstDispFlg = false;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        /// <summary>
        ///  Set the focus to DataGridView
        /// </summary>
        private void DgvFocus()
        {
            try
            {
                // Every visible grid is focused in turn, so the last visible one in this order
                // (PlusDGV, then ResultLapDGV, and so on) ends up with focus.
                if (KukanResultDGV.Visible)
                {
                    KukanResultDGV.Focus();
                }

                if (KanmonResultDGV.Visible)
                {
                    KanmonResultDGV.Focus();
                }

                if (ResultDGV.Visible)
                {
                    ResultDGV.Focus();
                }

                if (ResultLapDGV.Visible)
                {
                    ResultLapDGV.Focus();
                }

                if (PlusDGV.Visible)
                {
                    PlusDGV.Focus();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #region private method

        /// <summary>
        /// Checks whether the top 8 after the third attempt is settled.
        /// </summary>
        /// <param name="target">Results.</param>
        /// <returns>true if the top 8 is settled; otherwise false.</returns>
        private bool IsSettledTop8OfAttempt3Times(List<SQL_SEL1120Unit> target)
        {
            // Settled means at least one entry has a positive rank in EXTEND2; an empty list, or
            // one where EXTEND2 never parses to a positive number, gives false.
            return !(-1 == target.FindIndex(
                    unit =>
                    {
                        int rank;
                        if (!Int32.TryParse(unit.EXTEND2, out rank)) rank = -1;
                        return 0 < rank;
                    }));
        }

        /// <summary>
        /// Checks whether the top 8 after the fifth attempt is settled.
        /// </summary>
        /// <param name="target">Results.</param>
        /// <returns>true if the top 8 is settled; otherwise false.</returns>
        private bool IsSettledTop8OfAttempt5Times(List<SQL_SEL1120Unit> target)
        {
            // Same rule as the third-attempt check, but it reads EXTEND5.
            return !(-1 == target.FindIndex(
                    unit =>
                    {
                        int rank;
                        if (!Int32.TryParse(unit.EXTEND5, out rank)) rank = -1;
                        return 0 < rank;
                    }));
        }
        
        /// <summary>
        /// Always returns false; the real effect is writing an order value into EXTEND4 of each
        /// resultList entry that has a matching LANE.
        /// </summary>
        private bool CheckTopSensyutuInfoAndSetExtend4(SQL_SEL1136 paramSel1136Data)
        {
            // Initial false
            bool result = false;

            int rankFlg = 0;

            // ▼ Find the latest attempt that has an order.
            foreach (SQL_SEL1136Unit unit in paramSel1136Data)
            {
                // rankFlg becomes the highest attempt number (2 to 6) for which any athlete has a
                // positive order; it stays 0 if none do.
                if (0 < unit.SHIGI2 && rankFlg < 2)
                {
                    rankFlg = 2; // At least there is permutated order.
                }
                if (0 < unit.SHIGI3 && rankFlg < 3)
                {
                    rankFlg = 3; // At least there is permutated order.
                }
                if (0 < unit.SHIGI4 && rankFlg < 4)
                {
                    rankFlg = 4; // At least there is permutated order.
                }
                if (0 < unit.SHIGI5 && rankFlg < 5)
                {
                    rankFlg = 5; // At least there is permutated order.
                }
                if (0 < unit.SHIGI6 && rankFlg < 6)
                {
                    rankFlg = 6; // At least there is permutated order.
                }
            }
            // ▲ Find the latest attempt that has an order.

            // ▼ Set to the EXTEND4 the results of the Athletics table according to the mode (0:OFF 2:Top2withoutBib 3:Top3withoutBib 4:Top4withoutBib 5:Top5withoutBib 6:Top6withoutBib)
            foreach (SQL_SEL1136Unit unit in paramSel1136Data)
            {
                int saveValue = 0;
                // When rankFlg is 0, saveValue stays 0, so every matched entry gets "0" in
                // EXTEND4.
                switch (rankFlg)
                {
                    case 2:
                        saveValue = unit.SHIGI2;
                        break;
                    case 3:
                        saveValue = unit.SHIGI3;
                        break;
                    case 4:
                        saveValue = unit.SHIGI4;
                        break;
                    case 5:
                        saveValue = unit.SHIGI5;
                        break;
                    case 6:
                        saveValue = unit.SHIGI6;
                        break;
                }

                // Exception:When cannot find an athlete in the list of results, skip the extension settings.
                int resultIndex =
                resultList.FindIndex(findUnit => findUnit.LANE == unit.LANE);

                if (0 <= resultIndex)
                {
                    resultList[resultIndex].EXTEND4 = saveValue.ToString();
                }

            }
            // ▲ Set to the EXTEND4 the results of the Athletics table according to the mode (0:OFF 2:Top2withoutBib 3:Top3withoutBib 4:Top4withoutBib 5:Top5withoutBib 6:Top6withoutBib)

            return result;

        }
        /// <summary>
        ///  Update the screen
        /// </summary>
        private void ResultDGV_Reload()
        {
            try
            {
                if (null == this.SelectedRound)
                {
                    // Not updated because they are not satisfied with the data set
                    return;
                }

                int syumokuKubun = (this.SelectedRound.IsMixedEvent) ? this.SelectedRound.SUBSYUMOKUKUBUN : this.SelectedRound.SYUMOKUKUBUN;
                int kirokuKubun = (this.SelectedRound.IsMixedEvent) ? this.SelectedRound.SUBKIROKUKUBUN : this.SelectedRound.KIROKUKUBUN;

                // Rank selected status
                bool rankSelected = this.rdoPlusAlpha.Checked;

                // Enabled set up
                this.ChangeStatePreAndNextButton(!rankSelected);

                // Results of acquisition
                SQL_SEL1120 results = this.UpdateResultList(rankSelected);

                // And updates the table results
                resultList = new List<SQL_SEL1120Unit>(results.Items ?? new SQL_SEL1120Unit[]{});

                // Comment of acquisition
                SQL_SEL0125 comments = MasterMaintenance.ExecuteSQL_SEL0125();

                // ▼ Top athletes order mode (field events)
                bool   isTopSensyutuMode = false;
                if (syumokuKubun == AthleticEventMap.GetValue("JumpOfLength").Code
            	|| syumokuKubun == AthleticEventMap.GetValue("Throwing").Code)
                {
                    if (this.rdoTop8.Checked
            		&& GetTopSensyutuFlg().Equals(2))
                    {
                        // In order permutation mode
                        this.m_TopSensyutu_mode = 2;
                        isTopSensyutuMode       = true;
                        SQL_SEL1136 SigiInfo = GetTopSensyutuSigiInfo();
                        // Entries are removed only when order data exists; an empty result keeps
                        // every row and leaves EXTEND4 as it came from the query.
                        if (0 < SigiInfo.Items.Length)
                        {
                            CheckTopSensyutuInfoAndSetExtend4(SigiInfo);
                            for (int i = resultList.Count - 1; i >= 0; i--)
                            {
                                // An entry with "0" in EXTEND4 has no order in the latest ordered
                                // attempt and is left out of the top-athletes list. A null EXTEND4
                                // would throw here.
                                if (resultList[i].EXTEND4.Equals("0"))
                                {
                                    resultList.RemoveAt(i);
                                }
                            }
                        }
                    }
                }
                // In top-athletes mode, SetResultList filtering is skipped, so the order list
                // alone decides which rows are shown.
                if (false == isTopSensyutuMode)
                {
                    // The loop runs backwards so that RemoveAt keeps the remaining indexes valid.
                    for (int i = resultList.Count - 1; i >= 0; i--)
                    {
                        if (false == SetResultList(resultList[i]))
                        {
                            // To the table sessions not to be displayed
                            resultList.RemoveAt(i);
                        }
                    }
                }

                // In the case of a reduced number information becomes the end excess of lanes
                if (resultList.Count < ResultDGV.Rows.Count)
                {
                    for (int i = ResultDGV.Rows.Count - 1; i >= resultList.Count; i--)
                    {
                        // Due to the reduction of the number of display rows information excess lines are subject to deletion
                        ResultDGV.Rows.RemoveAt(i);
                    }
                }

                // Top 8 is settled of attempt 3 Times:Yes true
                bool isTop8 = false;

                // Top 8 numbering is used only when the third-attempt top 8 has been settled;
                // otherwise the lane number is shown.
                if (this.rdoTop8.Checked)
                {
                    // Top 8 display.
                    isTop8 = IsSettledTop8OfAttempt3Times(resultList);
                }

                // Sorting
                if (rdoJyuniKetteisen.Checked)
                {
                    // Sort by rank determination.
                    resultList.Sort(CompareOrder_Result);
                }
                else
                {
                    // Sort by the selected display mode.
                    resultList.Sort(CompareInnerListSwitcher);
                }

                List<object> cells = new List<object>();

                int displayRow = 0;
                int rankIndex;

                foreach (SQL_SEL1120Unit unit in resultList)
                {
                    cells.Clear();

                    // Round
                    cells.Add(unit.ROUNDMEI);

                    // NUMBER or LANE
                    string laneOrNumber = unit.LANE.ToString();

                    // Top8
                    if (isTop8 && 0 < Convert.ToInt32(unit.EXTEND2))
                    {
                        // Replace to power ranking
                        laneOrNumber = unit.EXTEND2;
                    }

                    // Top athletes order mode
                    if (isTopSensyutuMode && 0 < Convert.ToInt32(unit.EXTEND4))
                    {
                        laneOrNumber = unit.EXTEND4;
                    }

                    cells.Add(laneOrNumber);

                    #region number is different between 400 relay and others on this page
                    // The raw SYUMOKUKUBUN is checked here, not the mixed-event sub code used
                    // elsewhere in this method.
                    if (this.SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                    {
                        // 400 relay
                        cells.Add(unit.KYOGISYANO);
                    }
                    else if (this.SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                    {
                        // Relay race (No display)
                        cells.Add(string.Empty);
                    }
                    else
                    {
                        // Other than the 400 relay
                        cells.Add(Utility.ConvertToZekkenNumber(unit.NUMBER1, unit.NUMBER2));
                    }
                    #endregion

                    cells.Add(Utility.MakeString(true, new string[] { unit.KYOGISYAKANA, unit.KYOGISYARYAKU }));
                    cells.Add(Utility.MakeString(true, new string[] { unit.SYOZOKURYAKU, this.SelectedRound.IsTeamEvent ? unit.SYOZOKUTIMEI : unit.KOJINSYOZOKUTIMEI }));

                    // Wind speed of track events
                    int windspeed = 0;
                    // EXTEND2 is read as the wind speed only for track events; other events pass
                    // 0.
                    if (this.SelectedRound.IsTrackEvent && !Int32.TryParse(unit.EXTEND2, out windspeed))
                    {
                        windspeed = 0;
                    }

                    // Measurement information (wind speed)
                    if (syumokuKubun == AthleticEventMap.GetValue("TrackInWindy").Code
                        || syumokuKubun == AthleticEventMap.GetValue("JumpOfLength").Code)
                    {
                        // Wind speed
                        string peak = RecordConverter.ConvertToString(kirokuKubun, windspeed,
                                                                        (unit.KIROKU == decimal.MaxValue)
                                                                        ? new decimal(0)
                                                                        : unit.KIROKU);
                        cells.Add(Utility.MakeString(true, new string[] {peak, unit.EXTEND1}));
                    }
                    else
                    {
                        // Performance expression general
                        cells.Add(RecordConverter.ConvertToString(kirokuKubun, windspeed,
                                                                    (unit.KIROKU == decimal.MaxValue)
                                                                    ? new decimal(0)
                                                                    : unit.KIROKU));
                    }
                    
                    // Rank
                    cells.Add((unit.OPENFLG == 1)
                        ? "OP"
                        : (unit.JYUNI == 0 ||
                            unit.JYUNI == Int32.MinValue)
                        ? string.Empty
                        : unit.JYUNI.ToString());

                    // Total points during the mixing
                    if (this.SelectedRound.IsMixedEvent)
                    {
                        rankIndex = 0;
                        if (!String.IsNullOrEmpty(unit.EXTEND3))
                        {
                            rankIndex = Convert.ToInt32(unit.EXTEND3);
                        }

                        // An athlete without a record still gets the combined-event rank when the
                        // comment shows no record, did not finish or disqualification.
                        if (unit.KIROKU > 0 || rankIndex > 0)
                        {
                            // The athlete has a record or a combined event rank
                            cells.Add(rankIndex.ToString());
                        }
                        else
                        {
                            // Check the athlete's comment against the no record, did not finish and disqualification comments
                            string checkComment = GetCommentString(unit.RCOMMENT);
                            string keyComment1  = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
                            string keyComment2  = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value;
                            string keyComment3  = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value;
                            if (checkComment.Contains(keyComment1)
                                || checkComment.Contains(keyComment2)
                                || checkComment.Contains(keyComment3))
                            {
                                // One of the comments is present: show the rank
                                cells.Add(rankIndex.ToString());
                            }
                            else
                            {
                                // No such comment: blank
                                cells.Add(string.Empty);
                            }
                        }
                    }
                    else
                    {
                        // Not a combined event: blank
                        cells.Add(string.Empty);
                    }

                    // Comment or Attendance
                    string commentString = GetCommentString(unit.RCOMMENT);

                    // An absent athlete gets the absence text, with any comment added after a
                    // comma.
                    if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        // Absent time
                        if (!string.IsNullOrEmpty(commentString))
                        {
                            // There is a comment
                            // "Absent"
                            cells.Add(Utility.MakeString(false, new string[] { _addsenceCommentString, ",", commentString }));
                        }
                        else
                        {
                            // No comment
                            // "Absent"
                            cells.Add(Utility.MakeString(false, new string[] { _addsenceCommentString }));
                        }
                    }
                    else
                    {
                        // If the comment comment
                        cells.Add(commentString);
                    }

                    string pluseValue = string.Empty;

                    // To search the annotation string from the comment table that matches the comment number
                    if (0 < unit.PLUS)
                    {
                        foreach (SQL_SEL0125Unit comment in comments)
                        {
                            if (comment.COMMENTNO == unit.PLUS)
                            {
                                // Plus α comment
                                pluseValue = comment.COMMENTRYAKU;
                                break;
                            }
                        }
                    }
                    cells.Add(pluseValue);

                    // Hidden data items
                    cells.Add(unit.KYOGISYANO);
                    cells.Add(unit.KUMINO);
                    cells.Add(unit.SYOZOKUTIKANA);

                    // For List
                    if (displayRow < ResultDGV.Rows.Count)
                    {
                        // Update the existing row
                        ResultDGV.Rows[displayRow].SetValues(cells.ToArray());
                    }
                    else
                    {
                        // Add a new row
                        ResultDGV.Rows.Add(cells.ToArray());
                    }

                    if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        // Absent time (Please gray)
                        ResultDGV.Rows[displayRow].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                    }
                    else
                    {
                        // Not absent
                        ResultDGV.Rows[displayRow].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                    }
                    ResultDGV.Rows[displayRow].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    // Rows are at least 41 pixels high to fit the two-line cells built with
                    // MakeString; wrapping is turned on for those cells.
                    ResultDGV.Rows[displayRow].MinimumHeight = 41;

                    displayRow++;
                }

                ResultDGV.AutoResizeRows();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        ///  Update the screen
        /// </summary>
        private void KanmonResultDGV_Reload()
        {
            // The lap index is LAPID - 1, so LAPID is taken as 1-based; a LAPID of 0 or one past
            // the list end throws before the null check can run.
            SQL_SEL061eUnit KanmonInfo = this._KanmonInfoList[this.SelectedRound.LAPID - 1];
            if (KanmonInfo == null)
            {
                return;
            }

            // A column the user has sorted by takes priority; the radio button selection only
            // decides the order when no column is sorted.
            SortOrder sortOrder = KanmonResultDGV.SortOrder;
            DataGridViewColumn sortedColumn = KanmonResultDGV.SortedColumn;
            if (sortedColumn == null)
            {
                // This assumes one radio button in _radioButtonList is always checked; with none
                // checked, Find returns null and reading Tag throws.
                RadioButton selectedRadio = _radioButtonList.Find(r => r.Checked);
                int sortID = Convert.ToInt32(selectedRadio.Tag);
                // Only tags 1, 4 and 5 change the order; any other tag keeps the list in its
                // existing order.
                switch (sortID)
                {
                    case 1:
                        this._KanmonDataList.Sort(new ComparerKanmon(SortKey.Default, sortOrder));
                        break;
                    case 4:
                    case 5:
                        this._KanmonDataList.Sort(new ComparerKanmon(SortKey.Order, sortOrder));
                        break;

                }

            }
            else
            {
                // Only column 1 (bib) and column 3 (rank) have a comparer; a sort on any other
                // column leaves the list order as it was.
                if (sortedColumn.Index == 1)
                {
                    this._KanmonDataList.Sort(new ComparerKanmon(SortKey.Default, sortOrder));
                }
                else if (sortedColumn.Index == 3)
                {
                    this._KanmonDataList.Sort(new ComparerKanmon(SortKey.Order, sortOrder));
                }

            }
           
            // Remove rows that are not displayed
            for (int li_ctr = _KanmonDataList.Count - 1; li_ctr >= 0; li_ctr--)
            {
                if (false == SetResultList(_KanmonDataList[li_ctr]))
                {
                    // It not displayed remove from the table session
                    _KanmonDataList.RemoveAt(li_ctr);
                }
            }            

            // Grid rows are reused instead of rebuilt, so trailing rows are dropped first, leaving
            // row i free for entry i of the list.
            if (this._KanmonDataList.Count < KanmonResultDGV.Rows.Count)
            {
                for (int i = KanmonResultDGV.Rows.Count - 1; i >= this._KanmonDataList.Count; i--)
                {
                    // And removes excess lines because it is less than the number of display rows
                    KanmonResultDGV.Rows.RemoveAt(i);
                }
            }           

            int displayRow = 0;
            foreach (MN01903KanmonDataUnit unit in this._KanmonDataList)
            {
                List<object> cells = new List<object>();

                // Athlete ID
                cells.Add(unit.KYOGISYANO);

                // Bib number
                cells.Add(Utility.MakeString(new string[] { unit.NUMBER1, unit.NUMBER2.ToString() }, false));

                // Player Name
                cells.Add(Utility.MakeString(new string[] { unit.KYOGISYAKANA, unit.KYOGISYAMEI }, true));

                // Rank
                cells.Add((unit.OPENFLG == 1)
                    ? "OP"
                    : (unit.TUKAJYUNI == 0)
                    ? string.Empty
                    : unit.TUKAJYUNI.ToString());

                // GROSS
                cells.Add(RecordConverter.ConvertToString(SelectedRound.KIROKUKUBUN, 0, unit.TUKAKIROKU));

                // NET
                bool noSame = false;
                // decimal.MinValue marks "no net time", so the cell stays blank unless both the
                // previous and the current checkpoint times are non-zero.
                decimal netTime = decimal.MinValue;
                if (unit.PREKIROKU != 0 && unit.TUKAKIROKU != 0)
                {
                    // Net is this checkpoint's time minus the previous one, e.g. 3725.4 - 3601.0 =
                    // 124.4; a negative result means the times are out of order and is shown in
                    // red.
                    netTime = unit.TUKAKIROKU - unit.PREKIROKU;
                    if (netTime < 0)
                    {
                        noSame = true;
                    }
                }
                cells.Add(netTime != decimal.MinValue ? RecordConverter.ConvertToString(SelectedRound.KIROKUKUBUN, 0, netTime) : String.Empty);


                // Comment or attendance
                cells.Add(MakeDisplayComment(unit.SYUKKETU, unit.COMMENTRYAKU));

                // Remarks
                string strBikou = string.Empty;
                // Determine whether tie
                if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // Alphabetical absence
                    strBikou = "欠";
                }
                else if (unit.TUKAJYUNI != 0)
                {
                    // Tie If other than the zero
                    int iCount = 0;
                    // tie number check
                    for (int li_ctr = 0; li_ctr < this._KanmonDataList.Count; li_ctr++)
                    {
                        if (unit.TUKAJYUNI == this._KanmonDataList[li_ctr].TUKAJYUNI)
                        {
                            // The row itself is counted as well
                            iCount++;
                        }
                    }

                    // Each row matches its own rank, so a count above 1 means at least one other
                    // row shares this passing rank.
                    if (iCount > 1)
                    {
                        // Tie is equal to or greater than the two
                        strBikou = "同着";
                    }
                }

                cells.Add(strBikou);

                // Hidden data items
                cells.Add(unit.LANE);
                cells.Add(unit.SYOZOKUMEI);
                cells.Add(unit.SYOZOKUTIMEI);                

                if (displayRow < KanmonResultDGV.Rows.Count)
                {
                    // Update the existing row
                    KanmonResultDGV.Rows[displayRow].SetValues(cells.ToArray());
                }
                else
                {
                    // Add a new row
                    KanmonResultDGV.Rows.Add(cells.ToArray());

                    // MinimumHeight is set only on new rows; reused rows keep the height they were
                    // given when they were first added.
                    KanmonResultDGV.Rows[KanmonResultDGV.Rows.Count - 1].MinimumHeight = 41;
                }

                // The colour is reset on every pass because rows are reused, and a reused row
                // would otherwise keep the grey or red from an earlier athlete.
                KanmonResultDGV.Rows[displayRow].DefaultCellStyle.ForeColor = Color.Empty;
                KanmonResultDGV.Rows[displayRow].Cells[5].Style.ForeColor = Color.Empty;
                // Display net time red
                if (noSame)
                {
                    // Cell 5 is the NET cell, given the order in which the cells were added above.
                    KanmonResultDGV.Rows[displayRow].Cells[5].Style.ForeColor = Color.Red;
                }

                // Absent time (Please gray)
                if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    KanmonResultDGV.Rows[displayRow].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                }

                displayRow++;
            }

            KanmonResultDGV.AutoResizeRows();
        }

        #endregion
    }
}
