/*
 * Drives the field-event results page for jumps whose PageName reads "高さの跳躍", hosted as an IPage
 * with function-key buttons. The constructor seeds the view-mode combo, registers host functions
 * and reads comment and Excel settings, and OnHostFunctionCalled routes each button id to its
 * handler. OnPageChanged does the real setup on Opened: it stores m_Data, m_List and m_Taikaino,
 * marks the heat as held by this host, loads record and comment data, fills the grid and opens
 * devices. On Closing it releases the heat, closes devices, clears that state and unhooks
 * handlers. OnClickDetermine and OnClickDiscussion both rely on the state set on Opened.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
namespace MiteVio.DRADEBEX.CM03000
{
	public partial class CM03000 : UserControl, IPage, IHostFunctionClient 
    {
        #region フィールド
        RekidaiChecker m_rckRekidaiCheckerObj = new RekidaiChecker();
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        private string m_strShumokuMaster_Bikou = string.Empty;
        private string m_strShumokuMaster_Bikou_Kagenchi = string.Empty;
        private string m_strShumokuMaster_Bikou_Sankaten = string.Empty;
        /// <summary>
        /// Server and port for the socket device; the port stays -1 until something assigns it.
        /// </summary>
        private string m_FDenkoSockServer = string.Empty;
        private int m_FDenkoSockPort = -1;
        /// <summary>
        /// The READINI handler sets this back to true after it reopens and rechecks the devices.
        /// </summary>
        private bool m_deviceFDenko = true;




        private bool m_AutoTurnFlg = true;


        /// <summary>合体競技内訳情報</summary>
        private Hashtable m_htbGattaiUchiwakeInf = new Hashtable();
        /// <summary>YCビジョン用競技者情報</summary>
        private List<YC_KyogisyaInfo> m_YC_KyogisyaInfoList = new List<YC_KyogisyaInfo>();
        /// <summary>リードタイム測定用競技者情報</summary>
        private List<P_KyogisyaInfo> m_P_KyogisyaInfoList = new List<P_KyogisyaInfo>();
        #endregion

        public CM03000()
        {
            InitializeComponent();

            // Both plain items carry Value 0. OnClickDetermine rejects confirmation only when the
            // selected item's Value is above 0, so neither of these blocks it.
            ComboxItem item = new ComboxItem("通常", 0, 0, 0, false);
            ComboxItem item2 = new ComboxItem("順位決定戦", 0, 0, 0, true);
            comboBoxViewMode.Items.Add(item);
            comboBoxViewMode.Items.Add(item2);
            comboBoxViewMode.SelectedIndex = 0;

            // The delete-record menu item is hidden unless the maintenance-system flag is set.
            smiDeleteKiroku.Visible = false;
            if (m_blnIsMaintenance_System)
            {
                smiDeleteKiroku.Visible = true;
            }

            // RELOAD is not registered here, although the dispatcher handles it. It is added only
            // when a combined event is opened.
            HostFunctions.Register(new PageHostFunction[] {new PageHostFunction("DETERMINE", "確定", true), 
                                                           new PageHostFunction("DISCUSSION", "審議", true),
                                                           new PageHostFunction("READINI", "INI読込", true, FunctionIconAlignment.Right),
                                                           new PageHostFunction("OUTCSV", "CSV出力", true, FunctionIconAlignment.Right),
                                                           new PageHostFunction("INCSV", "CSV入力", true, FunctionIconAlignment.Right),
                                                           new PageHostFunction("PRINT", "EXCEL印刷", true, FunctionIconAlignment.Right),
                                                           new PageHostFunction("EXCEL", "EXCEL起動", true, FunctionIconAlignment.Right)
                                                           });
            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

            // m_CommentStr2, from the "Field" section, is checked against the comment master when
            // the page opens.
            m_CommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
            m_CommentStr2 = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
            m_CommentStr3 = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value;
            m_CommentStr4 = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value;

            // With Excel present the print templates and settings are loaded. Without it, the
            // EXCEL and PRINT buttons are disabled.
            if (PrimaryGears.MSExcelExists)
            {
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            else
            {
                hostFunctions["EXCEL"].Enabled = false;
                hostFunctions["PRINT"].Enabled = false;
            }

            // PbSb is used only when the section and the key both exist and the value converts to
            // 1. A non-numeric value makes Convert.ToInt32 throw from the constructor.
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb")
                && PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb")
                && Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
            {
                m_blnIsUsePBSB = true;
            }
        }

        #region SharedMember
        public string PageId
		{
			get { return "CM03000"; }
		}

		public string PageName
		{
			get { return "高さの跳躍"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        /// <summary>
        /// Checks ids in order and returns on the first match. An id with no branch, such as one of
        /// the registered ids with no branch below, does nothing.
        /// </summary>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
		{
			if (e.CalledFunction.Id.Equals("DETERMINE"))
			{
				OnClickDetermine();
				return;
			}
			if (e.CalledFunction.Id.Equals("DISCUSSION"))
			{
				OnClickDiscussion();
				return;
			}
			if (e.CalledFunction.Id.Equals("RELOAD"))
			{
				Activate();
                return;
			}
            if (e.CalledFunction.Id.Equals("OUTCSV"))
            {
                OnClickButtonOutputCSV();
                return;
            }
            if (e.CalledFunction.Id.Equals("INCSV"))
            {
                OnClickButtonInputCSV();
                return;
            }
            if (e.CalledFunction.Id.Equals("EXCEL"))
            {
                OnClickButtonExcel();
                return;
            }
            if (e.CalledFunction.Id.Equals("PRINT"))
            {
                OnClickButtonPrint();
                return;
            }
                // Reload runs before ReadDevice so the devices reopen with the freshly read
                // settings. Both the device connection and nms803 are closed first.
                if (e.CalledFunction.Id.Equals("READINI"))
                {
                    PrimaryGears.MissionSettings.Reload();
                    CloseDevice();
                    if (nms803 != null) nms803.CLOSE();
                    ReadDevice();
                    CheckDevice();
                    m_deviceFDenko = true;
                }


        }

        public void OnPageChanged(PageChangedEventArgs e)
		{
			try {
                // Once an Opened event stores a relative page id, events for other ids are
                // ignored. Closing clears the id, so the next Opened is accepted.
                if (!string.IsNullOrEmpty(m_relativePageId) && e.RelativePageId.Equals(m_relativePageId) == false)
                {
                    return;
                }
                if (e.OccurredEvent == PageHostEvent.Opened)
                {
                    m_relativePageId = e.RelativePageId;

                    Competition competitionInfo = CompetitionBundler.Current;
                    // An invalid competition leaves the page before m_Data is set. A later Closing
                    // then returns at the m_Data null check.
                    if (competitionInfo.IsValid == false)
                    {
                        CommonMessage.ShowMessageImproperTaikaiData();
                        PrimaryGears.BackToPrevious();
                        return;
                    }
                    m_Taikaino = competitionInfo.Number;

                    // 前画面から結果クラスのインスタンスを取得する
                    m_Data = e.SharedData.Volatilly["DATA"] as MN00900AndSomeData;
                    m_List = new List<CM03000DataUnit>();

				    //合体競技かどうか
				    m_blnIsGattaiKyougi = IsGattaiKyougi();

				    //機能ボタン(F1,F2mF3)の装飾
                    HostFunctions.UnregisterAll();


				    //表示状態
                    comboBoxViewMode.Items.Clear();
				    if (m_blnIsGattaiKyougi)
				    {
					    SetComboBoxItemsForGattaiKyougi();

                        HostFunctions.Register(new PageHostFunction[] {new PageHostFunction("DETERMINE", "確定", true), 
																	   new PageHostFunction("DISCUSSION", "審議", true),
                                                                       new PageHostFunction("READINI", "INI読込", true, FunctionIconAlignment.Right),

                                                                       new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.Right),
                                                                       new PageHostFunction("OUTCSV", "CSV出力", true, FunctionIconAlignment.Right),
                                                                       new PageHostFunction("INCSV", "CSV入力", true, FunctionIconAlignment.Right),
                                                                       new PageHostFunction("PRINT", "EXCEL印刷", true, FunctionIconAlignment.Right),
                                                                       new PageHostFunction("EXCEL", "EXCEL起動", true, FunctionIconAlignment.Right)
                                                                       });
				    }
				    else
				    {
					    ComboxItem item = new ComboxItem("通常", 0, 0, 0, false);
					    ComboxItem item2 = new ComboxItem("順位決定戦", 0, 0, 0, true);

					    comboBoxViewMode.Items.Add(item);
					    comboBoxViewMode.Items.Add(item2);

                        HostFunctions.Register(new PageHostFunction[] {new PageHostFunction("DETERMINE", "確定", true), 
																	   new PageHostFunction("DISCUSSION", "審議", true),
                                                                       new PageHostFunction("READINI", "INI読込", true, FunctionIconAlignment.Right),

                                                                       new PageHostFunction("OUTCSV", "CSV出力", true, FunctionIconAlignment.Right),
                                                                       new PageHostFunction("INCSV", "CSV入力", true, FunctionIconAlignment.Right),
                                                                       new PageHostFunction("PRINT", "EXCEL印刷", true, FunctionIconAlignment.Right),
                                                                       new PageHostFunction("EXCEL", "EXCEL起動", true, FunctionIconAlignment.Right)
                                                                       });
				    }
                    HostFunctions.Rebuild();

                    using ( TransactionHelper.Scope )
                    {
                        // Marks the heat as held by this host with KINOUFLG 2. Closing writes
                        // KINOUFLG 0 with an empty host to release it.
                        ResultRegistration.ExecuteSQL_UPD062d(new SQL_UPD062dParameters()
                        {
                            TAIKAINO = m_Taikaino,
                            KYOGINO = m_Data.KYOGINO,
                            SUBNO = m_Data.SUBNO,
                            ROUNDNO = m_Data.ROUNDNO,
                            KUMINO = m_Data.KUMINO,
                            HOST = PrimaryGears.HostName,
                            KINOUFLG = 2,
                        });
                        DataAccessClient.Commit();
                    }

				    // With GATTAIFLG 2, SEL0641 lists the constituent events and SEL0607 is run
				    // for each one, filling m_RekidaiListEx. Otherwise only m_RekidaiList is
				    // filled, for this event alone.
				    if (m_Data.GATTAIFLG == 2)
				    {
					    m_RekidaiListEx = new List<RekidaiKirokuData>();
					    SQL_SEL0641Parameters SQLParam01 = new SQL_SEL0641Parameters();
					    SQLParam01.TAIKAINO = m_Taikaino;
					    SQLParam01.GATTAINO = m_Data.KYOGINO;
					    SQL_SEL0641  DataSel01 = ResultRegistration.ExecuteSQL_SEL0641(SQLParam01);
					    foreach (SQL_SEL0641Unit R in DataSel01)
					    {
						    SQL_SEL0607Parameters SQLParam02 = new SQL_SEL0607Parameters();
						    SQLParam02.TAIKAINO = m_Taikaino;
						    SQLParam02.KYOGINO = R.KYOGINO;
						    SQLParam02.SABUNO = R.SUBNO;
						    SQL_SEL0607  DataSel02 = ResultRegistration.ExecuteSQL_SEL0607(SQLParam02);
						    List<CM02600DataUnit> _CM02600DataList = new List<CM02600DataUnit>();
						    foreach (SQL_SEL0607Unit Unit in DataSel02)
						    {
							    _CM02600DataList.Add(new CM02600DataUnit(Unit));
						    }

						    RekidaiKirokuData _RekidaiKirokuData = new RekidaiKirokuData(R.KYOGINO,R.KYOGIMEI,_CM02600DataList);
						    m_RekidaiListEx.Add(_RekidaiKirokuData);
					    }
				    }
				    else
				    {
					    SQL_SEL0607Parameters SQLParam = new SQL_SEL0607Parameters();
					    SQLParam.TAIKAINO = m_Taikaino;
					    SQLParam.KYOGINO = m_Data.KYOGINO;
					    SQLParam.SABUNO = m_Data.SUBNO;
					    SQL_SEL0607 DataSel = ResultRegistration.ExecuteSQL_SEL0607(SQLParam);
					    m_RekidaiList = new List<CM02600DataUnit>();
					    foreach (SQL_SEL0607Unit Unit in DataSel)
					    {
						    m_RekidaiList.Add(new CM02600DataUnit(Unit));
					    }
				    }
				    
				    m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

				    // Closing sets this list to null, so a new one is built after a close. Clear
				    // covers a repeated open without a close, which avoids duplicate entries.
				    if(m_RekidaiKirokuCommentMasterList == null)
				    {
					    m_RekidaiKirokuCommentMasterList = new List<SQL_SEL0643Unit>();
				    }
				    else
				    {
					    m_RekidaiKirokuCommentMasterList.Clear();
				    }

				    SQL_SEL0643 SQLParam06 = ResultRegistration.ExecuteSQL_SEL0643();
				    foreach (SQL_SEL0643Unit Obj06Unit in SQLParam06)
				    {
					    m_RekidaiKirokuCommentMasterList.Add(Obj06Unit);
				    }

                    DispRekidaiKirokuInf();

                    // A null result means the Ini comment for "Field" has no matching abbreviation
                    // in the comment master. The page still opens, with only a warning.
                    string[] strCommentInfo = GetCommentInfo(m_CommentStr2);
				    if (strCommentInfo == null)
				    {
					    PrimaryGears.ShowWarning("CM03000_MSG00", "Iniファイルとコメントマスタに定義された「記録無し」のコメント略が異なります。\r\n記録無しの際、コメント欄に正常に表示できません。");
				    }

				    //表示を行う
				    GetMainData();
				    SetShougakuseiCombinedMode();
				    AddColumnsSigi();

				    // The points column and points button are off by default. They are switched on
				    // only for the Mixed event category, where the view mode and jump-off panel
				    // are locked instead.
				    dataGridMain.Columns["colTokuten"].Visible = false;

				    //--得点競技を表示
				    buttonEditPoint.Enabled = false;

                    comboBoxViewMode.Enabled = true;
                    panelJumpOff.Enabled = true;

				    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
				    {
					    //得点競技
					    dataGridMain.Columns["colTokuten"].Visible = true;
					    buttonEditPoint.Enabled = true;
					    comboBoxViewMode.Enabled = false;
                        panelJumpOff.Enabled = false;
                    }
				    // These values are set before the SelectedIndexChanged and CheckedChanged
				    // handlers are attached further down. Resetting them here therefore does not
				    // trigger a redisplay.
				    comboBoxViewMode.SelectedIndex = 0;
				    chkIsInputSort.Checked = false;

				    checkBoxBatchInput.Checked = false;

				    viewKyogimei.Text = m_Data.KYOGIMEI;    //競技名
				    viewRoundmei.Text = m_Data.ROUNDMEI;    //ラウンド名
				    viewKumi.Text = CommonFunctions.GetKumiMeiByShutsuryokuKB(m_Taikaino,m_Data.KYOGINO,m_Data.SUBNO,m_Data.ROUNDNO,m_Data.KUMINO);
				    // The qualifying mark is rendered in meters. An empty result is shown as a
				    // dash.
				    viewTukakiroku.Text = RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, m_Data.TUKAKIROKU);
				    if (string.IsNullOrEmpty(viewTukakiroku.Text))
				    {
					    viewTukakiroku.Text = "－";
				    }
				    GetYCKyougishaInf();
                GetPKyougishaInf();
				    DispMain();
				    // Attached only after DispMain so the initial display is not redrawn by the
				    // handler.
				    comboBoxViewMode.SelectedIndexChanged += new EventHandler(OnSelectedIndexChangedComboBoxViewMode);

				    //機器の状態を監視
				    ReadDevice();
				    CheckDevice();

                    GetSankaKyougiInf();

                    chkIsInputSort.CheckedChanged += new EventHandler(this.chkIsInputSort_CheckedChanged);
                    }
                else if (e.OccurredEvent == PageHostEvent.Closing)
                {
                    // A page that never opened successfully has no heat to release.
                    if (m_Data == null) return;

                    //機器の接続を終了
                    OnClickButtonFunction(buttonF5, new EventArgs());

                    // Releases the heat lock taken on open by clearing HOST and setting KINOUFLG
                    // to 0.
                    using ( TransactionHelper.Scope )
				    {
                        ResultRegistration.ExecuteSQL_UPD062d(new SQL_UPD062dParameters()
                        {
						    TAIKAINO = m_Taikaino,
						    KYOGINO = m_Data.KYOGINO,
						    SUBNO = m_Data.SUBNO,
						    ROUNDNO = m_Data.ROUNDNO,
						    KUMINO = m_Data.KUMINO,
						    HOST = string.Empty,
						    KINOUFLG = 0,
                        });
					    DataAccessClient.Commit();
				    }
                    CloseDevice();

				    if (nms803 != null) nms803.CLOSE();
				    nms803 = null;
				    dataGridMain.Rows.Clear();
				    DeleteColumnsSigi();

				    // Detaching before resetting SelectedIndex keeps the reset from firing a
				    // redisplay against the data being cleared. Removing with a new delegate works
				    // because delegates compare equal by target and method.
				    comboBoxViewMode.SelectedIndexChanged -= new EventHandler(OnSelectedIndexChangedComboBoxViewMode);
				    comboBoxViewMode.SelectedIndex = 0;
				    textBoxJumpOff.Text = string.Empty;
				    // Clearing the relative page id lets the next Opened event from any host be
				    // accepted.
				    m_relativePageId = string.Empty;
				    m_Mode = 0;
				    m_DataSEL060a = null;
				    m_LastSelectRow = null;
				    m_Data = null;
				    m_RekidaiList = null;
				    m_RekidaiListEx = null;
				    m_RekidaiKirokuCommentMasterList = null;
                    m_List = null;
                    m_Taikaino = 0;
                    // Detached before Checked is set to true so that change does not run the
                    // handler.
                    chkIsInputSort.CheckedChanged -= new EventHandler(this.chkIsInputSort_CheckedChanged);

				    chkIsInputSort.Enabled = true;
				    chkIsInputSort.Checked = true;
					m_YC_KyogisyaInfoList.Clear();
                    m_P_KyogisyaInfoList.Clear();
                    }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed. A failure partway through Opened can leave
                // the page half initialized.
                LogSender.SendTraceLog(TraceType.ERR, ex);
            }
		}

        /// <summary>
        /// Key-down of F1 to F6 is handed to OnKeyDown and reported as handled, so focused controls
        /// such as the grid never see these keys. All other keys follow the default processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == WM_KEYDOWN)
            {
                if (keyData == Keys.F1 ||
                    keyData == Keys.F2 ||
                    keyData == Keys.F3 ||
                    keyData == Keys.F4 ||
                    keyData == Keys.F5 ||
                    keyData == Keys.F6)
                {
                    OnKeyDown(new KeyEventArgs(keyData));
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
		#endregion

        /// <summary>確定</summary>
        private void OnClickDetermine()
        {
            try
            {
                // In a combined event, any view-mode item with a Value above 0 is a breakdown
                // view. Confirmation is refused there until "通常" is selected.
                if (m_blnIsGattaiKyougi)
                {
                    ComboxItem selectedItem = (ComboxItem)comboBoxViewMode.SelectedItem;
                    if (selectedItem.Value > 0)
                    {
                        PrimaryGears.ShowWarning("CM03000_MSG93", "合体処理された競技の内訳表示状態のため、確定処理を行えません。\r\n確定処理を行う場合は、画面左上の表示状態に「通常」を選択してく\r\nださい。");
                        return;
                    }
                }

                if (CommonMessage.ShowMessageConfirmDetermine() == DialogResult.Cancel)
                {
                    return;
                }

                // 決勝・タイムレース以外は通過者を設定する
                if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code
                    && m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code
                    && m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace2").Code)
                {
                    // Sorting m_List in place leaves it in ascending rank order after
                    // confirmation.
                    m_List.Sort(new Comparison<CM03000DataUnit>(CompareJyuniAsc));
                    foreach (CM03000DataUnit unit in m_List)
                    {
                        unit.PLUS = 0;
                        // Each PLUS is cleared first, then set when the mark reaches the
                        // qualifying mark and the athlete has a rank. For example, with a
                        // qualifying mark of 180, a record of 185 at rank 3 qualifies, while a
                        // record of 190 at rank 0 does not.
                        if (unit.KIROKU >= m_Data.TUKAKIROKU && unit.JYUNI != 0)
                        {
                            unit.PLUS = GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code;
                        }
                    }

                    using (TransactionHelper.Scope)
                    {
                        SQL_UPD0620Parameters updateParam = new SQL_UPD0620Parameters();
                        updateParam.TAIKAINO = m_Taikaino;
                        updateParam.KYOGINO = m_Data.KYOGINO;
                        updateParam.SUBNO = m_Data.SUBNO;
                        updateParam.ROUNDNO = m_Data.ROUNDNO;
                        updateParam.KUMINO = m_Data.KUMINO;
                        foreach (CM03000DataUnit unit in m_List)
                        {
                            updateParam.LANE = unit.LANE;
                            updateParam.PLUS = unit.PLUS;
                            // An update touching zero rows means no result row exists for that
                            // lane. InsertResult then creates one carrying only PLUS.
                            if (ResultRegistration.ExecuteSQL_UPD0620(updateParam) == 0)
                            {
                                Dictionary<string, object> values = new Dictionary<string, object>();
                                values.Add("PLUS", unit.PLUS);
                                InsertResult(unit.LANE, values);
                            }
                        }
                        // All lanes commit together, so a failure on any lane leaves no PLUS
                        // changes.
                        DataAccessClient.Commit();
                    }
                }

                // The print watch, press output and image requests run before the event state is
                // set to Completed.
                ExecutePrintWatch();
                ExecutePress(PressType.AfterRegist, -1);

                ExtraImageRecorder.RequestToCreateMHtml(RequestType.Field, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO);
                ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.Field);

                using (TransactionHelper.Scope)
                {
                    // The Completed state is committed in a separate transaction from the PLUS
                    // updates.
                    UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code);
                    DataAccessClient.Commit();
                }
                using (TransactionHelper.Scope)
                {
                    CommonFunctions.LoggingForKakutei(m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO);
                }

                // Reached only when nothing above threw. An exception keeps the user on this page,
                // with only a log entry.
                PrimaryGears.BackToPrevious();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERR, ex);
            }
        }

        /// <summary>審議</summary>
        private void OnClickDiscussion()
        {
            // Sets the event state to UnderDiscussion and leaves the page without touching any
            // results.
            try
            {
                using (TransactionHelper.Scope)
                {
                    UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
                    DataAccessClient.Commit();
                }
                PrimaryGears.BackToPrevious();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERR, ex);
            }
        }
	}
}
