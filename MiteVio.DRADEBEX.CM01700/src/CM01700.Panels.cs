/*
 * Builds the list of competitors for the event shown on this detail screen and sets up the
 * screen's grouping panel, lane inputs and host function buttons from the current event record
 * m_Data. GetEntryKyogisyaList refills the shared m_List from one of three queries, chosen by
 * whether this is the block's last rearrangement, a mixed event or any other event. It then sets
 * rankings and sorts the list. GetAdvanceFixedKyogisyaList instead loads competitors whose groups
 * were already fixed from the previous round. SetPanel and SetPanelForCombine first switch
 * controls on, then switch them off event by event, and append (group number, event flag) pairs to
 * m_KumiKyogiFlgList. The remaining helpers map a 1-based group number to the grid, text box or
 * state label of the layout picked by the split radio buttons, and count same-affiliation pairs
 * within a group.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using System.Security.Cryptography;





namespace MiteVio.DRADEBEX.CM01700
{
    #region メインクラス

    /// <summary>
    /// 種目詳細画面
    /// </summary>
    public partial class CM01700 : System.Windows.Forms.UserControl, MiteVio.DRADEBEX.CoreGadgets.PageBuilder.IPage, IHostFunctionClient
    {

		#region 内部処理

		/// <summary>
        /// 競技者リストを取得する
        /// </summary>
        private void GetEntryKyogisyaList()
        {
            // The last-rearrangement branch ends with its own return, so the mixed and non-mixed
            // branches below never run after it. Competitors come from SEL0339 with KYOGISYAFLG 0,
            // which means individual athletes only, and each one is checked against every event in
            // m_Konseikyogilist.
            if (m_IsLastKonsei)
            {
                //ブロックの最終の組替えの場合は、持ち替え設定画面で追加された競技者も取得する
                m_List.Clear();
                SQL_SEL0339Parameters _Param_SQL_SEL0339 = new SQL_SEL0339Parameters();
                _Param_SQL_SEL0339.TAIKAINO = m_TaikaiNo;
                _Param_SQL_SEL0339.KYOGINO = m_Data.KYOGINO;
                _Param_SQL_SEL0339.KYOGISYAFLG = 0;

                SQL_SEL0339 _Data_SQL_SEL0339 = ProgramOrganization.ExecuteSQL_SEL0339(_Param_SQL_SEL0339);

                //欠場種目はない
                foreach (SQL_SEL0339Unit _unit in _Data_SQL_SEL0339)
                {
                    // blnKekka is set if any SEL1209 row for this competitor in any listed event
                    // has SYUKKETU other than 1, and that competitor is then skipped. For example,
                    // rows with SYUKKETU 1 and 2 exclude the competitor. A competitor with no rows
                    // at all keeps false and is added.
                    bool blnKekka = false;
                    foreach(SQL_SEL1202Unit OneSyumoku in m_Konseikyogilist)
                    {
                        // One SEL1209 query runs for each competitor in each event, so 30
                        // competitors and 4 events make 120 queries.
                        SQL_SEL1209Parameters _Param_SQL_SEL1209 = new SQL_SEL1209Parameters();
                        _Param_SQL_SEL1209.TAIKAINO = m_TaikaiNo;
                        _Param_SQL_SEL1209.KYOGINO = m_Data.KYOGINO;
                        _Param_SQL_SEL1209.SUBNO = OneSyumoku.SYUMOKUNO;
                        _Param_SQL_SEL1209.KYOGISYANO = _unit.KYOGISYANO;

                        SQL_SEL1209 _Data_SQL_SEL1209 = MixedTotal.ExecuteSQL_SEL1209(_Param_SQL_SEL1209);

                        foreach(SQL_SEL1209Unit _Unit_SQL_SEL1209 in _Data_SQL_SEL1209)
                        {
                            if(_Unit_SQL_SEL1209.SYUKKETU != 1)
                            {
                                blnKekka = true;
                            }
                        }
                    }

                    if(blnKekka == false)
                    {
                        m_List.Add(new CM01700DataUnit(_unit));
                    }
                }

                // Rankings are set before sorting, the same order used in the other two branches.
                SetRankingForFirstRound(m_Data.SYUMOKUKUBUN);
                m_List.Sort(CompareKirokuAsc2);
                return;
            }

            // The mixed code is read from the map on each call and compared with the main event
            // kind to choose between the two remaining queries.
            int _mixedcode = AthleticEventMap.GetValue("Mixed").Code;

            if (_mixedcode != m_Data.SYUMOKUKUBUN)
            {
                //混合競技以外
                m_List.Clear();

                SQL_SEL0301Parameters _Param_SQL_SEL0301 = new SQL_SEL0301Parameters();
                _Param_SQL_SEL0301.TAIKAINO = m_TaikaiNo;
                _Param_SQL_SEL0301.KYOGINO = m_Data.KYOGINO;

                // Relay and long relay events load teams (KYOGISYAFLG 1); every other non-mixed
                // event loads athletes (0).
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    _Param_SQL_SEL0301.KYOGISYAFLG = 1;//チーム
                }
                else
                {
                    _Param_SQL_SEL0301.KYOGISYAFLG = 0;//選手
                }

                SQL_SEL0301 _Data_SQL_SEL0301 = ProgramOrganization.ExecuteSQL_SEL0301(_Param_SQL_SEL0301);

                foreach (SQL_SEL0301Unit _unit in _Data_SQL_SEL0301)
                {
                    m_List.Add(new CM01700DataUnit(_unit));
                }

                SetRankingForFirstRound(m_Data.SYUMOKUKUBUN);
                m_List.Sort(CompareKirokuAsc2);
            }
            else
            {
                //混合競技の場合
                {
                    m_List.Clear();

                    // Mixed events query by division SUBNO as well. They use the mixed breakdown
                    // ranking instead of the first-round ranking before the same sort.
                    SQL_SELb804Parameters _Param_SQL_SELb804 = new SQL_SELb804Parameters();
                    _Param_SQL_SELb804.TAIKAINO = m_TaikaiNo;
                    _Param_SQL_SELb804.KYOGINO = m_Data.KYOGINO;//種目コード
                    _Param_SQL_SELb804.SUBNO = m_Data.SUBNO;//部門番号

                    SQL_SELb804 _Data_SQL_SELb804 = ProgramOrganization.ExecuteSQL_SELb804(_Param_SQL_SELb804);

                    foreach (SQL_SELb804Unit _unit in _Data_SQL_SELb804)
                    {
                        m_List.Add(new CM01700DataUnit(_unit));
                    }

                    SetRankingForMixedUchiwakeKiroku();
                    m_List.Sort(CompareKirokuAsc2);
                }
            }
        }

        /// <summary>
        /// (内部処理)組決定済競技者リストを取得する
        /// </summary>
        private void GetAdvanceFixedKyogisyaList()
        {
            // The list is loaded for the previous round PREROUNDNO and is neither ranked nor
            // sorted, so it keeps the order SEL0319 returns.
            m_List.Clear();
            SQL_SEL0319Parameters _Param_SQL_SEL0319 = new SQL_SEL0319Parameters();
            _Param_SQL_SEL0319.TAIKAINO = m_TaikaiNo;
            _Param_SQL_SEL0319.KYOGINO = m_Data.KYOGINO;
            _Param_SQL_SEL0319.SUBNO = m_Data.SUBNO;
            _Param_SQL_SEL0319.ROUNDNO_PRE = m_Data.PREROUNDNO;

            SQL_SEL0319 _Data_SQL_SEL0319 = ProgramOrganization.ExecuteSQL_SEL0319(_Param_SQL_SEL0319);

            foreach (SQL_SEL0319Unit _unit in _Data_SQL_SEL0319)
            {
                m_List.Add(new CM01700DataUnit(_unit));
            }
        }

        /// <summary>
        /// 画面より組を取得する
        /// </summary>
        private void SetPanel()
        {
            // Every control is enabled first, so the checks further down only ever disable them.
            // The result lock at the end therefore overrides every earlier enable.
            panelLane.Enabled = true;
            panelKumiwake.Enabled = true;
			buttonManual.Enabled = true;
            buttonAddSpaceLane.Enabled = true;
            buttonAddKyogisya.Enabled = true;
            buttonDeleteKyogisya.Enabled = true;
            inputGroupComboBox.Enabled = true;

            // For mixed events the sub-event kind is used, so the lane pattern check looks at the
            // actual discipline.
            int _shumokukubun = GetShumokuKB();
            

            //2024予選レーン情報対応
            if (CommonFunctions.IsTrackSeedLane2024(_shumokukubun))//2024高校対応単独種目5レーン 2024/03/05
            {
                // This index is set before the lane check below, which resets it to 0 when the
                // event has no lanes.
                inputGroupComboBox.SelectedIndex = 3;
            }
            else
            {
                inputGroupComboBox.SelectedIndex = 2;
            }
            inputSyozokuBunsan.Checked = false;
            inputSyozokutiBunsan.Checked = false;
            //組全削除ボタンを活性化
            hostFunctions["ALLDELETE"].Enabled = true;
			//自動配置ボタンを活性化
            HostFunctions["PLUS"].Enabled = true;
            // The passing-record label applies when either the main or the sub kind is field. The
            // value is filled only when the main kind is field and TUKAKIROKU is above 0;
            // otherwise "－" stays.
            cmbKumiwakeHoushiki.SelectedIndex = 0;
            viewTyakuTukaStr.Text = "着取＋α：";
            viewTyakudoriPlus.Text = "－";
            if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN)
                || CommonFunctions.IsField(m_Data.SUBSYUMOKUKUBUN))
            {
                viewTyakuTukaStr.Text = "通過記録：";

                if(CommonFunctions.IsField(m_Data.SYUMOKUKUBUN))
                {
                    if (m_Data.TUKAKIROKU > 0)
                    {
                        viewTyakudoriPlus.Text = RecordConverter.ConvertToString(m_Data.KIROKUKUBUN, 0, m_Data.TUKAKIROKU);
                    }
                }
            }
            else if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
            {
                // Either value above 0 is enough, so TYAKUDORI 3 and PLUS 2 show "3+2", and
                // TYAKUDORI 0 and PLUS 2 show "0+2".
                if (m_Data.TYAKUDORI > 0 || m_Data.PLUS > 0)
                {
                    viewTyakudoriPlus.Text = m_Data.TYAKUDORI.ToString() + "+" + m_Data.PLUS.ToString();
                }
            }

            viewKumisu.Text = "－";
            if (m_Data.KUMISU > 0)
            {
                viewKumisu.Text = m_Data.KUMISU.ToString();
            }
			
            // Without lanes the lane panel is disabled and the method combo is rebuilt. The
            // non-relay, non-road list has seven items and selects index 5; the relay/road list
            // has three and selects index 1. Both pick CS_COMBOBOX_ITEM_KIROKUKAI_A.
            if (!IsLaneAri())
            {
                panelLane.Enabled = false;
                inputGroupComboBox.SelectedIndex = 0;
                cmbKumiwakeHoushiki.Items.Clear();
                if (IsRelayRoadrace() == false)
                {
                    cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_A);
                    cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_B);
                    cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_C);
                    cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_D);
                    cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_E);
                    cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_A);
                    cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_B);
                    cmbKumiwakeHoushiki.SelectedIndex = 5;
                }
                else
                {
                    cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_C);
                    cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_A);
                    cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_B);
                    cmbKumiwakeHoushiki.SelectedIndex = 1;

                }

				
				
                // The lane inputs are cleared and the stored values zeroed so that no earlier lane
                // range carries over.
                inputLaneNum.Text = String.Empty;
                inputStartLane.Text = String.Empty;
                m_InputStartLane = 0;
                m_InputLaneNum = 0;
            }
            else
            {
                //タイム決勝情報の取得
                SQL_SEL0320Parameters _Param_SQL_SEL0320 = new SQL_SEL0320Parameters();
                _Param_SQL_SEL0320.TAIKAINO = m_TaikaiNo;
                _Param_SQL_SEL0320.KYOGINO = m_Data.KYOGINO;
                _Param_SQL_SEL0320.SUBNO = m_Data.SUBNO;//1部でとれるともう
                _Param_SQL_SEL0320.ROUNDNO = m_Data.ROUNDNO;//0ラウンド

                SQL_SEL0320 _Data_SQL_SEL0320 = ProgramOrganization.ExecuteSQL_SEL0320(_Param_SQL_SEL0320);

                // Only the first SEL0320 row is used. A start lane of 0 or int.MinValue falls back
                // to m_Start, and a lane count of 0 or int.MinValue falls back to m_LaneNum.
                if (_Data_SQL_SEL0320.Items.Length > 0)
                {
                    inputStartLane.Text = (_Data_SQL_SEL0320.Items[0].KAISILANE == int.MinValue || _Data_SQL_SEL0320.Items[0].KAISILANE == 0) ? m_Start.ToString() : _Data_SQL_SEL0320.Items[0].KAISILANE.ToString();
                    // The second box holds the last lane number, not the count: a start of 2 and a
                    // count of 8 give 2 + 8 − 1 = 9.
                    inputLaneNum.Text = (_Data_SQL_SEL0320.Items[0].LANESUU == int.MinValue || _Data_SQL_SEL0320.Items[0].LANESUU == 0) ? m_LaneNum.ToString() : (_Data_SQL_SEL0320.Items[0].LANESUU + _Data_SQL_SEL0320.Items[0].KAISILANE - 1).ToString();
                    // The stored values are read back from the controls' Value after the text is
                    // set, so they match what the boxes parsed.
                    m_InputStartLane = inputStartLane.Value;
                    m_InputLaneNum = inputLaneNum.Value;
                }
                else
                {
                    // With no row, the screen defaults m_Start and m_LaneNum are shown and stored.
                    inputStartLane.Text = m_Start.ToString() ;
                    inputLaneNum.Text = m_LaneNum.ToString();
                    m_InputStartLane = inputStartLane.Value;
                    m_InputLaneNum = inputLaneNum.Value;
                }
            }
     
            
            
            // Automatic placement is disabled for road events, mixed events and first rounds
            // (PREROUNDNO ≤ 0); each check can only turn it off.
            if (CommonFunctions.IsRoad(m_Data.SYUMOKUKUBUN))
            {
                //自動設定ボタンを非活性化
                hostFunctions["PLUS"].Enabled = false;
            }

            //混合は、自動で組みたくても組めないので自動は禁止
            if (AthleticEventMap.GetValue("Mixed").Code == m_Data.SYUMOKUKUBUN)
            {
                hostFunctions["PLUS"].Enabled = false;
            }

            // CSV input and output stay enabled only in a first round of a non-road event; every
            // later round disables them.
            if (m_Data.PREROUNDNO <= 0)
            {
                //自動設定ボタンを非活性化
                hostFunctions["PLUS"].Enabled = false;
                //ロードレースの場合はCSV入出力を非活性にする
                if (CommonFunctions.IsRoad(m_Data.SYUMOKUKUBUN))
                {
                    hostFunctions["CSVOUT"].Enabled = false;
                    hostFunctions["CSVIN"].Enabled = false;
                }
                else
                {
                    hostFunctions["CSVOUT"].Enabled = true;
                    hostFunctions["CSVIN"].Enabled = true;
                }
            }
            else
            {
                //CSV出入力ボタンを非活性化
                hostFunctions["CSVOUT"].Enabled = false;
                hostFunctions["CSVIN"].Enabled = false;
            }
            buttonAddKyogisya.Text = "競技者呼出";
            buttonDeleteKyogisya.Text = "競技者削除";
            // Column 3 of every group grid is first reset to the competitor-name header, then
            // replaced with the team-name header for relays, so switching events does not leave
            // the wrong header.
            for (int idx = 0; idx < m_DataGridViewList.Count; ++idx)
            {
                m_DataGridViewList[idx].Columns[3].HeaderText = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
            }
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                buttonAddKyogisya.Text = "チーム呼出";
                buttonDeleteKyogisya.Text = "チーム取消";
                for (int idx = 0; idx < m_DataGridViewList.Count; ++idx)
                {
                    m_DataGridViewList[idx].Columns[3].HeaderText = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI;
                }

            }


            //競技者情報の取得
            SQL_SEL030fParameters _param = new SQL_SEL030fParameters();
            // Per-group state is read for this round. Each row's (KUMINO, KYOGIFLG) pair is
            // appended to m_KumiKyogiFlgList.
            _param.TAIKAINO = m_TaikaiNo;
            _param.KYOGINO = m_Data.KYOGINO;//種目コード
            _param.SUBNO = m_Data.SUBNO;//部門番号
            _param.ROUNDNO = m_Data.ROUNDNO;//ラウンド番号

            SQL_SEL030f _kyogisya = ProgramOrganization.ExecuteSQL_SEL030f(_param);
            foreach (SQL_SEL030fUnit _unit in _kyogisya)
            {
                m_KumiKyogiFlgList.Add(new int[] { _unit.KUMINO, _unit.KYOGIFLG });

                //競技フラグが未完了以外で、組結果がある場合は組合せ操作は行えない。
                if (_unit.KYOGIFLG != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code && IsResultAri(_unit.KUMINO))
                {
                    panelKumiwake.Enabled = false;
                    hostFunctions["ALLDELETE"].Enabled = false;
                    hostFunctions["PLUS"].Enabled = false;
                    hostFunctions["CSVOUT"].Enabled = false;
                    hostFunctions["CSVIN"].Enabled = false;
                }
            }
        }
		
		/// <summary>
        /// 連合処理の画面表示処理
        /// </summary>
        private void SetPanelForCombine()
        {
            // Combined grouping starts with adding, deleting, new, edit and add-group disabled,
            // and with all-delete and automatic placement off. Manual and blank-lane buttons stay
            // usable.
            panelLane.Enabled = true;
            panelKumiwake.Enabled = true;
            buttonManual.Enabled = true;
            buttonAddKyogisya.Enabled = false;
            buttonDeleteKyogisya.Enabled = false;
            btnKyougisha_Shinki.Enabled = false;
            btnKyougisha_Shuusei.Enabled = false;
            btnAddKumi.Enabled = false;
            buttonAddSpaceLane.Enabled = true;
            inputGroupComboBox.Enabled = true;
            inputGroupComboBox.SelectedIndex = 0;
            inputSyozokuBunsan.Checked = false;
            inputSyozokutiBunsan.Checked = false;
            //組全削除ボタンを非活性化
            hostFunctions["ALLDELETE"].Enabled = false;
            //自動配置ボタンを非活性化
            HostFunctions["PLUS"].Enabled = false;
            // Unlike SetPanel, the seven-item list is always built and index 1
            // (CS_COMBOBOX_ITEM_KYOUGIKAI_B) is selected whether or not the event has lanes.
            cmbKumiwakeHoushiki.Items.Clear();
            cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_A);
            cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_B);
            cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_C);
            cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_D);
            cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_E);
            cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_A);
            cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_B);
            cmbKumiwakeHoushiki.SelectedIndex = 1;
            viewTyakuTukaStr.Text = "着取＋α：";
            viewTyakudoriPlus.Text = "－";
            // Same passing-record or places-plus display rules as in SetPanel.
            if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN)
                || CommonFunctions.IsField(m_Data.SUBSYUMOKUKUBUN))
            {
                viewTyakuTukaStr.Text = "通過記録：";

                if(CommonFunctions.IsField(m_Data.SYUMOKUKUBUN))
                {
                    if (m_Data.TUKAKIROKU > 0)
                    {
                        viewTyakudoriPlus.Text = RecordConverter.ConvertToString(m_Data.KIROKUKUBUN, 0, m_Data.TUKAKIROKU);
                    }
                }
            }
            else if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
            {
                if (m_Data.TYAKUDORI > 0 || m_Data.PLUS > 0)
                {
                    viewTyakudoriPlus.Text = m_Data.TYAKUDORI.ToString() + "+" + m_Data.PLUS.ToString();
                }
            }

            viewKumisu.Text = "－";
            if (m_Data.KUMISU > 0)
            {
                viewKumisu.Text = m_Data.KUMISU.ToString();
            }

            // Here a lane-less event only clears the lane inputs; panelLane stays enabled and the
            // group combo stays at index 0.
            if (!IsLaneAri())
            {
                inputLaneNum.Text = String.Empty;
                inputStartLane.Text = String.Empty;
                m_InputStartLane = 0;
                m_InputLaneNum = 0;
            }
            else
            {
                //タイム決勝情報の取得
                SQL_SEL0320Parameters _Param_SQL_SEL0320 = new SQL_SEL0320Parameters();
                _Param_SQL_SEL0320.TAIKAINO = m_TaikaiNo;
                _Param_SQL_SEL0320.KYOGINO = m_Data.KYOGINO;
                _Param_SQL_SEL0320.SUBNO = m_Data.SUBNO;//1部でとれるともう
                _Param_SQL_SEL0320.ROUNDNO = m_Data.ROUNDNO;//0ラウンド

                SQL_SEL0320 _Data_SQL_SEL0320 = ProgramOrganization.ExecuteSQL_SEL0320(_Param_SQL_SEL0320);

                if (_Data_SQL_SEL0320.Items.Length > 0)
                {
                    inputStartLane.Text = (_Data_SQL_SEL0320.Items[0].KAISILANE == int.MinValue || _Data_SQL_SEL0320.Items[0].KAISILANE == 0) ? m_Start.ToString() : _Data_SQL_SEL0320.Items[0].KAISILANE.ToString();
                    // Same last-lane formula as SetPanel: start 3 with a count of 6 shows 8.
                    inputLaneNum.Text = (_Data_SQL_SEL0320.Items[0].LANESUU == int.MinValue || _Data_SQL_SEL0320.Items[0].LANESUU == 0) ? m_LaneNum.ToString() : (_Data_SQL_SEL0320.Items[0].LANESUU + _Data_SQL_SEL0320.Items[0].KAISILANE - 1).ToString();
                    m_InputStartLane = inputStartLane.Value;
                    m_InputLaneNum = inputLaneNum.Value;
                }
                else
                {
                    inputStartLane.Text = m_Start.ToString();
                    inputLaneNum.Text = m_LaneNum.ToString();
                    m_InputStartLane = inputStartLane.Value;
                    m_InputLaneNum = inputLaneNum.Value;
                }
            }
            buttonAddKyogisya.Text = "競技者呼出";
            buttonDeleteKyogisya.Text = "競技者削除";
            for (int idx = 0; idx < m_DataGridViewList.Count; ++idx)
            {
                m_DataGridViewList[idx].Columns[3].HeaderText = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
            }
            // Relay and long relay events get team wording on the buttons and grid headers, as in
            // SetPanel.
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                buttonAddKyogisya.Text = "チーム呼出";
                buttonDeleteKyogisya.Text = "チーム取消";
                for (int idx = 0; idx < m_DataGridViewList.Count; ++idx)
                {
                    m_DataGridViewList[idx].Columns[3].HeaderText = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI;
                }
            }

            //競技者情報の取得
            SQL_SEL030fParameters _param = new SQL_SEL030fParameters();
            _param.TAIKAINO = m_TaikaiNo;
            _param.KYOGINO = m_Data.KYOGINO;//種目コード
            _param.SUBNO = m_Data.SUBNO;//部門番号
            _param.ROUNDNO = m_Data.ROUNDNO;//ラウンド番号

            // Pairs are recorded as in SetPanel, but no result check runs here and the CSV buttons
            // are left as they were.
            SQL_SEL030f _kyogisya = ProgramOrganization.ExecuteSQL_SEL030f(_param);
            foreach (SQL_SEL030fUnit _unit in _kyogisya)
            {
                m_KumiKyogiFlgList.Add(new int[] { _unit.KUMINO, _unit.KYOGIFLG});

            }
        }

        /// <summary>
        /// 科目区分を取得する
        /// </summary>
        /// <returns></returns>
        private int GetShumokuKB()
        {
            // Mixed events report their sub-event kind, and every other event its own kind.
            int ret = m_Data.SYUMOKUKUBUN;
            if (CommonFunctions.IsMixed(ret))
            {
                ret = m_Data.SUBSYUMOKUKUBUN;
            }
            return ret;
        }

        /// <summary>
        /// 組取得処理(漢字)
        /// </summary>
        /// <returns></returns>
        private DataGridView GetKumiToGrid(int i)
        {
            // i is 1-based and valid only up to the split of the checked layout (1, 2 or 4). Any
            // other i, or no checked radio, returns null, so callers must handle null.
            if (radio1Men.Checked)
            {
                if (i == 1) return dataGridView1_1;
            }
            if (radio2Men.Checked)
            {
                if (i == 1) return dataGridView2_1;
                if (i == 2) return dataGridView2_2;
            }
            if (radio4Men.Checked)
            {
                if (i == 1) return dataGridView4_1;
                if (i == 2) return dataGridView4_2;
                if (i == 3) return dataGridView4_3;
                if (i == 4) return dataGridView4_4;
            }
            return null;
        }

        /// <summary>
        /// 組取得処理(漢字)
        /// </summary>
        /// <returns></returns>
        private TextBox GetKumiText(int i)
        {
            // Same group-number mapping as GetKumiToGrid, but for the group text boxes.
            if (radio1Men.Checked)
            {
                if (i == 1) return textBox1_1;
            }
            if (radio2Men.Checked)
            {
                if (i == 1) return textBox2_1;
                if (i == 2) return textBox2_2;
            }
            if (radio4Men.Checked)
            {
                if (i == 1) return textBox4_1;
                if (i == 2) return textBox4_2;
                if (i == 3) return textBox4_3;
                if (i == 4) return textBox4_4;
            }
            return null;
        }

        /// <summary>
        /// 組取得処理(漢字)
        /// </summary>
        /// <returns></returns>
        private Label GetKumiStateLabel(int i)
        {
            // Same group-number mapping again, returning each group's state label.
            if (radio1Men.Checked)
            {
                if (i == 1) return view1_1State;
            }
            if (radio2Men.Checked)
            {
                if (i == 1) return view2_1State;
                if (i == 2) return view2_2State;
            }
            if (radio4Men.Checked)
            {
                if (i == 1) return view4_1State;
                if (i == 2) return view4_2State;
                if (i == 3) return view4_3State;
                if (i == 4) return view4_4State;
            }
            return null;
        }

        /// <summary>
        /// 分割数が1の場合には1,分割数が2の場合には2,分割数が4の場合には4
        /// を返す
        /// </summary>
        /// <returns></returns>
        private int GetSplit()
        {
            // The 1, 2 and 4 returned here are the same ranges the three lookups above accept.
            if (radio1Men.Checked)
            {
                return 1;
            }
            if (radio2Men.Checked)
            {
                return 2;
            }
            if (radio4Men.Checked)
            {
                return 4;
            }
            //いずれも選ばれていない場合には0を返す
            return 0;
        }

        #region 同一所属チェック用

        /// <summary>
        /// 現在の画面から同所属の重複した数を取得する。
        /// </summary>
        /// <returns>int</returns>
        private int GetSameSyozokuCount()
        {
            // Every ordered pair (i, j) with equal SYOZOKUNO and KUMI is counted, so each
            // unordered pair is counted twice. Members with the same affiliation in different
            // groups are not counted.
            int DoubleCount = 0;
            for (int i = 0; i < m_List.Count; i++)
            {
                for (int j = 0; j < m_List.Count; j++)
                {
                    if (i != j
                        && m_List[i].SYOZOKUNO == m_List[j].SYOZOKUNO
                        && m_List[i].KUMI == m_List[j].KUMI)
                    {
                        DoubleCount++;
                    }
                }
            }

            // Halving gives the number of pairs, not extra members: three from one affiliation in
            // one group give 6 ordered pairs and return 3.
            return DoubleCount / 2;//重複分をカウントしているので、ダブルカウント

        }



        #endregion

		#endregion
		
	}

    #endregion
}
