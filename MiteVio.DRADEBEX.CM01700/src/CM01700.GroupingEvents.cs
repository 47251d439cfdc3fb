    /*
     * Lets the user divide a round's entrants (m_List) into m_Data.KUMISU groups and lanes, then
     * view and adjust the result across one, two or four grid panels. The constructor builds the
     * lane-placement combo, registers the host functions, reads lane defaults from the mission
     * settings and sets the Excel and PbSb options. The grouping button checks the method and lane
     * inputs and calls SetKumiwake. It then runs the optional dispersion steps, resets paging to
     * group 1, fills the grids and saves the conditions used. The manual button hands m_List and
     * the selected group and lane to the CM01800 dialog through shared data and takes back its
     * edited list. m_List and m_Data must be loaded before either button is used.
     */
    #region 名前空間

using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.UtilityEfml.Utility;

#endregion 名前空間
namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// Page - CM01700 組分
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {

        #region メンバ変数

        /// <summary>
        /// Holds the page's host functions; the constructor disables its EXCEL and PRINT entries
        /// when Excel is not available.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        private List<CM01700DataUnit> m_DoubleCheckKyogishaInfList = new List<CM01700DataUnit>();
        private List<SQL_SEL1202Unit> m_Konseikyogilist = new List<SQL_SEL1202Unit>();
        private List<TEAM_ORDER_INFO> m_TeamOrderInfoList = new List<TEAM_ORDER_INFO>();
        private DataSet m_dstKumiwakeGoInf = new DataSet();
        private List<ADD_KUMI_INFO> m_AddKumiList = new List<ADD_KUMI_INFO>();
        private LAST_KUMI_INFO m_LastKumiInf = new LAST_KUMI_INFO();
        private List<LaneShingaiKyogisyaInfo> m_LaneShingaiKyogisyaInfoList = new List<LaneShingaiKyogisyaInfo>();
        private List<YellowCardKyogisyaInfo> m_YcKyogisyaInfoList = new List<YellowCardKyogisyaInfo>();
        private List<string> m_BikoCommentSortList = new List<string>();
        private string m_BikoCommentSortStr = string.Empty;
        private string m_KumiwakeJouken = string.Empty;
        private List<GROUP_B_INFO> m_GroupB_Info_List = new List<GROUP_B_INFO>();
        private List<GROUP_C_INFO> m_GroupC_Info_List = new List<GROUP_C_INFO>();
        private List<GROUP_C_INFO> m_GroupD_Info_List = new List<GROUP_C_INFO>();
        /// <summary>
        /// Together with m_DispersionSyzokuti_Info, decides whether the user is offered the
        /// dispersion report after grouping: the question appears only if either list has entries.
        /// </summary>
        private List<DISPERSION_INFO> m_DispersionSyzoku_Info = new List<DISPERSION_INFO>();
        private List<DISPERSION_INFO> m_DispersionSyzokuti_Info = new List<DISPERSION_INFO>();
        private List<RANKING_INFO> m_RankingInfo = new List<RANKING_INFO>();

        #endregion メンバ変数

        #region コンストラクタ

        /// <summary>
        /// 初期化
        /// </summary>
        public CM01700()
        {
            // Must run first, because every following step uses designer-created controls such as
            // inputComboLane and the grids.
            InitializeComponent();

            //// 従来方式 ////
            //まずは、従来方式の Combobox を初期化する
            inputComboLane.Items.Add(CS_FURIKATACOMBO_INDEX_NAME_IN);
            // The placement combo starts with exactly two items, so a third item added later by
            // the group-combo handler always lands at index 2, which is where that handler removes
            // it.
            inputComboLane.Items.Add(CS_FURIKATACOMBO_INDEX_NAME_OUT);
            inputComboLane.SelectedIndex = CS_INDEX_0;

            //grid
            m_DataGridViewList = new List<DataGridView>();
            // The grid list and the text box list below are filled in the same panel order (1,
            // 2-1, 2-2, 4-1 to 4-4), so equal positions in both lists refer to the same panel
            // slot.
            m_DataGridViewList.Add(this.dataGridView1_1);
            m_DataGridViewList.Add(this.dataGridView2_1);
            m_DataGridViewList.Add(this.dataGridView2_2);
            m_DataGridViewList.Add(this.dataGridView4_1);
            m_DataGridViewList.Add(this.dataGridView4_2);
            m_DataGridViewList.Add(this.dataGridView4_3);
            m_DataGridViewList.Add(this.dataGridView4_4);

            //text
            m_TextBoxList = new List<NumeralTextBox>();
            m_TextBoxList.Add(this.textBox1_1);
            m_TextBoxList.Add(this.textBox2_1);
            m_TextBoxList.Add(this.textBox2_2);
            m_TextBoxList.Add(this.textBox4_1);
            m_TextBoxList.Add(this.textBox4_2);
            m_TextBoxList.Add(this.textBox4_3);
            m_TextBoxList.Add(this.textBox4_4);

            // Registers seven functions by key. The keys are how entries are found later, e.g.
            // hostFunctions["EXCEL"] in the constructor.
            HostFunctions.Register(new PageHostFunction("UNIONDIVISION_REGIST", "組分登録", true),
                new PageHostFunction("PLUS", "進出者編集", true),
                new PageHostFunction("EXCEL", "EXCEL起動", true),
                new PageHostFunction("PRINT", "EXCEL印刷", true),
                new PageHostFunction("ALLDELETE", "全削除", true, FunctionIconAlignment.Middle),
                new PageHostFunction("CSVOUT", "CSV出力", true, FunctionIconAlignment.Middle),
                new PageHostFunction("CSVIN", "CSV入力", true, FunctionIconAlignment.Middle)
            );

            // Every registered function is dispatched through this one handler.
            HostFunctions.Called += OnHostFunctionCalled;

            //----------------------------------
            // 欠場コメント取得
            //----------------------------------
            m_CommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
            m_CommentStr2 = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
            // EXCELファイル名、セル行列情報
            try
            {
                // A non-numeric setting makes Convert.ToInt32 throw. Then all three values fall
                // back to the defaults in the catch, including any already read successfully.
                m_Start = Convert.ToInt32(PrimaryGears.MissionSettings.GetValue("Program", "Start"));
                m_InOut = Convert.ToInt32(PrimaryGears.MissionSettings.GetValue("Program", "InOut"));
                m_LaneNum = Convert.ToInt32(PrimaryGears.MissionSettings.GetValue("Program", "Num"));
                // Clamps out-of-range settings: e.g. Num=12 becomes 8 lanes and InOut=3 becomes 0.
                if (m_LaneNum > 10) m_LaneNum = 8;
                if (m_InOut > 1) m_InOut = 0;
            }
            catch (Exception ex)
            {
                // Fallback defaults: start lane 1, InOut 0, 8 lanes. The exception is logged, not
                // shown.
                m_Start = 1;
                m_InOut = 0;
                m_LaneNum = 8;
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

            //EXCEL操作の為の関数群 のためのパス定義
            if (PrimaryGears.MSExcelExists)
            {
                // Template and print settings are loaded only when Excel is present; without Excel
                // the two Excel-based functions are disabled instead.
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            else
            {
                this.hostFunctions["EXCEL"].Enabled = false;
                this.hostFunctions["PRINT"].Enabled = false;
            }

            // The search-conditions box starts empty on every new page instance.
            txtSaerchConditions.Text = string.Empty;
            //毎度 new しないよう、ここで初期化しておく
            SetTableSchema_KumiwakeGoInf();

            //デフォルト
            m_IsUsePBSB = false;
            // m_IsUsePBSB becomes true only when section PbSb exists, has key UsePbSb, and that
            // value converts to 1. A missing section or key keeps the default false.
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb"))
            {
                if (PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb"))
                {
                    if ((Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value)) == 1)
                    {
                        m_IsUsePBSB = true;
                    }
                }
            }
        }

        #endregion コンストラクタ

        #region 組分処理
        /// <summary>
        /// Runs when focus leaves the end-lane box. Empty or non-numeric start or end text ends it
        /// silently, so checks apply only to complete pairs. Each failed check warns, returns focus
        /// to the box and clears it.
        /// </summary>
        private void inputLaneNum_Leave(object sender, EventArgs e)
        {
            //対象の競技獲得レーンが、「レーン数」の範囲内でない場合は、
            //警告ダイアログ表示と、対象テキストボックスの削除を行う


            try
            {
                int iStartLane;
                int iLaneNum;

                //開始レーン
                if (string.IsNullOrEmpty(inputStartLane.Text))
                {
                    return;
                }
                if (!int.TryParse(inputStartLane.Text, out iStartLane))
                {
                    return;
                }

                //終了レーン
                if (string.IsNullOrEmpty(inputLaneNum.Text))
                {
                    return;
                }
                if (!int.TryParse(inputLaneNum.Text, out iLaneNum))
                {
                    return;
                }

                //レーン数範囲外
                if ((iStartLane < 1) || (iStartLane > 10))
                {
                    PrimaryGears.ShowWarning(string.Empty, "開始レーンの入力可能範囲は1～10です");
                    (sender as TextBox).Focus();
                    (sender as TextBox).Text = string.Empty;
                    return;
                }

                //開始レーン > 終了レーン
                if (iStartLane > iLaneNum)
                {
                    PrimaryGears.ShowWarning(string.Empty, "開始レーンが終了レーンよりも大きく設定されています");
                    (sender as TextBox).Focus();
                    (sender as TextBox).Text = string.Empty;
                    return;
                }

                //レーン数上限(通常決勝以外、または特殊種目決勝の陸上or アーチェリーの場合)
                if (!this.IsTrackLapSeparate() && ((iLaneNum - iStartLane) > 9))
                {
                    PrimaryGears.ShowWarning(string.Empty, "レーン数上限は(10)です");
                    if (sender is TextBox)
                    {
                        (sender as TextBox).Focus();
                        (sender as TextBox).Text = string.Empty;
                        return;
                    }
                }

                //競技者個人戦ID
                for (int k = 1; k <= m_Data.KUMISU; k++)
                {
                    CM01700DataUnit[] arrLaneUnitOrder = GetLaneOrder(k);//その組のレーンごとの競技者情報を取得する

                    if (arrLaneUnitOrder != null)
                    {
                        foreach (CM01700DataUnit laneUnitTmp in arrLaneUnitOrder)
                        {
                            if ((laneUnitTmp.LANE < iStartLane) ||
                                (laneUnitTmp.LANE > iLaneNum))
                            {
                                PrimaryGears.ShowWarning(string.Empty, "開始レーン～終了レーンの範囲外に競技者が割り付けられています");
                                (sender as TextBox).Focus();
                                (sender as TextBox).Text = string.Empty;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged only; the entered values stay as typed.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 組分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonKumiwake(object sender, EventArgs e)
        {
            // -1 marks "not set"; iLane and iLaneSuu stay -1 only on paths that never pass them
            // on.
            int iStartLane = -1;
            int iLane = -1;
            int iKumiwakeHouhou = -1;
            int iKumiGroup = -1;
            int iLaneSuu = -1;
            int iKumiSuu = -1;

            // Cleared on every run so a flag from a previous grouping cannot carry over.
            m_SeedLane_LaneSuu3_FLG = false;


            try
            {
                //組分方法
                if (cmbKumiwakeHoushiki.SelectedIndex < 0)
                {
                    // The grouping method is mandatory; nothing else is checked until one is
                    // chosen.
                    PrimaryGears.ShowWarning("CM01700_MSG15", "組分方式が選択されていません");
                    return;
                }
                else
                {
                    //取得した組分方式から、DB格納値に変換する
                    iKumiwakeHouhou = cmbKumiwakeHoushiki.SelectedIndex + 1;
                    if (cmbKumiwakeHoushiki.Items.Count == 3)
                    {
                        if (cmbKumiwakeHoushiki.SelectedIndex == 0)
                        {
                            iKumiwakeHouhou = 3;
                        }
                        else
                        {
                            iKumiwakeHouhou = cmbKumiwakeHoushiki.SelectedIndex + 4;
                        }
                    }
                }
                // The group selection is used only while its combo is enabled; otherwise
                // CS_INDEX_0 is passed.
                iKumiGroup = inputGroupComboBox.Enabled
                    ? inputGroupComboBox.SelectedIndex : CS_INDEX_0;
                //レーン数
                if (this.IsLaneAri())
                {
                    try
                    {
                        // Non-numeric start text aborts with a warning before any grouping
                        // happens.
                        iStartLane = Convert.ToInt32(inputStartLane.Text);
                    }
                    catch
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG13", "開始レーンが不正です");
                        return;
                    }
                    try
                    {
                        // Lane count is end - start + 1; e.g. start 2 and end 9 give 8 lanes.
                        iLane = Convert.ToInt32(inputLaneNum.Text) - Convert.ToInt32(inputStartLane.Text) + 1;
                    }
                    catch
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG14", "レーン数が不正です");
                        return;
                    }

                    // The WA 9-lane seed option needs start lane CS_STARTLANE_1 and end lane
                    // CS_LANENUMBER_9. It also needs m_SeedLaneKetteiKB to be one of the five
                    // known codes. Either failure aborts the run.
                    if ((inputGroupComboBox.Enabled)
                        && ((inputGroupComboBox.SelectedItem
                        .Equals(CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2026_WA9LANE))))
                    {
                        //WA９レーン対応シードレーン
                        if ((Convert.ToInt32(inputStartLane.Text) != CS_STARTLANE_1) || (Convert.ToInt32(inputLaneNum.Text) != CS_LANENUMBER_9))
                        {
                            //メッセージを表示
                            PrimaryGears.ShowWarning(string.Empty, "「シードレーン（WA:9レーン対応）」で組分を行うためには" +
                                "\r開始レーン=1、終了レーン=9 を設定する必要があります。" +
                                "\r\rレーンの設定を見直すか、" +
                                "\r「シードレーン（２０２４改正）」などで組分を行ってください。");
                            return;
                        }

                        //「WA:9レーン対応」のシードレーン区分が 1 か 2 か3か4か5のどれかなら通常通り処理する
                        if ((!m_SeedLaneKetteiKB.Equals(CS_KETTEIKB_1))
                            && (!m_SeedLaneKetteiKB.Equals(CS_KETTEIKB_2))
                            && (!m_SeedLaneKetteiKB.Equals(CS_KETTEIKB_3))
                            && (!m_SeedLaneKetteiKB.Equals(CS_KETTEIKB_4))
                            && (!m_SeedLaneKetteiKB.Equals(CS_KETTEIKB_5)))
                        {
                            //「WA:9レーン対応」でない場合（もしくはシードレーン区分が未設定）
                            PrimaryGears.ShowWarning(string.Empty, "シードレーン決定区分が未設定のため、組分処理を行えません。" +
                                "\r\r「シードレーン（WA:9レーン対応）」にて組分を行う場合は" +
                                "\rマスタ管理―種目マスタ編集機能にて設定してください。");
                            return;
                        }
                    }

                    // The placement combo index is passed through to SetKumiwake as the
                    // lane-filling method.
                    iLaneSuu = inputComboLane.SelectedIndex;
                    // Entrants per group is Count / KUMISU rounded up; e.g. 17 entrants in 3
                    // groups gives 5 remainder 2, so 6. If that exceeds the lane count, the run
                    // stops and focus moves to the end-lane box. KUMISU 0 would throw a division
                    // error, which the outer catch logs.
                    iKumiSuu = m_List.Count / m_Data.KUMISU;
                    if (m_List.Count % m_Data.KUMISU > 0) iKumiSuu++;
                    if (iKumiSuu > iLane)
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG16", "組数が足りません(" + m_List.Count.ToString() + "名/" + m_Data.KUMISU.ToString() + "組)");
                        inputLaneNum.Focus(); //23/10/13
                        return;
                    }

                    // SetKumiwake returns false to stop the run, so the later dispersion, paging
                    // and grid steps are skipped.
                    if (!SetKumiwake(iKumiwakeHouhou, iKumiGroup, m_Data.KUMISU, iLane,
                                    iStartLane, iLaneSuu, m_Data.ROUNDNO))
                    {
                        return;
                    }
                }
                else if (!this.IsLaneAri() || this.IsTrackLapSeparate())
                {
                    // Reached when the lane branch above was not taken. Capacity per group is the
                    // rounded-up entrant count itself, with start lane 1 and placement -1, so no
                    // lane check is needed.
                    iKumiSuu = m_List.Count / m_Data.KUMISU;
                    if (m_List.Count % m_Data.KUMISU > 0) iKumiSuu++;

                    if (!SetKumiwake(iKumiwakeHouhou, iKumiGroup, m_Data.KUMISU, iKumiSuu,
                                        1, -1, m_Data.ROUNDNO))
                    {
                        return;
                    }
                }

                // Dispersion by Syozoku and then by Syozokuti runs only when its box is checked
                // and there is more than one group.
                if (inputSyozokuBunsan.Checked && m_Data.KUMISU > 1)
                {
                    //分散設定
                    NewDispersionSyozoku();
                }
                if (inputSyozokutiBunsan.Checked && m_Data.KUMISU > 1)
                {
                    //分散設定
                    NewDispersionSyozokuti();
                }

                if (m_Data.KUMISU > 1)
                {
                    // Remaining same-Syozoku placements only raise a warning; the grouping is
                    // kept.
                    int cnt = GetSameSyozokuCount();
                    if (cnt > 0)
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG17",
                            "同一の所属があります(" + cnt.ToString() + "件)");
                    }
                }

                //シードレーンの「上げ用の選手」が同じ所属にならないように分散処理を行う
                ScootDownForSeededLane();

                // After a new grouping the view always restarts at group 1 on page 1.
                m_CurrentTopKumi = 1;
                m_PageNow = 1;

                // Pages needed = KUMISU / split, rounded up; e.g. 5 groups on the 4-grid panel
                // gives 1 + 1 = 2 pages. A split other than 1, 2 or 4 leaves m_PageSum unchanged.
                if (GetSplit() == 1)
                { m_PageSum = m_Data.KUMISU; }
                if (GetSplit() == 2)
                { m_PageSum = m_Data.KUMISU / 2 + (m_Data.KUMISU % 2 > 0 ? 1 : 0); }
                if (GetSplit() == 4)
                { m_PageSum = m_Data.KUMISU / 4 + (m_Data.KUMISU % 4 > 0 ? 1 : 0); }

                // Lists the group numbers shown on the current page, 1..split. The 4-grid panel
                // always lists 1..4, even when fewer groups exist.
                m_KumiNoList.Clear();
                for (int i = 1; i <= this.GetSplit(); i++)
                    m_KumiNoList.Add(m_CurrentTopKumi + i - 1);

                // Fills the grids, then simulates a click on the first cell of the visible panel's
                // first grid. That puts click-driven state in line with group 1, row 0.
                SetKumiwakeDataGridView();

                OnCellClickDataGridView(
                    panel1Men.Visible ? dataGridView1_1 :
                    panel2Men.Visible ? dataGridView2_1 : dataGridView4_1,
                    new DataGridViewCellEventArgs(0, 0));

                //2013/07 add Start
                m_InputStartLane = inputStartLane.Value;
                // Stores the lane range in effect for this grouping; the manual editor path stores
                // it again after the dialog.
                m_InputLaneNum = inputLaneNum.Value;
                //2013/07 add End

                try
                {
                    //2014/10(START)
                    //win10対応 以下の動きをする場合にエラーが出るので、保留。
                    //・組分処理の実施　⇒　全削除処理を実施した後　メッセージ画面が出てないところ
                    //フォーカスを持つ場合は選択行を選択する必要がある(1回目)2回目以降は不要

                    //フォーカスを設定
                    if (panel1Men.Visible)
                    {
                        // Any failure while focusing or selecting is swallowed by the empty catch,
                        // so the saves and dispersion question below still run.
                        dataGridView1_1.Focus();
                        dataGridView1_1[0, 0].Selected = true;
                    }
                    else if (panel2Men.Visible)
                    {
                        dataGridView2_1.Focus();
                        dataGridView2_1[0, 0].Selected = true;
                    }
                    else
                    {
                        dataGridView4_1.Focus();
                        dataGridView4_1[0, 0].Selected = true;
                    }
                }
                catch
                {
                }
                //2014/10(END)

                //メンバ保存
                this.SaveMemberKumiewakeJouken();

                // The report question appears only when a dispersion step recorded results.
                if (m_DispersionSyzoku_Info.Count > 0 || m_DispersionSyzokuti_Info.Count > 0)
                {
                    DialogResult dlgResult = PrimaryGears.ShowQuestion("CM01700_MSG00",
                    "分散処理が実行されました。\r\n処理結果を出力しますか？",
                    MessageBoxButtons.YesNo);

                    if (dlgResult == DialogResult.Yes)
                    {
                        // Runs only on Yes; No leaves the grouping as it is without output.
                        DispersionChohyo();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion 組分処理

        #region 種目選択状態変更

        /// <summary>
        /// Seed-lane choices (2008, 2024, WA 9-lane) lock the placement combo. 2008 selects index 1
        /// and hides the seed-decision label; the other two show it and select the center item at
        /// index 2. Any other choice hides the label, selects index 1, drops the center item and
        /// unlocks the combo. Nothing changes while the group combo is disabled.
        /// </summary>
        private void inputGroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //組分方式(グループ分け)が、
                //「シードレーン～」の場合は、振方(コンボボックス)を初期化する
                //それ以外の場合は、空にする
                if (inputGroupComboBox.Enabled)
                {
                    if ((inputGroupComboBox.SelectedItem.Equals(CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2008)) ||
                        (inputGroupComboBox.SelectedItem.Equals(CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2024)) ||
                        (inputGroupComboBox.SelectedItem.Equals(CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2026_WA9LANE)))
                    {
                        //振り方（1レーン目にいれる）
                        lblSeedLaneKetteiKB_Title.Visible = false;
                        lblSeedLaneKetteiKB.Visible = false;

                        if (!(inputGroupComboBox.SelectedItem.Equals(CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2008)))
                        {
                            lblSeedLaneKetteiKB_Title.Visible = true;
                            lblSeedLaneKetteiKB.Visible = true;

                            // Added only when absent, so switching between 2024 and WA 9-lane
                            // never duplicates the item.
                            if (!inputComboLane.Items.Contains(CS_FURIKATACOMBO_INDEX_NAME_CENTER))
                            {
                                inputComboLane.Items.Add(CS_FURIKATACOMBO_INDEX_NAME_CENTER);

                            }

                            inputComboLane.SelectedIndex = CS_INDEX_2;
                        }
                        else
                        {
                            //"シードレーン"の場合だけ、2レーン目へ別途。
                            inputComboLane.SelectedIndex = CS_INDEX_1;
                        }

                        inputComboLane.Enabled = false;
                    }
                }

                if (inputGroupComboBox.Enabled
                    && !(inputGroupComboBox.SelectedItem.Equals(CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2008)) &&
                        !(inputGroupComboBox.SelectedItem.Equals(CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2024)) &&
                        !(inputGroupComboBox.SelectedItem.Equals(CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2026_WA9LANE)))
                {
                    lblSeedLaneKetteiKB_Title.Visible = false;
                    lblSeedLaneKetteiKB.Visible = false;

                    inputComboLane.SelectedIndex = CS_INDEX_1;
                    // Index 1 is selected before the removal, so the selection never sits on the
                    // removed item. RemoveAt(CS_INDEX_2) relies on the center item being third, as
                    // placed by the constructor and handler above.
                    if (inputComboLane.Items.Contains(CS_FURIKATACOMBO_INDEX_NAME_CENTER)) inputComboLane.Items.RemoveAt(CS_INDEX_2);
                    inputComboLane.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }



        }


        #endregion 種目選択状態変更

        #region 種目表示変更


        /// <summary>
        /// Only the visible panel's grids switch between the Syozoku and Syozokuti columns. If
        /// neither radio is checked, the columns stay as they are.
        /// </summary>
        private void OnCheckedChangedItemDisplay(object sender, EventArgs e)
        {
            try
            {
                //選択切替で 色をつけるので  回数と per 数を減らすため、ここにおいておく
                if (panel1Men.Visible)
                {
                    if (radioSyozoku.Checked)
                    {
                        dataGridView1_1.Columns["col1_1Syozoku"].Visible = true;
                        dataGridView1_1.Columns["col1_1Syozokuti"].Visible = false;
                    }
                    else if (radioSyozokuti.Checked)
                    {
                        dataGridView1_1.Columns["col1_1Syozoku"].Visible = false;
                        dataGridView1_1.Columns["col1_1Syozokuti"].Visible = true;
                    }
                }
                else if (panel2Men.Visible)
                {
                    if (radioSyozoku.Checked)
                    {
                        dataGridView2_1.Columns["col2_1Syozoku"].Visible = true;
                        dataGridView2_1.Columns["col2_1Syozokuti"].Visible = false;
                        dataGridView2_2.Columns["col2_2Syozoku"].Visible = true;
                        dataGridView2_2.Columns["col2_2Syozokuti"].Visible = false;
                    }
                    else if (radioSyozokuti.Checked)
                    {
                        dataGridView2_1.Columns["col2_1Syozoku"].Visible = false;
                        dataGridView2_1.Columns["col2_1Syozokuti"].Visible = true;
                        dataGridView2_2.Columns["col2_2Syozoku"].Visible = false;
                        dataGridView2_2.Columns["col2_2Syozokuti"].Visible = true;
                    }
                }
                else if (panel4Men.Visible)
                {
                    if (radioSyozoku.Checked)
                    {
                        dataGridView4_1.Columns["col4_1Syozoku"].Visible = true;
                        dataGridView4_1.Columns["col4_1Syozokuti"].Visible = false;
                        dataGridView4_2.Columns["col4_2Syozoku"].Visible = true;
                        dataGridView4_2.Columns["col4_2Syozokuti"].Visible = false;
                        dataGridView4_3.Columns["col4_3Syozoku"].Visible = true;
                        dataGridView4_3.Columns["col4_3Syozokuti"].Visible = false;
                        dataGridView4_4.Columns["col4_4Syozoku"].Visible = true;
                        dataGridView4_4.Columns["col4_4Syozokuti"].Visible = false;
                    }
                    else if (radioSyozokuti.Checked)
                    {
                        dataGridView4_1.Columns["col4_1Syozoku"].Visible = false;
                        dataGridView4_1.Columns["col4_1Syozokuti"].Visible = true;
                        dataGridView4_2.Columns["col4_2Syozoku"].Visible = false;
                        dataGridView4_2.Columns["col4_2Syozokuti"].Visible = true;
                        dataGridView4_3.Columns["col4_3Syozoku"].Visible = false;
                        dataGridView4_3.Columns["col4_3Syozokuti"].Visible = true;
                        dataGridView4_4.Columns["col4_4Syozoku"].Visible = false;
                        dataGridView4_4.Columns["col4_4Syozokuti"].Visible = true;
                    }
                }

                //レーン色を再設定する
                ResetKumiwakeDataGridViewColor();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion 種目表示変更

        #region 組分方式選択状態変更

        private void radioHoshiki_CheckedChanged(object sender, EventArgs e)
        {
            // Fires for both the radio being unchecked and the one being checked, so the group
            // combo is rebuilt twice per switch.
            SetInputGroupCombobox();

        }

        #endregion 組分方式選択状態変更

        #region 競技者単位処理

        /// <summary>
        /// 競技者単位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonManual(object sender, EventArgs e)
        {
            try
            {
                // The CM01800 dialog receives its input and returns its result through the same
                // shared-data slot, "DATA".
                SharedData sdShared = PrimaryGears.GetSharedData("CM01800");

                CM01700AndCM01800Data shareData = new CM01700AndCM01800Data();

                shareData.LIST = m_List;
                shareData.KYOGIFLGLIST = m_KumiKyogiFlgList;
                shareData.ROUNDNO = m_Data.ROUNDNO;
                shareData.PREROUNDNO = m_Data.PREROUNDNO;
                shareData.KUMISU = m_Data.KUMISU;
                // With lanes, START and LANESU come from the boxes; e.g. 1 and 8 give LANESU 8.
                // Without lanes, START is 1 and LANESU -1, matching the values the grouping button
                // uses.
                if (this.IsLaneAri())
                {
                    try
                    {
                        shareData.START = Convert.ToInt32(inputStartLane.Text);
                    }
                    catch
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG13", "開始レーンが不正です");
                        inputStartLane.Focus();
                        return;
                    }
                    try
                    {
                        shareData.LANESU = Convert.ToInt32(inputLaneNum.Text) - Convert.ToInt32(inputStartLane.Text) + 1;
                    }
                    catch
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG14", "レーン数が不正です");
                        inputLaneNum.Focus();
                        return;
                    }
                }
                else if (!this.IsLaneAri())
                {
                    //レーンSTARTを 1 に
                    shareData.START = 1;
                    shareData.LANESU = -1;
                }
                shareData.KIROKUKUBUN = m_Data.KIROKUKUBUN;
                shareData.SYUMOKUKUBUN = m_Data.SYUMOKUKUBUN;
                shareData.SUBSYUMOKUKUBUN = m_Data.SUBSYUMOKUKUBUN; //サブ競技対応
                shareData.SUBKIROKUKUBUN = m_Data.SUBKIROKUKUBUN;   //サブ競技対応
                shareData.ISLASTKONSEI = this.m_IsLastKonsei;//逆決定レース対応
                //選択行から組,lane情報を抽出する
                DataGridViewRow saveDataGridViewRow = this.m_LastClickGrid.SelectedRows[0];
                int saveLane = Convert.ToInt32(saveDataGridViewRow.Cells[0].Value);
                shareData.KUMI = m_LastClickKumi;
                shareData.LANE = saveLane;

                sdShared.Volatilly.SetValue("DATA",
                    (System.Object)shareData);

                DialogResult dlgResult = PrimaryGears.ShowDialog("CM01800");

                // OK replaces m_List with the dialog's list if it is non-null; a null list shows
                // an error and keeps the current one. Cancel or any other result leaves m_List
                // unchanged.
                switch (dlgResult)
                {
                    case DialogResult.OK:
                        SharedData sdShared2 = PrimaryGears.GetSharedData("CM01800");

                        CM01700AndCM01800Data shareData2
                                 = (sdShared2.Volatilly["DATA"])
                                 as CM01700AndCM01800Data;

                        if (shareData2.LIST != null)
                        {
                            m_List = shareData2.LIST;
                        }
                        else
                        {
                            PrimaryGears.ShowError("CM01700_MSG00", "不正なデータを受け取りました\n処理を中断します");
                        }
                        break;
                    case DialogResult.Cancel:
                    default:
                        break;
                }

                // The grids are redrawn whatever the dialog returned.
                SetKumiwakeDataGridViewFor1940();

                // When no grid has been clicked or double-clicked yet, the first row of the
                // visible panel is clicked programmatically, but only if that grid has rows.
                if (m_LastClickGrid == null && m_LastDoubleClickGrid == null)
                {
                    DataGridView dgv = panel1Men.Visible ? dataGridView1_1 :
                    panel2Men.Visible ? dataGridView2_1 : dataGridView4_1;
                    if (dgv.Rows.Count > 0)
                    {
                        OnCellClickDataGridView(dgv, new DataGridViewCellEventArgs(0, 0));
                    }
                }

                // Records the lane range current after editing, as the grouping button does.
                m_InputStartLane = inputStartLane.Value;
                m_InputLaneNum = inputLaneNum.Value;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion 競技者単位処理
    }

}
