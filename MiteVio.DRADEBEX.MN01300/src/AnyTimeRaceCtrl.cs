using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using prFlgItem = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.prFlgItem;
using SharedDataSchema = MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.UtilityEfml.TimeraceTotal;
using CodeMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using System.Text.RegularExpressions;


namespace MiteVio.DRADEBEX.MN01300
{
    /// <summary>
    /// 競技ごとの成績集計を行います。
    /// </summary>
    public partial class AnyTimeRaceCtrl : UserControl
    {
        /// <summary>
        /// 集計一覧の列インデックス
        /// </summary>
        private const int CS_KDGV_CLM_SYUKEI_NO = 0;
        /// <summary>
        /// These indices must match the column order of DgvSyukeiList, because DispSyukeiList adds
        /// each group row as an object array in exactly this order: number, name, English name,
        /// status text, status code, event type, record type and mixed flag. Changing a column
        /// position in the designer without changing these constants makes every reader of the row
        /// pick the wrong cell.
        /// </summary>
        private const int CS_KDGV_CLM_SYUKEI_MEI = 1;
        private const int CS_KDGV_CLM_SYUKEI_MEI_ENG = 2;
        private const int CS_KDGV_CLM_STATUS = 3;
        /// <summary>
        /// Holds the code DispStatus writes for the row: the AllCompleted code, the Incomplete
        /// code, or 0 when an event of a pending group is not yet in the Completed state. Button
        /// enabling, the delete confirmation, the clear check and the saved-result load all branch
        /// on this cell.
        /// </summary>
        private const int CS_KDGV_CLM_STATUS_CODE = 4;
        /// <summary>
        /// Event type code of the group, used to choose relay handling (team header, order grid,
        /// team print, runner number as bib) and the wind layout of the record cell; for a group
        /// containing a Mixed event it holds the sub-event's type.
        /// </summary>
        private const int CS_KDGV_CLM_SYUMOKU_KUBUN = 5;
        /// <summary>
        /// Record type code of the group; it is the first argument given to
        /// RecordConverter.ConvertToString in KirokuChange and in both tie checks, and it is sent
        /// to the history dialogs as KIROKUKUBUN.
        /// </summary>
        private const int CS_KDGV_CLM_KIROKU_KUBUN = 6;
        /// <summary>
        /// Set to 1 by DispSyukeiList when any event read for the group is of the Mixed type;
        /// Chohyo turns it into the MIXEDFLG property of the individual print object.
        /// </summary>
        private const int CS_KDGV_CLM_MIXED_FLG = 7;

        /// <summary>
        /// 英語版の印刷種別
        /// </summary>
        private const int CS_PRINT_TYPE_RESULT_ENG = 7;

        /// <summary>
        /// 集計設定情報のリスト
        /// </summary>
        private List<SYUKEI_SET_INFO> m_SyukeiSetInfoList = new List<SYUKEI_SET_INFO>();

        /// <summary>
        /// 集計結果のリスト
        /// </summary>
        private List<MN01300DataUnit> m_SyukeiKekkaList = new List<MN01300DataUnit>();

        /// <summary>
        /// 組の補足情報情報のリスト
        /// </summary>
        private List<KumiExteDataUnit> m_KumiExteInfoList = new List<KumiExteDataUnit>();

        /// <summary>
        /// ページウィンドウ上のボタンのイベントを参照するための、
        /// ページウィンドウに依存しないインターフェイスです。
        /// </summary>
        /// <remarks>
        /// <c>InitializeComponent()</c> は一番最後に置いてください。
        /// </remarks>
        public PageHostFunctionHolder HostFunctions
        {
            // The print code reads the PRINT parameter through hostFunctions to switch between
            // Japanese and English output, so the host has to assign this property before any
            // print or preview is started.
            get { return this.hostFunctions; }
            set { this.hostFunctions = value; }
        }

        #region 画面主要関数
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AnyTimeRaceCtrl()
        {
            // No data is read here; the grids stay empty and no timer exists until the host calls
            // Initialized.
            InitializeComponent();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialized()
        {
            // Sets up polling, reads the competition number and the absence text, loads the group
            // list and shows the current group's results. Every exception is only logged, so a
            // failure part way through leaves the screen partly loaded without any message to the
            // user.
            try
            {
                // A new timer is created on every call to Initialized, and the Tick handler is
                // attached to that new timer only when an interval is configured.
                m_PollingTimer = new Timer();
                try
                {
                    // The reload setting is in seconds and is scaled to milliseconds for the
                    // timer. A missing or non-numeric value gives 0, which disables polling.
                    m_Interval = Convert.ToInt32(PrimaryGears.MissionSettings["Flag"]["Reload"].Value) * 1000;
                }
                catch
                {
                    m_Interval = 0;
                }

                // Example: a Reload setting of 5 gives 5000 milliseconds, so OnPolling runs every
                // five seconds; a setting of 0 or a failed conversion leaves the handler
                // unattached and the timer is never started.
                if (0 < m_Interval)
                {
                    m_PollingTimer.Interval = m_Interval;
                    m_PollingTimer.Tick += new EventHandler(OnPolling);
                }
                // Stopped at once so polling begins only after the first load below has finished.
                m_PollingTimer.Stop();

                // 共通情報
                if (CompetitionBundler.Current.IsValid)
                {
                    // When no valid competition is current, m_TaikaiNo keeps whatever value it had
                    // before; every query, insert and delete in this control is filtered by this
                    // number.
                    m_TaikaiNo = CompetitionBundler.Current.Number;
                }

                // mCommentStr is the configured absence text that the result grid and
                // DispResultList put in front of an absent runner's converted remarks.
                mCommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

                //画面表示情報の再取得
                DispSyukeiList();

                // DispSyukeiList detaches the change handler while it rebuilds the grid, so the
                // handler is called by hand here to load the current group's saved results, set
                // the order grid and update the buttons.
                if (0 < this.DgvSyukeiList.Rows.Count)
                {
                    this.DgvSyukeiList_CurrentCellChanged(this, new EventArgs());
                }
                else
                {
                    //オーダグリッド抑制
                    this.SetDisableOrderGrid();
                }

                // 記録単位
                this.cbxKirokuPrintTani.SelectedIndex = 0;

                if (0 < m_Interval)
                {
                    m_PollingTimer.Start();
                }

            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// リリース処理
        /// </summary>
        public void AnyTimeRaceCtrl_release()
        {
            // Stops polling and empties the three grids, the result list and the heat-name cache;
            // m_SyukeiSetInfoList is left as it is, since DispSyukeiList clears and refills it on
            // the next load.
            try
            {
                m_PollingTimer.Stop();
                this.DgvSyukeiList.Rows.Clear();
                this.DgvResultList.Rows.Clear();
                this.DgvOrderList.Rows.Clear();
                m_SyukeiKekkaList.Clear();
                m_KumiExteInfoList.Clear();
                // Index 0 of the print unit box is the choice that GetDataTableKyogisya reads as
                // printing 1/1000 records cut to 1/100.
                this.cbxKirokuPrintTani.SelectedIndex = 0;
                // With sumir false, DgvResultList_CurrentCellChanged only refreshes the buttons
                // and does not look up team members for the current result row.
                this.sumir = false;  // 集計フラグ

            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        // 一定間隔でステータス更新
        private void OnPolling(object sender, EventArgs e)
        {
            try
            {
                // Re-queries each group's saved-result count and event states, so the status text
                // and codes follow changes made on other screens; the buttons are then enabled
                // again from the codes just written.
                DispStatus();
                // 記録書類・速報・経過以外は他ボタン状態更新
                this.SetEnabledOtherbutton();
                this.SetEnabledSyukeibutton();
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }
        #endregion

        #region メニュー画面ボタンイベント
        /// <summary>
        /// 新規を押下した時に動作します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The CM08000 dialog exchanges data through this shared store; an empty group
                // number and status tell it that a new group is being created, and on OK it leaves
                // the names and the chosen event list there.
                SharedData shdDataMN01300 = PrimaryGears.GetSharedData("CM08000");
                shdDataMN01300.Volatilly.Clear();
                shdDataMN01300.Volatilly.SetValue("SyukeiNo", string.Empty);
                shdDataMN01300.Volatilly.SetValue("StatusCode", string.Empty);
            
                // Nothing is written to the database unless the dialog returns OK.
                DialogResult dlgResult = PrimaryGears.ShowDialog("CM08000");
                if (dlgResult == DialogResult.OK)
                {
                    string strSyukeiName = shdDataMN01300.Volatilly.GetValue("SyukeiMei").ToString();
                    string strSyukeiNameEng = shdDataMN01300.Volatilly.GetValue("SyukeiMeiEng").ToString();
                    // The cast expects CM08000 to have stored a List of MN01300AndCM08000Data
                    // under SyukeiDataList; any other type throws here, and the outer catch only
                    // logs it, so no group is created.
                    List<SharedDataSchema.MN01300AndCM08000Data> unt03000SharedData = (List<SharedDataSchema.MN01300AndCM08000Data>)shdDataMN01300.Volatilly.GetValue("SyukeiDataList");
                    int intSyukeiNo = 0;
                    using (TransactionHelper.Scope)
                    {
                        // The new group number and both inserts share one transaction. The group
                        // insert logs and swallows its own exceptions, so Commit can still run after
                        // it fails; a failed event row insert is passed on and Commit is skipped.
                        intSyukeiNo = GetNewSyukeiNo();
                        InsertAnyTimeRace(intSyukeiNo, strSyukeiName, strSyukeiNameEng);
                        InsertAnyTimeRaceSyukeiKyogiInfo(intSyukeiNo, unt03000SharedData);
                        DataAccessClient.Commit();                        
                    }
                    // Reloading the list shows the new group; DispSyukeiList reselects the group
                    // that was selected before the dialog, not the new one.
                    DispSyukeiList();
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 修正を押下した時に動作します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Edit needs a current group row; with an empty list nothing happens and no dialog
                // opens.
                if (this.DgvSyukeiList.Rows.Count == 0)
                {
                    return;
                }

                SharedData shdDataMN01300 = PrimaryGears.GetSharedData("CM08000");
                shdDataMN01300.Volatilly.Clear();

                // The number, names and status are read from the current row's cells and passed to
                // CM08000, so the dialog opens with the group's present values.
                int intSyukeiNo = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                String strSyukeiName = this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_MEI].Value.ToString();
                String strSyukeiNmeEng = this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_MEI_ENG].Value.ToString();
                int intStatusCode = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_STATUS_CODE].Value);

                shdDataMN01300.Volatilly.SetValue("SyukeiNo", intSyukeiNo);
                shdDataMN01300.Volatilly.SetValue("SyukeiMei", strSyukeiName);
                shdDataMN01300.Volatilly.SetValue("SyukeiMeiEng", strSyukeiNmeEng);
                shdDataMN01300.Volatilly.SetValue("StatusCode", intStatusCode);

                DialogResult dlgResult = PrimaryGears.ShowDialog("CM08000");
                if (dlgResult == DialogResult.OK)
                {
                    string strEditSyukeiName = shdDataMN01300.Volatilly.GetValue("SyukeiMei").ToString();
                    string strSyukeiNameEng = shdDataMN01300.Volatilly.GetValue("SyukeiMeiEng").ToString();
                    List<SharedDataSchema.MN01300AndCM08000Data> unt03000SharedData = (List<SharedDataSchema.MN01300AndCM08000Data>)shdDataMN01300.Volatilly.GetValue("SyukeiDataList");
                    // The name update, the result delete and the event-list replacement run in one
                    // transaction and are committed together; the group keeps its number.
                    using (TransactionHelper.Scope)
                    {
                        UpdateAnyTimeRace(intSyukeiNo, strEditSyukeiName, strSyukeiNameEng);
                        // Editing a group deletes its saved results along with its event list, so
                        // a group that was already ranked returns to pending.
                        DeleteAnyTimeRaceKekka(intSyukeiNo);
                        DeleteAnyTimeRaceSyukeiKyogiInfo(intSyukeiNo);
                        // The old entries are deleted first, so the new list can reuse IDs from 1
                        // for the same group number.
                        InsertAnyTimeRaceSyukeiKyogiInfo(intSyukeiNo, unt03000SharedData);
                        DataAccessClient.Commit();
                    }
                    DispSyukeiList();

                    // The handler is called by hand because DispSyukeiList detached it during the
                    // rebuild; this reloads the results, which are now gone, and resets the
                    // buttons.
                    if (0 < this.DgvSyukeiList.Rows.Count)
                    {
                        this.DgvSyukeiList_CurrentCellChanged(this, new EventArgs());
                    }
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 削除を押下した時に動作します。
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DgvSyukeiList.Rows.Count == 0)
                {
                    return;
                }

                // Both values are read before anything is deleted, because the status code is
                // needed again after the row has vanished from the grid.
                int intSyukeiNo = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                int intStatusCode = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_STATUS_CODE].Value);
                // The confirmation and the final message depend on whether saved results exist,
                // because deleting a group then also removes its results.
                if (intStatusCode == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code)
                {
                    DialogResult dlgr = PrimaryGears.ShowQuestion("MN01300_MSG31", "集計設定と\r\n集計結果をデータベースから削除します。", MessageBoxButtons.YesNo);
                    if (dlgr != DialogResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    DialogResult dlgr = PrimaryGears.ShowQuestion("MN01300_MSG32", "集計設定をデータベースから削除します。", MessageBoxButtons.YesNo);
                    if (dlgr != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Results are deleted first, then the event entries, then the group row itself,
                // all inside one transaction with a single commit.
                using (TransactionHelper.Scope)
                {
                    DeleteAnyTimeRaceKekka(intSyukeiNo);
                    DeleteAnyTimeRaceSyukeiKyogiInfo(intSyukeiNo);
                    DeleteAnyTimeRace(intSyukeiNo);
                    DataAccessClient.Commit();
                }

                // The list is rebuilt without the deleted group; if other groups remain, the
                // handler is run by hand to load whichever group is now current.
                DispSyukeiList();
                if (0 < this.DgvSyukeiList.Rows.Count)
                {
                    this.DgvSyukeiList_CurrentCellChanged(this, new EventArgs());
                }

                // The status read before the delete decides which completion message is shown,
                // since the row no longer exists at this point.
                if (intStatusCode == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code)
                {
                    PrimaryGears.ShowInformation("MN01300_MSG33", "集計設定及び、集計結果を削除しました。");
                }
                else
                {
                    PrimaryGears.ShowInformation("MN01300_MSG34", "集計設定を削除しました。");
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 1/100集計を押下した時の動作元データ抽出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSyukei_Click(object sender, EventArgs e)
        {
            // Builds a fresh ranking for the current group from live heat data, judging ties at
            // each record's own EXTEND2 precision; nothing is written to the database until
            // OnClickButtonRegist runs.
            try
            {
                // カレントが取れない
                if (this.DgvSyukeiList.Rows == null || this.DgvSyukeiList.Rows.Count == 0) return;
                if (this.DgvSyukeiList.CurrentRow == null) return;

                {
                    // 競技が確定してない物がないか確認
                    bool isNeedHanteiTeam = false;
                    // The group's events come from m_SyukeiSetInfoList, the cache that
                    // DispSyukeiList filled; a group with no cached events gives an empty ranking.
                    int syukeiNo = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                    // 該当の集計番号の集計設定情報一覧を取得
                    List<SYUKEI_SET_INFO> syukeiSetInfoList = this.m_SyukeiSetInfoList.FindAll(modelInfo => syukeiNo == modelInfo.SYUKEINO);
                    // The ranking is refused if any heat of any event in the group has a state
                    // other than Completed; both loops stop at the first such heat to avoid
                    // further queries.
                    foreach (var setInfo in syukeiSetInfoList)
                    {
                        // The state query is keyed by competition, event, sub number and round,
                        // the same four values that identify an event entry of the group.
                        var paramCount = new SQL_SEL0e03Parameters();
                        paramCount.TAIKAINO = m_TaikaiNo;
                        paramCount.KYOGINO = setInfo.KYOGINO;
                        paramCount.SUBNO = setInfo.SUBNO;
                        paramCount.ROUNDNO = setInfo.ROUNDNO;
                        var queryCount = TimeraceTotal.ExecuteSQL_SEL0e03(paramCount);
                        foreach (var resultUnit in queryCount)
                        {
                            if (resultUnit.KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                            {
                                isNeedHanteiTeam = true;
                                break;
                            }
                        }
                        if (isNeedHanteiTeam)
                        {
                            break;
                        }
                    }

                    if (isNeedHanteiTeam)
                    {
                        PrimaryGears.ShowWarning("MN01300_MSG35", "集計設定に含まれる競技で確定していない組が存在します。\r\n集計はできません。");
                        return;
                    }

                    // 集計フラグ
                    sumir = false;

                    // 集計結果表示エリアの初期化
                    this.DgvOrderList.Rows.Clear();
                    // The order grid, result grid and result list are cleared together so the
                    // rebuild below adds grid rows and list entries in step.
                    this.DgvResultList.Rows.Clear();
                    m_SyukeiKekkaList.Clear();

                    
                    // For each event three queries add rows to the list: present runners in
                    // non-open heats, present runners in open heats, and absent runners. Every row
                    // is tagged with the group entry's round and event name.
                    foreach (var setInfo in syukeiSetInfoList)
                    {
                        // 出席者情報取得(オープンでない組)
                        var paramP = new SQL_SELb739Parameters();
                        paramP.TAIKAINO = m_TaikaiNo;
                        paramP.KYOGINO = setInfo.KYOGINO;
                        paramP.SUBNO = setInfo.SUBNO;
                        paramP.ROUNDNO = setInfo.ROUNDNO;
                        // SYUKKETU and OPENFLG pick present runners whose heats have open flag 0.
                        paramP.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                        paramP.OPENFLG = 0;
                        var queryP = TimeraceTotal.ExecuteSQL_SELb739(paramP);
                        foreach (var resultUnitP in queryP)
                        {
                            var data = new MN01300DataUnit(resultUnitP);
                            // A negative open flag from the non-open query is forced to 0, so the
                            // runner is ranked as non-open and, having no record, lands in the
                            // lower block.
                            if (data.OPENFLG < 0)
                            {
                                // オープンだが記録取得なしのために判定を下位にする。
                                data.OPENFLG = 0;
                            }
                            // ROUNDNO and KYOGIMEI are set from the group entry, because the
                            // heat-name lookup, the order lookup, the grid and the saved result
                            // all read them from the list entry.
                            data.ROUNDNO = paramP.ROUNDNO;
                            data.KYOGIMEI = setInfo.KYOGIMEI;

                            m_SyukeiKekkaList.Add(data);
                        }

                        // 出席者情報取得(オープンの組)
                        var paramOP = new SQL_SELb739Parameters();
                        paramOP.TAIKAINO = m_TaikaiNo;
                        paramOP.KYOGINO = setInfo.KYOGINO;
                        paramOP.SUBNO = setInfo.SUBNO;
                        paramOP.ROUNDNO = setInfo.ROUNDNO;
                        paramOP.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                        // Open flag 1 query; only rows whose own OPENFLG is exactly 1 are kept, so
                        // every row from this query that enters the list is shown as OP and left
                        // unranked.
                        paramOP.OPENFLG = 1;
                        var queryOP = TimeraceTotal.ExecuteSQL_SELb739(paramOP);
                        foreach (var resultUnitOP in queryOP)
                        {
                            var data = new MN01300DataUnit(resultUnitOP);

                            // オープンの組のみ着順付けの対象とする
                            if (1 == data.OPENFLG)
                            {
                                data.ROUNDNO = paramOP.ROUNDNO;
                                data.KYOGIMEI = setInfo.KYOGIMEI;

                                m_SyukeiKekkaList.Add(data);
                            }
                        }

                        // 欠席者情報取得
                        var paramA = new SQL_SELb740Parameters();
                        paramA.TAIKAINO = m_TaikaiNo;
                        paramA.KYOGINO = setInfo.KYOGINO;
                        paramA.SUBNO = setInfo.SUBNO;
                        paramA.ROUNDNO = setInfo.ROUNDNO;
                        // Absent runners are added as read; CompareHantei and CompareJyuni both
                        // move them after every present runner.
                        paramA.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Absence"].Code;
                        var queryA = TimeraceTotal.ExecuteSQL_SELb740(paramA);
                        foreach (var resultUnitA in queryA)
                        {
                            // 初期化
                            var data = new MN01300DataUnit(resultUnitA);
                            data.ROUNDNO = paramA.ROUNDNO;
                            data.KYOGIMEI = setInfo.KYOGIMEI;

                            m_SyukeiKekkaList.Add(data);
                        }

                    }

                    // ソート(出席者→記録なし20.00→記録なし19.99など→記録なし記録なし0.00)
                    m_SyukeiKekkaList.Sort(CompareHantei);
                    // 着順
                    SetJyuniForOneHundredth();
                    // ソート(着順基準)
                    m_SyukeiKekkaList.Sort(CompareJyuni);

                    // 集計設定情報のカレントの種目区分を取得
                    int intKyogiCode = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUMOKU_KUBUN].Value);
                    // The event type is read once from the current group row and decides the bib
                    // column and the wind layout for every row. Each list entry then becomes one
                    // grid row in list order, which is what pairs DgvResultList row i with
                    // m_SyukeiKekkaList[i] for the comment and rank buttons.
                    foreach (var table in m_SyukeiKekkaList)
                    {
                        // 順位エリア セット
                        List<object> obj = new List<object>();
                        // 競技者No
                        obj.Add(table.KYOGISYANO);

                        // 順
                        string strJyuni = string.Empty;
                        // Open runners show OP, runners with a positive rank show it, and rank 0
                        // (no record or absent) leaves the cell blank.
                        if (1 == table.OPENFLG)
                        {
                            strJyuni = "OP";
                        }
                        else if (0 < table.JYUNI)
                        {
                            strJyuni = table.JYUNI.ToString();
                        }
                        obj.Add(strJyuni);

                        // ナンバー
                        string strNumber = table.NUMBER1 + table.NUMBER2.ToString();
                        // The bib text joins the prefix NUMBER1 and the number NUMBER2, so a
                        // prefix "A" and 12 give "A12"; for relay and long relay groups the runner
                        // number replaces it.
                        if (intKyogiCode == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code
                         || intKyogiCode == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code) // リレーはゼッケンを競争者NOに変えます
                        {
                            strNumber = table.KYOGISYANO.ToString();
                        }
                        obj.Add(strNumber);

                        // 競技者名
                        obj.Add(table.KYOGISYAKANA + "\r\n" + table.KYOGISYAMEI);
                        // 所属
                        obj.Add(table.SYOZOKUMEI + "\n" + table.KOJINSYOZOKUTIMEI);
                        // 記録
                        string kiroku = string.Empty;
                        // A negative record leaves the cell blank; otherwise KirokuChange formats
                        // it with the group's record type and the row's EXTEND2 precision.
                        if (table.KIROKU < 0)
                        {
                            kiroku = string.Empty;
                        }
                        else
                        {
                            kiroku = this.KirokuChange(table.KIROKU, table.EXTEND2);
                        }
                        string strKaze = string.Empty;
                        // For the wind event type the wind value goes on a second line of the same
                        // cell; other types show the record alone.
                        if (intKyogiCode == AthleticEventMap.GetValue("TrackInWindy").Code)
                        {
                            strKaze = table.KAZE;
                            obj.Add(kiroku + "\r\n" + strKaze);
                        }
                        else
                        {
                            obj.Add(kiroku);
                        }

                        // 表示単位切替時の再計算用
                        if (0 < table.KIROKU && table.EXTEND2.Equals("2"))
                        {
                            // When EXTEND2 is "2" and the record is positive, the text kept for
                            // saving is formatted again with precision 3, while the grid keeps the
                            // text formatted with the row's own precision.
                            kiroku = this.KirokuChange(table.KIROKU, "3");
                        }
                        // KIROKUSTR is the text OnClickButtonRegist saves, and the text that
                        // DispResultList, the saved-result load and the print tables later read
                        // and may cut to 1/100.
                        table.KIROKUSTR = kiroku;


                        // コメント
                        string strCommentAll = string.Empty;
                        if (table.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                        {
                            // Absent runners get the configured absence text in front of any
                            // converted remark codes, joined by a comma.
                            if (table.COMMENT.Length > 0)
                            {
                                strCommentAll = this.mCommentStr + "," + this.CommentChange(table.COMMENT);
                            }
                            else
                            {
                                strCommentAll = this.mCommentStr;
                            }
                        }
                        else
                        {
                            // Present runners show only the converted remark abbreviations;
                            // CommentChange gives empty text when the first code is missing or not
                            // a number.
                            strCommentAll = this.CommentChange(table.COMMENT);
                        }
                        obj.Add(strCommentAll);

                        // 組
                        obj.Add(table.PRESYUKEIKUMI);

                        // The heat name comes from the cached heat data when present, otherwise
                        // the heat number is shown.
                        string strKumiMei = this.GetKumiMei(table.KYOGINO, table.SUBNO, table.ROUNDNO, table.PRESYUKEIKUMI);
                        obj.Add(strKumiMei);

                        // レーン
                        obj.Add(table.PRESYUKEILANE);

                        // 着順
                        string strTyakujyun = string.Empty;
                        // PRESYUKEIJYUNI is the runner's place inside the original heat; open
                        // runners show OP and a place of 0 leaves the cell blank.
                        if (1 == table.OPENFLG)
                        {
                            strTyakujyun = "OP";
                        }
                        else if (0 < table.PRESYUKEIJYUNI)
                        {
                            strTyakujyun = table.PRESYUKEIJYUNI.ToString();
                        }
                        obj.Add(strTyakujyun);

                        // 競技名
                        obj.Add(table.KYOGIMEI);

                        this.DgvResultList.Rows.Add(obj.ToArray());
                        // Wrapping and a 41-pixel minimum height let the two-line name,
                        // affiliation and record cells show both lines before AutoResizeRows
                        // adjusts the heights.
                        this.DgvResultList.Rows[this.DgvResultList.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        this.DgvResultList.Rows[this.DgvResultList.Rows.Count - 1].MinimumHeight = 41;
                    }
                    // Rows are resized once after all rows are added instead of per row.
                    this.DgvResultList.AutoResizeRows();

                    // 集計フラグ
                    sumir = true;

                    // ステータス更新
                    this.DispStatus();

                    // 順位表詳細更新
                    if (0 < this.DgvResultList.Rows.Count)
                    {
                        // With sumir now true, this loads the team members for the current result
                        // row of a relay group.
                        this.DgvResultList_CurrentCellChanged(this, new EventArgs());
                    }

                    // 記録書類・速報・経過以外は他ボタン状態更新
                    this.SetEnabledOtherbutton();
                    // Buttons are refreshed last so they reflect the status codes DispStatus has
                    // just written; a computed but unsaved ranking keeps the group pending.
                    this.SetEnabledSyukeibutton();
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 1/1000集計を押下した時の動作元データ抽出
        /// 記録が確定できていない場合はこの処理を通りません
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSyukei2_Click(object sender, EventArgs e)
        {
            // Same flow as buttonSyukei_Click, but numbering is done by SetJyuniForOneThousandth,
            // so runners whose times differ only in the thousandths get different ranks.
            try
            {
                // カレントが取れない
                if (this.DgvSyukeiList.Rows == null || this.DgvSyukeiList.Rows.Count == 0) return;
                if (this.DgvSyukeiList.CurrentRow == null) return;

                {
                    // 競技が確定してない物がないか確認
                    bool isNeedHanteiTeam = false;
                    int syukeiNo = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                    // 該当の集計番号の集計設定情報一覧を取得
                    List<SYUKEI_SET_INFO> syukeiSetInfoList = this.m_SyukeiSetInfoList.FindAll(modelInfo => syukeiNo == modelInfo.SYUKEINO);
                    // The same Completed check as the 1/100 path: one heat in any other state
                    // blocks the ranking and shows a warning.
                    foreach (var setInfo in syukeiSetInfoList)
                    {
                        var paramCount = new SQL_SEL0e03Parameters();
                        paramCount.TAIKAINO = m_TaikaiNo;
                        paramCount.KYOGINO = setInfo.KYOGINO;
                        paramCount.SUBNO = setInfo.SUBNO;
                        paramCount.ROUNDNO = setInfo.ROUNDNO;
                        var queryCount = TimeraceTotal.ExecuteSQL_SEL0e03(paramCount);
                        foreach (var resultUnit in queryCount)
                        {
                            if (resultUnit.KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                            {
                                isNeedHanteiTeam = true;
                                break;
                            }
                        }
                        if (isNeedHanteiTeam)
                        {
                            break;
                        }
                    }

                    // Nothing has been cleared yet when the warning is shown, so the previous
                    // ranking stays on screen.
                    if (isNeedHanteiTeam)
                    {
                        PrimaryGears.ShowWarning("MN01300_MSG35", "集計設定に含まれる競技で確定していない組が存在します。\r\n集計はできません。");
                        return;
                    }

                    // 集計フラグ
                    sumir = false;

                    // 集計結果表示エリアの初期化
                    this.DgvOrderList.Rows.Clear();
                    this.DgvResultList.Rows.Clear();
                    m_SyukeiKekkaList.Clear();


                    foreach (var setInfo in syukeiSetInfoList)
                    {
                        // 出席者情報取得(オープンでない組)
                        var paramP = new SQL_SELb739Parameters();
                        paramP.TAIKAINO = m_TaikaiNo;
                        paramP.KYOGINO = setInfo.KYOGINO;
                        paramP.SUBNO = setInfo.SUBNO;
                        paramP.ROUNDNO = setInfo.ROUNDNO;
                        paramP.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                        paramP.OPENFLG = 0;
                        var queryP = TimeraceTotal.ExecuteSQL_SELb739(paramP);
                        foreach (var resultUnitP in queryP)
                        {
                            var data = new MN01300DataUnit(resultUnitP);
                            // As in the 1/100 path, a negative open flag from the non-open query
                            // is set to 0 so the row is treated as non-open.
                            if (data.OPENFLG < 0)
                            {
                                // オープンだが記録取得なしのために判定を下位にする。
                                data.OPENFLG = 0;
                            }
                            data.ROUNDNO = paramP.ROUNDNO;
                            data.KYOGIMEI = setInfo.KYOGIMEI;

                            m_SyukeiKekkaList.Add(data);
                        }

                        // 出席者情報取得(オープンの組)
                        var paramOP = new SQL_SELb739Parameters();
                        paramOP.TAIKAINO = m_TaikaiNo;
                        paramOP.KYOGINO = setInfo.KYOGINO;
                        paramOP.SUBNO = setInfo.SUBNO;
                        paramOP.ROUNDNO = setInfo.ROUNDNO;
                        paramOP.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                        // Open flag 1 query; rows whose own OPENFLG is not 1 are dropped.
                        paramOP.OPENFLG = 1;
                        var queryOP = TimeraceTotal.ExecuteSQL_SELb739(paramOP);
                        foreach (var resultUnitOP in queryOP)
                        {
                            var data = new MN01300DataUnit(resultUnitOP);

                            // オープンの組のみ着順付けの対象とする
                            if (1 == data.OPENFLG)
                            {
                                data.ROUNDNO = paramOP.ROUNDNO;
                                data.KYOGIMEI = setInfo.KYOGIMEI;

                                m_SyukeiKekkaList.Add(data);
                            }
                        }

                        // 欠席者情報取得
                        var paramA = new SQL_SELb740Parameters();
                        paramA.TAIKAINO = m_TaikaiNo;
                        paramA.KYOGINO = setInfo.KYOGINO;
                        paramA.SUBNO = setInfo.SUBNO;
                        paramA.ROUNDNO = setInfo.ROUNDNO;
                        paramA.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Absence"].Code;
                        // Absent runners from the absence query are added last for each event; the
                        // sort moves them to the end.
                        var queryA = TimeraceTotal.ExecuteSQL_SELb740(paramA);
                        foreach (var resultUnitA in queryA)
                        {
                            // 初期化
                            var data = new MN01300DataUnit(resultUnitA);
                            data.ROUNDNO = paramA.ROUNDNO;
                            data.KYOGIMEI = setInfo.KYOGIMEI;

                            m_SyukeiKekkaList.Add(data);
                        }

                    }

                    // ソート(出席者→記録なし20.00→記録なし19.99など→記録なし記録なし0.00)
                    m_SyukeiKekkaList.Sort(CompareHantei);
                    // 着順
                    SetJyuniForOneThousandth();
                    // ソート(着順基準)
                    m_SyukeiKekkaList.Sort(CompareJyuni);

                    // 集計設定情報のカレントの種目区分を取得
                    int intKyogiCode = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUMOKU_KUBUN].Value);
                    // The event type of the current group row is read once; each list entry
                    // becomes one grid row in list order, keeping grid row i paired with list
                    // entry i.
                    foreach (var table in m_SyukeiKekkaList)
                    {
                        // 順位エリア セット
                        List<object> obj = new List<object>();
                        // 競技者No
                        obj.Add(table.KYOGISYANO);

                        // 順
                        string strJyuni = string.Empty;
                        // Open runners show OP, ranked runners their rank, and rank 0 a blank
                        // cell.
                        if (1 == table.OPENFLG)
                        {
                            strJyuni = "OP";
                        }
                        else if (0 < table.JYUNI)
                        {
                            strJyuni = table.JYUNI.ToString();
                        }
                        obj.Add(strJyuni);

                        // ナンバー
                        string strNumber = table.NUMBER1 + table.NUMBER2.ToString();
                        // For relay and long relay groups the runner number is shown in place of
                        // the joined bib text.
                        if (intKyogiCode == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code
                         || intKyogiCode == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code) // リレーはゼッケンを競争者NOに変えます
                        {
                            strNumber = table.KYOGISYANO.ToString();
                        }
                        obj.Add(strNumber);

                        // 競技者名
                        obj.Add(table.KYOGISYAKANA + "\r\n" + table.KYOGISYAMEI);
                        // 所属
                        obj.Add(table.SYOZOKUMEI + "\n" + table.KOJINSYOZOKUTIMEI);
                        // 記録
                        string kiroku = string.Empty;
                        // 完走したかどうかはチェックしない
                        if (0 <= table.KIROKU)
                        {
                            // Records below 0 leave the cell blank; 0 and above are formatted with
                            // the row's EXTEND2 precision.
                            kiroku = this.KirokuChange(table.KIROKU, table.EXTEND2);
                        }
                        // The wind event type puts the wind value on a second line of the record
                        // cell.
                        if (intKyogiCode == AthleticEventMap.GetValue("TrackInWindy").Code)
                        {
                            obj.Add(kiroku + "\r\n" + table.KAZE);
                        }
                        else
                        {
                            obj.Add(kiroku);
                        }

                        // 表示単位切替時の再計算用
                        if (0 < table.KIROKU && table.EXTEND2.Equals("2"))
                        {
                            // With EXTEND2 "2" and a positive record, the saved text is formatted
                            // with precision 3 instead of the displayed precision.
                            kiroku = this.KirokuChange(table.KIROKU, "3");
                        }
                        table.KIROKUSTR = kiroku;


                        // コメント
                        string strCommentAll = string.Empty;
                        if (table.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                        {
                            // Absent runners get the absence text, followed by the converted
                            // remark codes when any are stored.
                            if (table.COMMENT.Length > 0)
                            {
                                strCommentAll = this.mCommentStr + "," + this.CommentChange(table.COMMENT);
                            }
                            else
                            {
                                strCommentAll = this.mCommentStr;
                            }
                        }
                        else
                        {
                            strCommentAll = this.CommentChange(table.COMMENT);
                        }
                        obj.Add(strCommentAll);

                        // 組
                        obj.Add(table.PRESYUKEIKUMI);

                        // Heat name from the cache, or the heat number when no name is found.
                        string strKumiMei = this.GetKumiMei(table.KYOGINO, table.SUBNO, table.ROUNDNO, table.PRESYUKEIKUMI);
                        obj.Add(strKumiMei);

                        // レーン
                        obj.Add(table.PRESYUKEILANE);

                        // 着順
                        string strTyakujyun = string.Empty;
                        if (1 == table.OPENFLG)
                        {
                            strTyakujyun = "OP";
                        }
                        else if (0 < table.PRESYUKEIJYUNI)
                        {
                            strTyakujyun = table.PRESYUKEIJYUNI.ToString();
                        }
                        obj.Add(strTyakujyun);

                        // 競技名
                        obj.Add(table.KYOGIMEI);

                        // Rows are added in list order with wrapping and a 41-pixel minimum height
                        // for the two-line cells.
                        this.DgvResultList.Rows.Add(obj.ToArray());
                        this.DgvResultList.Rows[this.DgvResultList.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        this.DgvResultList.Rows[this.DgvResultList.Rows.Count - 1].MinimumHeight = 41;
                    }
                    this.DgvResultList.AutoResizeRows();

                    // 集計フラグ
                    sumir = true;

                    // ステータス更新
                    this.DispStatus();

                    // 順位表詳細更新
                    if (0 < this.DgvResultList.Rows.Count)
                    {
                        // Loads the team members of the current result row when the group is a
                        // relay.
                        this.DgvResultList_CurrentCellChanged(this, new EventArgs());
                    }

                    // 記録書類・速報・経過以外は他ボタン状態更新
                    this.SetEnabledOtherbutton();
                    // The ranking buttons stay enabled for pending and completed groups after a
                    // ranking.
                    this.SetEnabledSyukeibutton();
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// コメント入力を押下した時に動作します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonComment_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a current result row; an empty grid or no current row does nothing.
                if (this.DgvResultList.Rows.Count == 0)
                {
                    return;
                }

                if (this.DgvResultList.CurrentRow == null)
                {
                    return;
                }

                // Grid rows and m_SyukeiKekkaList share an index. This holds because every fill
                // adds one grid row per list item in list order, and a rank edit re-sorts the list
                // and rewrites the rows.
                int index = this.DgvResultList.CurrentRow.Index;

                // The stored code list is handed to CM02400; on OK the dialog returns both the
                // code list under COMMENT and its abbreviated text under COMMENTSTR.
                SharedData shdDataMN01300 = PrimaryGears.GetSharedData("CM02400");
                shdDataMN01300.Volatilly.SetValue("COMMENT", this.m_SyukeiKekkaList[index].COMMENT);

                DialogResult dlgResult = PrimaryGears.ShowDialog("CM02400");
                if (dlgResult == DialogResult.OK)
                {
                    // コメント 
                    SharedData sdMN01500 = PrimaryGears.GetSharedData("CM02400");
                    // コードコメント
                    this.m_SyukeiKekkaList[index].COMMENT = Convert.ToString(sdMN01500.Volatilly["COMMENT"]);
                    // 略称コメント
                    string commentStr = Convert.ToString(sdMN01500.Volatilly["COMMENTSTR"]);
                    // The cell shows the returned abbreviation text directly, while the list keeps
                    // the codes, which are what OnClickButtonRegist saves; the change stays in
                    // memory until the group is registered.
                    this.DgvResultList.CurrentRow.Cells["ClmComment"].Value = commentStr;
                    // Absent rows get the absence text in front, the same rule the grid fill uses,
                    // so the edited cell matches a later reload.
                    if (this.m_SyukeiKekkaList[index].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        if (commentStr.Length > 0)
                        {
                            this.DgvResultList.CurrentRow.Cells["ClmComment"].Value = this.mCommentStr + "," + commentStr;
                        }
                        else
                        {
                            this.DgvResultList.CurrentRow.Cells["ClmComment"].Value = this.mCommentStr;
                        }
                    }
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 順位編集を押下した時に動作します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonJyuni_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a current result row; an empty grid or no current row does nothing.
                if (this.DgvResultList.Rows.Count == 0)
                {
                    return;
                }

                if (this.DgvResultList.CurrentRow == null)
                {
                    return;
                }

                int index = this.DgvResultList.CurrentRow.Index;

                // 欠場の時確認ワーニングを出す
                if (this.m_SyukeiKekkaList[index].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // Absent runners keep rank 0, which the save code also forces for them.
                    PrimaryGears.ShowWarning("MN01300_MSG07", "欠場者は順位編集を行えません");
                    return;
                }

                SharedData shdDataMN01300 = PrimaryGears.GetSharedData("CM02500");
                // The dialog starts from the current rank; the value it returns is used without
                // checking it against other rows, so two runners may end with the same rank.
                shdDataMN01300.Volatilly.SetValue("JYUNI", this.m_SyukeiKekkaList[index].JYUNI);

                DialogResult dlgResult = PrimaryGears.ShowDialog("CM02500");
                if (dlgResult == DialogResult.OK)
                {
                    // JYUNI 
                    SharedData sdMN01500 = PrimaryGears.GetSharedData("CM02500");
                    // After the new rank is stored the list is re-sorted by CompareJyuni and
                    // DispResultList rewrites the existing rows in place, moving the edited runner
                    // to its new position. Example: two runners at rank 2 are ordered by record,
                    // then event, sub number, heat, place and lane. A non-numeric return value
                    // throws in Convert.ToInt32, which is logged, and nothing changes.
                    this.m_SyukeiKekkaList[index].JYUNI = Convert.ToInt32(sdMN01500.Volatilly["JYUNI"]);

                    // ソート(着順基準)で表示更新
                    m_SyukeiKekkaList.Sort(CompareJyuni);

                    // 表示エリア 再表示
                    this.DispResultList();
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 歴代記録を押下した時に動作します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRekidai_Click(object sender, EventArgs e)
        {
            try
            {
                // 歴代記録と判定対象競技を取得
                if (this.DgvSyukeiList.Rows.Count == 0)
                {
                    return;
                }

                if (this.DgvSyukeiList.CurrentRow == null)
                {
                    return;
                }
                {
                    // The record type code is sent so the history dialog can format records for
                    // the current group.
                    int kirokuKubun = 0;

                    SharedData rekidaisharedData = null;

                    // The group's events are taken from the cache filled by DispSyukeiList.
                    int syukeiNo = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                    // 該当の集計番号の集計設定情報一覧を取得
                    List<SYUKEI_SET_INFO> syukeiSetInfoList = this.m_SyukeiSetInfoList.FindAll(modelInfo => syukeiNo == modelInfo.SYUKEINO);

                    // With two or more events the history is grouped per event name. Two events
                    // with the same name make Dictionary.Add throw, and the dialog is then not
                    // shown.
                    if (2 <= syukeiSetInfoList.Count)
                    { // 1件を超える場合
                        // CM02601 shows histories per event; each event name maps to its own
                        // history list.
                        rekidaisharedData = PrimaryGears.GetSharedData("CM02601");
                        Dictionary<string, List<SharedDataSchema.CM02600DataUnit>> kyogiDic = new Dictionary<string, List<SharedDataSchema.CM02600DataUnit>>();

                        foreach (var setInfo in syukeiSetInfoList)
                        {
                            // The history query is keyed by competition, event and sub number
                            // only; the round is not passed.
                            SQL_SEL0607Parameters param = new SQL_SEL0607Parameters();
                            param.TAIKAINO = m_TaikaiNo;
                            param.KYOGINO = setInfo.KYOGINO;
                            param.SABUNO = setInfo.SUBNO;
                            SQL_SEL0607 query = ResultRegistration.ExecuteSQL_SEL0607(param);
                            List<SharedDataSchema.CM02600DataUnit> DataunitList = new List<SharedDataSchema.CM02600DataUnit>();
                            foreach (var rekidaiKirokuData in query)
                            {
                                DataunitList.Add(new SharedDataSchema.CM02600DataUnit(rekidaiKirokuData));
                            }
                            // SetRekidaiKirokuData pairs the event name with its history list, and
                            // its KYOGIMEI becomes the dictionary key.
                            SetRekidaiKirokuData setrekidaiKirokudata = new SetRekidaiKirokuData(setInfo.KYOGINO, setInfo.KYOGIMEI, DataunitList);
                            kyogiDic.Add(setrekidaiKirokudata.KYOGIMEI, setrekidaiKirokudata.LIST);
                        }

                        kirokuKubun = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_KIROKU_KUBUN].Value);
                        rekidaisharedData.Volatilly.SetValue("KIROKUKUBUN", kirokuKubun);
                        rekidaisharedData.Volatilly.SetValue("LIST", kyogiDic);
                        // The dialog result is not used; nothing is written back.
                        PrimaryGears.ShowDialog("CM02601");
                    }
                    else
                    { //  1件の場合
                        // With one event, or none, CM02600 gets a single flat list; with no events
                        // that list is empty.
                        rekidaisharedData = PrimaryGears.GetSharedData("CM02600");
                        List<SharedDataSchema.CM02600DataUnit> rekidaiKirokuList = new List<SharedDataSchema.CM02600DataUnit>();
                        foreach (var setInfo in syukeiSetInfoList)
                        {
                            SQL_SEL0607Parameters param = new SQL_SEL0607Parameters();
                            param.TAIKAINO = m_TaikaiNo;
                            param.KYOGINO = setInfo.KYOGINO;
                            param.SABUNO = setInfo.SUBNO;
                            SQL_SEL0607 query = ResultRegistration.ExecuteSQL_SEL0607(param);
                            foreach (var rekidaiKirokuData in query)
                            {
                                rekidaiKirokuList.Add(new SharedDataSchema.CM02600DataUnit(rekidaiKirokuData));
                            }
                        }

                        // Rows from every event found are put into one list in query order.
                        rekidaisharedData.Volatilly.SetValue("LIST", rekidaiKirokuList);

                        kirokuKubun = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_KIROKU_KUBUN].Value);
                        rekidaisharedData.Volatilly.SetValue("KIROKUKUBUN", kirokuKubun);
                        PrimaryGears.ShowDialog("CM02600");
                    }


                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }
        #endregion

        #region 上部メニューボタンイベント
        /// <summary>
        /// 集計登録が押された時に呼び出されます。
        /// </summary>
        public void OnClickButtonRegist()
        {
            // Saves m_SyukeiKekkaList as it stands, including rank and comment edits; the ranking
            // is not run again here.
            try
            {
                // カレントが取れない
                if (this.DgvSyukeiList.Rows.Count == 0)
                {
                    return;
                }
                if (this.DgvSyukeiList.CurrentRow == null)
                {
                    return;
                }
                // Nothing is written unless the user answers Yes.
                DialogResult dlgr = PrimaryGears.ShowQuestion("MN01300_MSG00", "集計された情報をデータベースに登録します", MessageBoxButtons.YesNo);
                if (dlgr == DialogResult.Yes)
                {
                    {
                        // The group number comes from the current group row, so the list must
                        // belong to that group; it is refilled or cleared whenever the current
                        // group changes.
                        int syukeiNo = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                        using (TransactionHelper.Scope)
                        {
                            // With an empty list nothing is written and the group stays pending.
                            foreach (var data in m_SyukeiKekkaList)
                            {
                                // Decides per row between update and insert by counting existing
                                // result rows for the same group, event, sub number, round and
                                // runner. All writes happen in one transaction and are committed
                                // together.
                                var queryDataChk = TimeraceTotal.ExecuteSQL_SEL0e12(new SQL_SEL0e12Parameters { TAIKAINO = m_TaikaiNo, SYUKEINO = syukeiNo, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = data.ROUNDNO, KYOGISYANO = data.KYOGISYANO });
                                // Items[0].Column1 is read as the count from the check query; a
                                // positive count means the row exists and is updated.
                                if (0 < queryDataChk.Items[0].Column1)
                                {
                                    this.UpdateAnyTimeRaceKekka(syukeiNo, data);
                                }
                                else
                                {
                                    this.InsertAnyTimeRaceKekka(syukeiNo, data);
                                }
                            }
                            // The commit runs after every row is written; UpdateAnyTimeRaceKekka
                            // and InsertAnyTimeRaceKekka rethrow, so one failed row skips the
                            // commit for all.
                            DataAccessClient.Commit();

                            // After saving, DispStatus finds result rows and marks the group
                            // completed, which enables the comment and rank buttons.
                            this.DispStatus();

                            // 記録書類・速報・経過以外は他ボタン状態更新
                            this.SetEnabledOtherbutton();
                            this.SetEnabledSyukeibutton();
                        }
                    }
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 集計クリアが押された時に呼び出されます。
        /// </summary>
        public void OnClickButtonSyukeiClear()
        {
            try
            {
                // カレントが取れない
                if (this.DgvSyukeiList.Rows.Count == 0)
                {
                    return;
                }
                if (this.DgvSyukeiList.CurrentRow == null)
                {
                    return;
                }

                // Number and status are read from the current group row before asking.
                int syukeiNo = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                int statusCode = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_STATUS_CODE].Value);
                // Only a group shown as completed can be cleared; any other state gets a warning.
                if (statusCode == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code)
                {
                    DialogResult dlgr = PrimaryGears.ShowQuestion("MN01300_MSG31", "集計された情報をデータベースから削除します", MessageBoxButtons.YesNo);
                    if (dlgr == DialogResult.Yes)
                    {
                        using (TransactionHelper.Scope)
                        {
                            // Only the saved results are deleted; the group and its event list
                            // stay, so the group returns to pending.
                            this.DeleteAnyTimeRaceKekka(syukeiNo);
                            DataAccessClient.Commit();

                            // The grids and the list are emptied together so none keeps rows from
                            // the deleted results.
                            this.DgvResultList.Rows.Clear();
                            this.DgvOrderList.Rows.Clear();
                            m_SyukeiKekkaList.Clear();

                            // ステータス表示
                            this.DispStatus();

                            // 記録書類・速報・経過以外は他ボタン状態更新
                            this.SetEnabledOtherbutton();
                            this.SetEnabledSyukeibutton();
                            PrimaryGears.ShowInformation("MN01300_MSG33", "集計結果を削除しました。");
                        }
                        // This return is reached after Yes; answering No falls through and nothing
                        // is changed.
                        return;
                    }
                }
                else
                {
                    PrimaryGears.ShowWarning("MN01300_MSG02", "集計されていない競技は集計クリアできません");
                    return;
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }
        #endregion

        #region 表示イベント
        /// <summary>
        /// 処理コントロール集計エリアのセルフォーカス移動中に動作します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvSyukeiList_CurrentCellChanged(object sender, EventArgs e)
        {
            // Runs on each current-cell change of the group grid and when called by hand. For a
            // completed group it loads the saved results from the database; for any other state it
            // empties the result area until a ranking is run.
            try
            {
                if (this.DgvSyukeiList.Rows == null || this.DgvSyukeiList.Rows.Count == 0 || this.DgvSyukeiList.CurrentRow == null)
                {
                    // With no current group there is nothing to annotate or edit, so these buttons
                    // are disabled.
                    this.buttonComment.Enabled = false;
                    this.buttonJyuni.Enabled = false;
                    this.buttonRekidai.Enabled = false;
                    return;
                }

                //集計クリア
                this.DgvOrderList.Rows.Clear();
                // 集計フラグ
                sumir = false;


                // 集計対象結果エリア ヘッダー設定(リレーは着順付け対象外)
                int intSyumoku = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUMOKU_KUBUN].Value);
                // Relay and long relay groups show a team-name header and enable the order grid;
                // all other types hide its columns.
                if (intSyumoku == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code
                 || intSyumoku == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                {
                    // リレーとロンリレー
                    this.ClmKyogisyaMei.HeaderText = "ｶﾅ\nﾁｰﾑ名";
                    //オーダ表示
                    this.SetEnableOrderGrid();
                }
                else
                {
                    this.ClmKyogisyaMei.HeaderText = "ｶﾅ\n競技者名";
                    //オーダグリッド抑制
                    this.SetDisableOrderGrid();
                }

                // 対象競技エリア 結果表示
                int intCode = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_STATUS_CODE].Value);
                // Saved results are read only when the status code is AllCompleted.
                if (intCode == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code)
                { // 集計完了している
                    // 集計結果表示エリアの初期化
                    this.DgvResultList.Rows.Clear();
                    m_SyukeiKekkaList.Clear();

                    int syukeiNo = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                    // Three queries read the saved results: present non-open, present open and
                    // absent. Each row gets its event name from the cache by group, event, sub
                    // number and round.
                    var queryParam1 = new SQL_SEL0e13Parameters();
                    queryParam1.TAIKAINO = m_TaikaiNo;
                    queryParam1.SYUKEINO = syukeiNo;
                    queryParam1.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                    queryParam1.OPENFLG = 0;
                    var queryResult1 = TimeraceTotal.ExecuteSQL_SEL0e13(queryParam1);
                    foreach (var resultUnit1 in queryResult1)
                    {
                        var data = new MN01300DataUnit(resultUnit1);
                        // GetKyogiMei returns empty text when the cache holds no matching entry.
                        data.KYOGIMEI = this.GetKyogiMei(syukeiNo, data);
                        this.m_SyukeiKekkaList.Add(data);
                    }

                    {
                        var queryParam2 = new SQL_SEL0e13Parameters();
                        queryParam2.TAIKAINO = m_TaikaiNo;
                        queryParam2.SYUKEINO = syukeiNo;
                        queryParam2.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                        queryParam2.OPENFLG = 1;
                        var queryResult2 = TimeraceTotal.ExecuteSQL_SEL0e13(queryParam2);
                        foreach (var resultUnit2 in queryResult2)
                        {
                            var data = new MN01300DataUnit(resultUnit2);
                            data.KYOGIMEI = this.GetKyogiMei(syukeiNo, data);
                            this.m_SyukeiKekkaList.Add(data);
                        }
                    }
                    {
                        var queryParam3 = new SQL_SEL0e14Parameters();
                        queryParam3.TAIKAINO = m_TaikaiNo;
                        queryParam3.SYUKEINO = syukeiNo;
                        queryParam3.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Absence"].Code;
                        var queryResult3 = TimeraceTotal.ExecuteSQL_SEL0e14(queryParam3);
                        foreach (var resultUnit3 in queryResult3)
                        {
                            var data = new MN01300DataUnit(resultUnit3);
                            data.KYOGIMEI = this.GetKyogiMei(syukeiNo, data);
                            this.m_SyukeiKekkaList.Add(data);
                        }
                    }
                    // Saved rows are ordered by CompareJyuni with their saved ranks; CompareHantei
                    // is not used here because ranks already exist.
                    this.m_SyukeiKekkaList.Sort(CompareJyuni);

                    // 順位エリア表示
                    foreach (var table in this.m_SyukeiKekkaList)
                    {
                        // 順位エリア セット
                        List<object> obj = new List<object>();
                        // 競技者No
                        obj.Add(table.KYOGISYANO);

                        // 順
                        string strJyuni = string.Empty;
                        // Open runners show OP, saved ranks above 0 show the number, and rank 0 a
                        // blank cell.
                        if (1 == table.OPENFLG)
                        {
                            strJyuni = "OP";
                        }
                        else if (0 < table.JYUNI)
                        {
                            strJyuni = table.JYUNI.ToString();
                        }
                        obj.Add(strJyuni);

                        // ナンバー
                        string strNumber = table.NUMBER1 + table.NUMBER2.ToString();
                        // Relay groups show the runner number in the bib column.
                        if (intSyumoku == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code
                         || intSyumoku == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code) // リレーはゼッケンを競争者NOに変えます
                        {
                            strNumber = table.KYOGISYANO.ToString();
                        }
                        obj.Add(strNumber);

                        // 競技者名
                        obj.Add(table.KYOGISYAKANA + "\r\n" + table.KYOGISYAMEI);
                        // 所属
                        obj.Add(table.SYOZOKUMEI + "\n" + table.KOJINSYOZOKUTIMEI);
                        // 記録
                        if (string.IsNullOrEmpty(table.KIROKUSTR))
                        {
                            // Empty saved text leaves the record line blank; for the wind event
                            // type the wind still appears on the second line.
                            if (intSyumoku == AthleticEventMap.GetValue("TrackInWindy").Code)
                            {
                                obj.Add(string.Empty + "\r\n" + table.KAZE);
                            }
                            else
                            {
                                obj.Add(string.Empty);
                            }
                        }
                        else
                        {
                            // 1/1000データの場合は1/100に変える
                            string[] arrkirko = table.KIROKUSTR.Split('.');
                            string strConvertKiroku = string.Empty;
                            // Example: "10.234" splits into "10" and "234", and three decimals
                            // mark 1/1000 text that KirokuConvert cuts to 1/100; "10.23" has two
                            // decimals and is shown as stored.
                            if (arrkirko.Length > 1 && arrkirko[1].Length == 3)
                            {
                                strConvertKiroku = this.KirokuConvert(table.KIROKUSTR);
                            }
                            // KirokuConvert returns empty on failure, and in that case the stored
                            // text is shown unchanged.
                            if (string.IsNullOrEmpty(strConvertKiroku))
                            {
                                // The wind event type adds the wind value on a second line of the
                                // cell.
                                if (intSyumoku == AthleticEventMap.GetValue("TrackInWindy").Code)
                                {
                                    obj.Add(table.KIROKUSTR + "\r\n" + table.KAZE);
                                }
                                else
                                {
                                    obj.Add(table.KIROKUSTR);
                                }
                            }
                            else
                            {
                                if (intSyumoku == AthleticEventMap.GetValue("TrackInWindy").Code)
                                {
                                    obj.Add(strConvertKiroku + "\r\n" + table.KAZE);
                                }
                                else
                                {
                                    obj.Add(strConvertKiroku);
                                }
                            }
                        }

                        // コメント
                        string strCommentAll = string.Empty;
                        if (table.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                        {
                            if (table.COMMENT.Length > 0)
                            {
                                strCommentAll = this.mCommentStr + "," + this.CommentChange(table.COMMENT);
                            }
                            else
                            {
                                strCommentAll = this.mCommentStr;
                            }
                        }
                        else
                        {
                            strCommentAll = this.CommentChange(table.COMMENT);
                        }
                        obj.Add(strCommentAll);

                        // 組
                        obj.Add(table.PRESYUKEIKUMI);

                        string strKumiMei = this.GetKumiMei(table.KYOGINO, table.SUBNO, table.ROUNDNO, table.PRESYUKEIKUMI);
                        obj.Add(strKumiMei);

                        // レーン
                        obj.Add(table.PRESYUKEILANE);

                        // 着順
                        string strTyakujyun = string.Empty;
                        if (1 == table.OPENFLG)
                        {
                            strTyakujyun = "OP";
                        }
                        else if (0 < table.PRESYUKEIJYUNI)
                        {
                            strTyakujyun = table.PRESYUKEIJYUNI.ToString();
                        }
                        obj.Add(strTyakujyun);

                        // 競技名
                        obj.Add(table.KYOGIMEI);

                        // Rows are added in list order, so grid row i matches list entry i.
                        this.DgvResultList.Rows.Add(obj.ToArray());
                        this.DgvResultList.Rows[this.DgvResultList.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        this.DgvResultList.Rows[this.DgvResultList.Rows.Count - 1].MinimumHeight = 41;
                    }
                    this.DgvResultList.AutoResizeRows();

                    // 集計フラグ
                    sumir = true;

                    // ステータス更新
                    this.DispStatus();

                    // 順位表詳細更新
                    if (0 < this.DgvResultList.Rows.Count)
                    {
                        // sumir was set true just above, so this loads team members for a relay
                        // group.
                        this.DgvResultList_CurrentCellChanged(this, new EventArgs());
                    }
                }
                else
                {
                    // 集計結果表示エリアの初期化
                    this.DgvResultList.Rows.Clear();
                    // Non-completed groups show no results; the list is emptied so the grid and
                    // list stay in step.
                    m_SyukeiKekkaList.Clear();
                }

                // 他ボタン状態更新
                this.SetEnabledOtherbutton();
                // Buttons follow the status code of the group that is now current.
                this.SetEnabledSyukeibutton();
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 対象競技エリアのセルフォーカス移動中に動作します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvResultList_CurrentCellChanged(object sender, EventArgs e)
        {
            // Shows the members of the selected relay team in the order grid; for other groups the
            // order grid is cleared.
            try
            {
                // Before a ranking exists the result rows have no order data to show, so only the
                // button states are refreshed.
                if (this.sumir == false)
                {
                    // 他ボタン状態更新
                    this.SetEnabledOtherbutton();
                    return;
                }

                // Needs a current result row.
                if (this.DgvResultList.Rows.Count == 0)
                {
                    return;
                }

                if (this.DgvResultList.CurrentRow == null)
                {
                    return;
                }

                // オーダー表示の有無
                int syumoku = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUMOKU_KUBUN].Value);
                // Only relay and long relay groups look up team members.
                if (syumoku == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code
                 || syumoku == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                {
                    this.DgvOrderList.Rows.Clear();

                    // 集計対象結果エリア 結果表示
                    int index = this.DgvResultList.CurrentRow.Index;

                    // Members are read by the event, sub number, round, heat and lane of the list
                    // entry at the current row index, which relies on grid row i matching list
                    // entry i.
                    var paramOrder = new SQL_SEL0e06Parameters();
                    paramOrder.TAIKAINO = m_TaikaiNo;
                    paramOrder.KYOGINO = this.m_SyukeiKekkaList[index].KYOGINO;
                    paramOrder.SUBNO = this.m_SyukeiKekkaList[index].SUBNO;
                    paramOrder.ROUNDNO = this.m_SyukeiKekkaList[index].ROUNDNO;
                    paramOrder.KUMINO = this.m_SyukeiKekkaList[index].PRESYUKEIKUMI;
                    paramOrder.LANE = this.m_SyukeiKekkaList[index].PRESYUKEILANE;
                    var queryOrder = TimeraceTotal.ExecuteSQL_SEL0e06(paramOrder);
                    // i counts the rows added in this pass; the order grid was just cleared, so
                    // row i is the one just added.
                    int i = 0;
                    foreach (var sortedData in queryOrder)
                    {
                        // The values follow the order grid's column order; the named cells
                        // kana_kyogisya and seibetu_gakunen are then set below with combined text.
                        this.DgvOrderList.Rows.Add(new object[]
                        {
                            sortedData.NUMBER2, //0.0
                            "", // 0.1
                            "",//DgvCell3
                            sortedData.SYOZOKUMEI,//0.3
                            sortedData.NUMBER1, // 0.4
                            sortedData.NUMBER2,  // 0.5
                            sortedData.GAKUNEN, //0.6
                            sortedData.SEINEN,
                            sortedData.KYOGISYANO,
                            sortedData.KYOGISYAMEI,
                            sortedData.KYOGISYAKANA,
                            sortedData.SYOZOKUMEI,
                            sortedData.KOJINSYOZOKUTIMEI,
                            sortedData.SOUJUN,
                        });

                        this.DgvOrderList.Rows[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        // Kana and name share one cell on two lines.
                        this.DgvOrderList.Rows[i].Cells["kana_kyogisya"].Value = sortedData.KYOGISYAKANA + "\n" + sortedData.KYOGISYAMEI;
                        // 性別
                        string strSeibetu = string.Empty;
                        // Sex code 1 shows as male and 2 as female; any other code leaves the text
                        // empty. The row index i keeps Rows and queryOrder.Items in step.
                        if (queryOrder.Items[i].SEIBETU == 1)
                        {
                            strSeibetu = "男子";
                        }
                        if (queryOrder.Items[i].SEIBETU == 2)
                        {
                            strSeibetu = "女子";
                        }
                        this.DgvOrderList.Rows[i].Cells["seibetu_gakunen"].Value = strSeibetu + "\n" + sortedData.GAKUNEN;
                        i++;

                        // The minimum height keeps the two-line cells readable before
                        // AutoResizeRows.
                        this.DgvOrderList.Rows[this.DgvOrderList.Rows.Count - 1].MinimumHeight = 41;
                    }

                    // Clearing the selection leaves no member row highlighted.
                    this.DgvOrderList.ClearSelection();
                    this.DgvOrderList.AutoResizeRows();
                }
                else
                {
                    this.DgvOrderList.Rows.Clear();
                }

                // 他ボタン状態更新
                this.SetEnabledOtherbutton();
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 集計エリアを作成する
        /// </summary>
        private void DispSyukeiList()
        {
            // Rebuilds the group grid and the event cache from the database, then restores the
            // selection and refreshes statuses and buttons.
            try
            {
                int defSelectedSyukeiNo = 0;
                // Remembers the selected group number before the grid is rebuilt, so the same
                // group can be reselected after the reload.
                if (0 < this.DgvSyukeiList.SelectedRows.Count)
                {
                    // Only the first selected row is remembered; with no selection the number
                    // stays 0 and no reselection happens.
                    defSelectedSyukeiNo = Convert.ToInt32(this.DgvSyukeiList.SelectedRows[0].Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                }
                // The change handler is detached while rows are cleared and re-added, so each
                // Rows.Add does not reload the results; it is attached again before the focus is
                // restored.
                this.DgvSyukeiList.CurrentCellChanged -= this.DgvSyukeiList_CurrentCellChanged;
                // m_SyukeiKekkaList is not cleared here; the change handler, when it runs
                // afterwards, clears or reloads it.
                this.DgvSyukeiList.Rows.Clear();
                this.DgvOrderList.Rows.Clear();
                this.DgvResultList.Rows.Clear();
                // The event cache is rebuilt from scratch, so entries of deleted groups disappear.
                this.m_SyukeiSetInfoList.Clear();
                {
                    // 集計情報一覧を取得
                    SQL_SEL0e0f syukeiInfoList = this.GetAnyTimeRaceSyukeiInfo();
                    // One grid row is added per group returned by GetAnyTimeRaceSyukeiInfo, in
                    // query order.
                    foreach (var syukeiInfo in syukeiInfoList)
                    {
                        // These start at 0 and end with the values of the last event read, so a
                        // group without events shows event type 0, record type 0 and mixed flag 0.
                        int kyogiCode = 0;
                        int kirokuKubun = 0;
                        int mixedFlg = 0;

                        // Reads the events of one group; each one becomes a cache entry keyed by
                        // group, event, sub number and round.
                        var paramSyukeiKyogi = new SQL_SEL0e10Parameters();
                        paramSyukeiKyogi.TAIKAINO = m_TaikaiNo;
                        paramSyukeiKyogi.SYUKEINO = syukeiInfo.SYUKEINO;
                        var querySyukeiKyogi = TimeraceTotal.ExecuteSQL_SEL0e10(paramSyukeiKyogi);
                        foreach (var resultUnit in querySyukeiKyogi)
                        {
                            // 集計キャッシュ
                            SYUKEI_SET_INFO model = new SYUKEI_SET_INFO();
                            model.SYUKEINO = resultUnit.SYUKEINO;
                            model.KYOGINO = resultUnit.KYOGINO;
                            model.SUBNO = resultUnit.SUBNO;
                            model.ROUNDNO = resultUnit.ROUNDNO;
                            // Mixed events take the sub-event's name, event type and record type.
                            // The grid row shows the values of the last event read for the group,
                            // so a group mixing event types displays only the last one.
                            if (resultUnit.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                            {   // 混成の場合はｻﾌﾞ競技のデータを使用する
                                model.KYOGIMEI = resultUnit.KYOGIMEI + " " + resultUnit.SUBMEI;
                                model.SYUMOKUKUBUN = resultUnit.SUBSYUMOKUKUBUN;
                                model.KIROKUKUBUN = resultUnit.SUBKIROKUKUBUN;
                                kyogiCode = resultUnit.SUBSYUMOKUKUBUN;
                                kirokuKubun = resultUnit.SUBKIROKUKUBUN;
                                mixedFlg = 1;
                            }
                            else
                            {
                                model.KYOGIMEI = resultUnit.KYOGIMEI;
                                model.SYUMOKUKUBUN = resultUnit.SYUMOKUKUBUN;
                                model.KIROKUKUBUN = resultUnit.KIROKUKUBUN;
                                kyogiCode = resultUnit.SYUMOKUKUBUN;
                                kirokuKubun = resultUnit.KIROKUKUBUN;
                            }
                            // Every event of every group is cached, including ones whose type
                            // differs from the value shown in the row.
                            this.m_SyukeiSetInfoList.Add(model);
                        }
                        // A missing English name is kept as empty text, so the print code's
                        // ToString on this cell gets text.
                        string syukeiNameEng = string.Empty;
                        if (!string.IsNullOrEmpty(syukeiInfo.SYUKEIMEI_E))
                        {
                            syukeiNameEng = syukeiInfo.SYUKEIMEI_E;
                        }
                        // 集計一覧へセット
                        this.DgvSyukeiList.Rows.Add(new object[]
                        {
                            syukeiInfo.SYUKEINO,
                            syukeiInfo.SYUKEIMEI,
                            syukeiNameEng,
                            "", // ステータス
                            0,  // ステータスコード
                            kyogiCode,
                            kirokuKubun,
                            mixedFlg,
                        });
                    }
                }
                // Attached again before the focus is set, so setting CurrentCell below can raise
                // the handler and load the reselected group.
                this.DgvSyukeiList.CurrentCellChanged += this.DgvSyukeiList_CurrentCellChanged;
                {
                    // 集計一覧にフォーカスを当てる
                    if (0 < defSelectedSyukeiNo)
                    {
                        // syukeiNo and focusedRecord serve only the reselection.
                        int syukeiNo; ;
                        int focusedRecord = 0;
                        // If more than one row carried the remembered number, the last match would
                        // become current.
                        foreach (DataGridViewRow row in this.DgvSyukeiList.Rows)
                        {
                            syukeiNo = Convert.ToInt32(row.Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                            if (syukeiNo == defSelectedSyukeiNo)
                            {
                                row.Selected = true;
                                focusedRecord = row.Index;
                            }
                        }

                        // Only runs when a group was selected before the rebuild; otherwise the
                        // grid's own current cell stays.
                        if (0 < this.DgvSyukeiList.Rows.Count)
                        {
                            // Column 1 is used because column 0 is hidden, and a hidden cell
                            // cannot become the current cell. If the remembered group is gone,
                            // focusedRecord stays 0 and the first row becomes current.
                            this.DgvSyukeiList.CurrentCell = this.DgvSyukeiList[1, focusedRecord];
                        }
                    }

                    // Edit and delete need a group; with no groups the ranking buttons are also
                    // disabled, since SetEnabledSyukeibutton returns early without a current row.
                    if (0 < this.DgvSyukeiList.Rows.Count)
                    {
                        this.buttonEdit.Enabled = true;
                        this.buttonDelete.Enabled = true;
                    }
                    else
                    {
                        this.buttonEdit.Enabled = false;
                        this.buttonDelete.Enabled = false;
                        this.buttonSyukei.Enabled = false;
                        this.buttonSyukei2.Enabled = false;
                    }

                    // ステータス表示
                    this.DispStatus();

                    // 記録書類・速報・経過以外は他ボタン状態更新
                    this.SetEnabledOtherbutton();
                    // Button states follow the statuses just written.
                    this.SetEnabledSyukeibutton();
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 表示エリア集計結果を再表示します
        /// </summary>
        private void DispResultList()
        {
            // Rewrites the result grid from m_SyukeiKekkaList with the same cell rules as the
            // fills, but always from KIROKUSTR, so 1/1000 text is shown cut to 1/100.
            try
            {
                int index = 0;
                // The event type of the current group row decides the bib column for every row.
                int pkcodeSyumoku = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUMOKU_KUBUN].Value);
                bool isRelay = pkcodeSyumoku == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code
                            || pkcodeSyumoku == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code;
                foreach (var table in this.m_SyukeiKekkaList)
                {
                    // The wind check gives the same result for every row.
                    bool isWindy = pkcodeSyumoku == AthleticEventMap.GetValue("TrackInWindy").Code;
                    List<object> values = new List<object>();

                    // 競技者No
                    values.Add(table.KYOGISYANO);

                    // 順
                    string strJyuni = string.Empty;
                    if (1 == table.OPENFLG)
                    {
                        strJyuni = "OP";
                    }
                    else if (0 < table.JYUNI)
                    {
                        strJyuni = table.JYUNI.ToString();
                    }
                    values.Add(strJyuni);

                    // ナンバー(リレーは競技者NO)
                    values.Add(isRelay ? table.KYOGISYANO.ToString() : table.NUMBER1 + table.NUMBER2.ToString());

                    // 競技者名・所属
                    values.Add(table.KYOGISYAKANA + "\r\n" + table.KYOGISYAMEI);
                    values.Add(table.SYOZOKUMEI + "\n" + table.KOJINSYOZOKUTIMEI);

                    // 記録(1/1000データの場合は1/100に変える)
                    string strKiroku = string.Empty;
                    if (!string.IsNullOrEmpty(table.KIROKUSTR))
                    {
                        string strConvertKiroku = string.Empty;
                        // Three decimals after the point mark 1/1000 text for KirokuConvert; other
                        // text is shown as stored.
                        if (table.KIROKUSTR.Split('.').Length > 1 && table.KIROKUSTR.Split('.')[1].Length == 3)
                        {
                            strConvertKiroku = this.KirokuConvert(table.KIROKUSTR);
                        }
                        strKiroku = string.IsNullOrEmpty(strConvertKiroku) ? table.KIROKUSTR : strConvertKiroku;
                    }
                    // For the wind event type the wind value goes on a second line.
                    values.Add(isWindy ? strKiroku + "\r\n" + table.KAZE : strKiroku);

                    // コメント
                    string strCommentAll;
                    if (table.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        strCommentAll = table.COMMENT.Length > 0
                                      ? this.mCommentStr + "," + this.CommentChange(table.COMMENT)
                                      : this.mCommentStr;
                    }
                    else
                    {
                        strCommentAll = this.CommentChange(table.COMMENT);
                    }
                    values.Add(strCommentAll);

                    // 組・組名・レーン
                    values.Add(table.PRESYUKEIKUMI);
                    // Heat name from the cache, or the heat number when none is found.
                    values.Add(this.GetKumiMei(table.KYOGINO, table.SUBNO, table.ROUNDNO, table.PRESYUKEIKUMI));
                    values.Add(table.PRESYUKEILANE);

                    // 着順
                    string strTyakujyun = string.Empty;
                    if (1 == table.OPENFLG)
                    {
                        strTyakujyun = "OP";
                    }
                    else if (0 < table.PRESYUKEIJYUNI)
                    {
                        strTyakujyun = table.PRESYUKEIJYUNI.ToString();
                    }
                    values.Add(strTyakujyun);

                    // 競技名
                    values.Add(table.KYOGIMEI);

                    // This rewrites the existing grid rows in place by index, so the grid must
                    // already hold exactly one row per list entry in the same count. It is used
                    // only after a rank edit re-sorts the list.
                    this.DgvResultList.Rows[index].SetValues(values.ToArray());
                    // index advances with the list, so list entry i writes grid row i.
                    index += 1;
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// ステータス表示
        /// </summary>
        private void DispStatus()
        {
            // Sets the status text, code and fonts of every group row: completed rows in bold,
            // pending rows in regular and unconfirmed rows in grey. It runs one count query per
            // row, plus one state query per event of each pending group.
            try
            {
                // 行の数だけ繰り返し
                for (int index = 0; index < this.DgvSyukeiList.RowCount; index++)
                {
                    // フォント設定
                    this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_MEI].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                    // Every row is reset to regular black text first, so a row whose state changed
                    // loses its earlier bold or grey look.
                    this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_MEI].Style.ForeColor = SystemColors.ControlText;
                    this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_MEI].Style.SelectionForeColor = SystemColors.HighlightText;

                    this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                    this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Style.ForeColor = SystemColors.ControlText;
                    this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Style.SelectionForeColor = SystemColors.HighlightText;

                    // 集計結果保存テーブル取得実績値確認
                    var queryOutput = TimeraceTotal.ExecuteSQL_SEL0e11(new SQL_SEL0e11Parameters { TAIKAINO = m_TaikaiNo, SYUKEINO = Convert.ToInt32(this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_NO].Value) });
                    // A group counts as completed when any saved result rows exist for it.
                    // Otherwise it is pending, or, if any of its events is not in the Completed
                    // state, unconfirmed with status code 0.
                    if (0 < queryOutput.Items[0].Column1)
                    {
                        // 集計一覧の状態をセット
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Value = "集計済";
                        // コードもセット
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS_CODE].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code;

                        // フォント設定
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_MEI].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
                        // Completed rows use bold text for the name and status.
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_MEI].Style.ForeColor = SystemColors.ControlText;
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_MEI].Style.SelectionForeColor = SystemColors.HighlightText;

                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Style.ForeColor = SystemColors.ControlText;
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Style.SelectionForeColor = SystemColors.HighlightText;
                    }
                    else
                    {
                        // Pending rows first get the Incomplete code; the event check below can
                        // replace it with 0.
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Value = "未集計";
                        // コードもセット
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS_CODE].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Code;

                        // フォント設定
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_MEI].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_MEI].Style.ForeColor = SystemColors.ControlText;
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_MEI].Style.SelectionForeColor = SystemColors.HighlightText;

                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Style.ForeColor = SystemColors.ControlText;
                        this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Style.SelectionForeColor = SystemColors.HighlightText;

                        // 集計対象の競技が未確定かもチェック
                        // 集計対象競技の競技が確定しているか？
                        // 該当の集計番号の集計設定情報一覧を取得
                        bool isNeedHantei = false;
                        // The event entries come from m_SyukeiSetInfoList, so a group with no
                        // cached entries stays pending.
                        int syukeiNo = Convert.ToInt32(this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                        List<SYUKEI_SET_INFO> syukeiSetInfoList = this.m_SyukeiSetInfoList.FindAll(modelInfo => syukeiNo == modelInfo.SYUKEINO);
                        // 一件でも競技確定していないものがあるかをチェック
                        foreach (var setInfo in syukeiSetInfoList)
                        {
                            var paramCount = new SQL_SEL0e03Parameters();
                            paramCount.TAIKAINO = m_TaikaiNo;
                            paramCount.KYOGINO = setInfo.KYOGINO;
                            paramCount.SUBNO = setInfo.SUBNO;
                            paramCount.ROUNDNO = setInfo.ROUNDNO;
                            // One state query per event, keyed by competition, event, sub number
                            // and round.
                            var queryCount = TimeraceTotal.ExecuteSQL_SEL0e03(paramCount);
                            foreach (var resultUnit in queryCount)
                            {
                                if (resultUnit.KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                                {
                                    isNeedHantei = true;
                                    break;
                                }
                            }
                            if (isNeedHantei)
                            {
                                break;
                            }
                        }

                        // 競技が確定していない場合はステータスを「未確定」とする
                        if (isNeedHantei)
                        {
                            // 集計一覧の状態をセット
                            this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Value = "未確定";
                            // コードもセット
                            this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS_CODE].Value = 0;

                            // フォント設定
                            this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_MEI].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                            // Grey text marks the unconfirmed state; the 0 code written above is
                            // what SetEnabledSyukeibutton compares against the AllCompleted and
                            // Incomplete codes.
                            this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_MEI].Style.ForeColor = SystemColors.GrayText;
                            this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_SYUKEI_MEI].Style.SelectionForeColor = SystemColors.HighlightText;

                            this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                            this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Style.ForeColor = SystemColors.GrayText;
                            this.DgvSyukeiList.Rows[index].Cells[CS_KDGV_CLM_STATUS].Style.SelectionForeColor = SystemColors.HighlightText;
                        }
                    }
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 専用ボタンの状態制御を行います
        /// </summary>
        private void SetEnabledSyukeibutton()
        {
            try
            {
                // Without a current row the ranking buttons keep their previous state.
                if (this.DgvSyukeiList.CurrentRow == null)
                {
                    return;
                }

                int statusCode = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_STATUS_CODE].Value);
                // Ranking is allowed for pending and completed groups; re-ranking a completed
                // group changes only the in-memory list until it is registered again.
                if (statusCode == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code
                 || statusCode == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Code)
                {
                    //集計時は有効
                    this.buttonSyukei.Enabled = true;
                    this.buttonSyukei2.Enabled = true;
                }
                else
                {
                    //集計時は無効
                    this.buttonSyukei.Enabled = false;
                    this.buttonSyukei2.Enabled = false;
                }


            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 専用以外のボタンの状態制御を行います
        /// </summary>
        private void SetEnabledOtherbutton()
        {
            try
            {
                // カレントが取れない
                if (this.DgvSyukeiList.CurrentRow == null)
                {
                    // With no current group, comment, rank and history are all disabled.
                    this.buttonComment.Enabled = false;
                    this.buttonJyuni.Enabled = false;
                    this.buttonRekidai.Enabled = false;
                    return;
                }

                int statusCode = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_STATUS_CODE].Value);
                // Comment and rank editing need saved results, so only the completed state enables
                // them; a computed but unsaved ranking leaves them disabled. History is enabled
                // for every current group.
                if (statusCode == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code)
                {
                    //ステータス 集計済み(全部集計完了)の場合
                    this.buttonComment.Enabled = true;
                    this.buttonJyuni.Enabled = true;
                    this.buttonRekidai.Enabled = true;
                }
                else
                {
                    //ステータス 未集計(集計未完了)と集計済み(一部集計完了)の場合
                    this.buttonComment.Enabled = false;
                    this.buttonJyuni.Enabled = false;
                    this.buttonRekidai.Enabled = true;
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        #endregion

        /// <summary>
        /// オーダグリッドを欠損させる
        /// </summary>
        private void SetDisableOrderGrid()
        {

            // The first four columns are the visible order columns. The last column is a blank
            // filler shown in their place when the order grid is disabled.
            for (int i = 0; i < 4; i++)
            {
                this.DgvOrderList.Columns[i].Visible = false;
            }
            this.DgvOrderList.Columns[this.DgvOrderList.Columns.Count - 1].Visible = true;
            // The grey background marks the grid as unused for non-relay groups.
            this.DgvOrderList.BackgroundColor = SystemColors.Control;
        }
        /// <summary>
        /// オーダグリッドを表示
        /// </summary>
        private void SetEnableOrderGrid()
        {

            for (int i = 0; i < 4; i++)
            {
                this.DgvOrderList.Columns[i].Visible = true;
            }
            this.DgvOrderList.Columns[this.DgvOrderList.Columns.Count - 1].Visible = false;
            // The reverse of SetDisableOrderGrid: the four order columns are shown, the filler
            // column is hidden, and the normal window background returns.
            this.DgvOrderList.BackgroundColor = SystemColors.Window;
        }

        /// <summary>
        /// 組の名称を返します。
        /// </summary>
        /// <param name="kyogiNo">競技NO</param>
        /// <param name="subNo">差分NO</param>
        /// <param name="roundNo">回戦NO</param>
        /// <param name="kumiNo">組NO</param>
        /// <returns>名称</returns>
        private string GetKumiMei(int kyogiNo, int subNo, int roundNo, int kumiNo)
        {
            // Looks up the cached heat data by competition, event, sub number and round, then the
            // heat by its number inside that entry.
            string name = string.Empty;

            // リストから一致する競技を含んだ要素を取得
            int exteIndex = m_KumiExteInfoList.FindIndex(delegate(KumiExteDataUnit keUnit)
            {
                if (m_TaikaiNo == keUnit.TAIKAINO && kyogiNo == keUnit.KYOGINO && subNo == keUnit.SUBNO && roundNo == keUnit.ROUNDNO)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            });

            if (0 <= exteIndex)
            {
                List<KumiExteDataUnit.ExteInfo> tempList = m_KumiExteInfoList[exteIndex].EXTE_INFO_LIST;
                // The first heat with a matching number wins.
                int kumiEtcIndex = tempList.FindIndex(exUnit => kumiNo == exUnit.KumiNo);

                if (0 <= kumiEtcIndex)
                {
                    if (!string.IsNullOrEmpty(m_KumiExteInfoList[exteIndex].EXTE_INFO_LIST[kumiEtcIndex].KumiMei))
                    {
                        name = m_KumiExteInfoList[exteIndex].EXTE_INFO_LIST[kumiEtcIndex].KumiMei;
                    }
                }
            }

            // If no heat name is cached, or the name is empty, the heat number is shown instead.
            if (string.IsNullOrEmpty(name))
            {
                name = kumiNo.ToString();
            }

            return name;
        }


        /// <summary>
        /// 競技名称を返します。
        /// </summary>
        /// <param name="iParamSyukeiNo">集計番号</param>
        /// <param name="untParamMN01300Data">対象データ</param>
        /// <returns>名称</returns>
        private string GetKyogiMei(int iParamSyukeiNo, MN01300DataUnit untParamMN01300Data)
        {
            // Returns the cached event name of the first entry with the same group, event, sub
            // number and round, or empty text when none matches.
            string kyogimei = string.Empty;

            // キャッシュから一致する競技を含んだ要素を取得
            int modelIndex = m_SyukeiSetInfoList.FindIndex(delegate(SYUKEI_SET_INFO searchInfo)
            {
                if (searchInfo.SYUKEINO == iParamSyukeiNo && searchInfo.KYOGINO == untParamMN01300Data.KYOGINO && searchInfo.SUBNO == untParamMN01300Data.SUBNO && searchInfo.ROUNDNO == untParamMN01300Data.ROUNDNO)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            });

            if (0 <= modelIndex)
            {
                kyogimei = m_SyukeiSetInfoList[modelIndex].KYOGIMEI;
            }
            return kyogimei;
        }

        /// <summary>
        /// Where(オープン、記録ないし)Order 順位判定 Descending
        /// </summary>
        /// <param name="x">判定対象</param>
        /// <param name="y">判定対象</param>
        /// <returns>比較結果の符号付整数</returns>
        /// <remarks>
        /// OP→記録(オーダ着差)の優先順位で並べ替えます。
        /// </remarks>
        private int CompareHantei(MN01300DataUnit x, MN01300DataUnit y)
        {
            // Used with List.Sort before ranks exist: absent runners last, open runners after
            // non-open ones, then records ascending with no-record rows after every real record,
            // then bib prefix, bib number and runner number.
            int flg = 0;

            // ① 出席できているかどうかを比較する
            // 欠場できているかどうかを最大まで増やして比較(欠場が規定値0で優先順位が低いので)
            int kekkaX = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                         ? Int32.MaxValue
                         : x.SYUKKETU;

            int kekkaY = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                        ? Int32.MaxValue
                        : y.SYUKKETU;

            // A negative result puts x first; absent maps to Int32.MaxValue and sorts after the
            // presence code.
            flg = kekkaX - kekkaY;
            if (flg != 0)
            {
                return flg;
            }

            // ② オープンの記録優先順を比較する
            if (1 == x.OPENFLG && 1 != y.OPENFLG)
            {
                // Open rows go after every non-open row of the same attendance.
                return 1;
            }

            if (1 != x.OPENFLG && 1 == y.OPENFLG)
            {
                return -1;
            }


            // 記録比較（記録がない場合を最大まで増やして比較（記録がない場合が規定値0で優先順位が低いので））
            int okirokuX = x.KIROKU == 0 || x.KIROKU == -1
                                     ? Int32.MaxValue
                                     : Convert.ToInt32(Math.Truncate((x.KIROKU * 1000)));

            // Records are scaled by 1000 and truncated to compare as integers, so 10.234 becomes
            // 10234. Records of 0 and -1 become Int32.MaxValue and go after every real record, and
            // ascending order puts the smallest time first.
            int okirokuY = y.KIROKU == 0 || y.KIROKU == -1
                                    ? Int32.MaxValue
                                    : Convert.ToInt32(Math.Truncate((y.KIROKU * 1000)));


            // Equal scaled records move on to the bib and runner keys.
            flg = okirokuX - okirokuY;
            if (flg != 0)
            {
                return flg;
            }

            // リレーの場合はナンバー比較をしない
            int pkcodeSyumoku = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUMOKU_KUBUN].Value);
            // The event type is read from the current group row on every comparison. Only the
            // Relay code skips the bib keys; every other type compares NUMBER1 as strings
            // (string.Compare is culture-sensitive), then NUMBER2 as numbers.
            if (pkcodeSyumoku != AthleticEventMap.GetValue("Relay").Code)
            {
                // ③ ゼッケン比較する
                flg = string.Compare(x.NUMBER1, y.NUMBER1);
                if (flg != 0)
                {
                    return flg;
                }

                // ④ ゼッケン(数値)比較する
                flg = x.NUMBER2 - y.NUMBER2;
                if (flg != 0)
                {
                    return flg;
                }
            }

            // ⑤競技者No比較する
            flg = x.KYOGISYANO - y.KYOGISYANO;
            // The runner number breaks the last tie, so rows with equal records get a fixed order.
            return flg;
        }

        /// <summary>
        /// 1/100で着順を付ける
        /// </summary>
        private void SetJyuniForOneHundredth()
        {// 着順1/100の場合の着順付け

            // The list must already be sorted by CompareHantei, since ranks are list positions.
            // Non-open runners with a record sort first, so their positions run 1, 2, 3 without
            // gaps from open, no-record or absent rows.
            for (int i = 0; i < m_SyukeiKekkaList.Count; i++)
            {
                // 順位
                if (m_SyukeiKekkaList[i].KIROKU != 0 && m_SyukeiKekkaList[i].KIROKU != -1 && m_SyukeiKekkaList[i].OPENFLG == 0)
                {
                    // The rank is the 1-based position in the list sorted by CompareHantei. Rows
                    // with no record (KIROKU 0 or -1) and open-heat rows get rank 0, so they are never
                    // ranked and never count as tied.
                    m_SyukeiKekkaList[i].JYUNI = i + 1;
                }
                else
                {
                    m_SyukeiKekkaList[i].JYUNI = 0;
                }

                if ((0 != i) && 0 != m_SyukeiKekkaList[i].JYUNI)
                {
                    // The record type comes from the current group row, which must stay on the
                    // group being ranked.
                    int syumoku = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_KIROKU_KUBUN].Value);

                    // The tie check formats both the current and the previous record with the
                    // current row's EXTEND2 precision, so two runners tie when their times print
                    // identically at that precision (for example 10.234 and 10.239 both print as
                    // 10.23 at 1/100). A tied runner copies the previous rank, and the next
                    // distinct runner takes i + 1, which leaves a gap: 1, 2, 2, 4.
                    string nowKirku = RecordConverter.ConvertToString(syumoku, ParseExtend2(m_SyukeiKekkaList[i].EXTEND2), m_SyukeiKekkaList[i].KIROKU);
                    string predKirku = RecordConverter.ConvertToString(syumoku, ParseExtend2(m_SyukeiKekkaList[i].EXTEND2), m_SyukeiKekkaList[i - 1].KIROKU);
                    if (nowKirku == predKirku)
                    {
                        // Copying the previous rank chains across several ties: three equal times
                        // after rank 2 all get 2.
                        m_SyukeiKekkaList[i].JYUNI = m_SyukeiKekkaList[i - 1].JYUNI;
                    }
                }
            }
        }

        /// <summary>
        /// 1/1000で着順を付ける
        /// </summary>
        private void SetJyuniForOneThousandth()
        {// 着順1/1000の場合の着順付け

            // Same numbering as SetJyuniForOneHundredth; only the precision used for the tie check
            // differs.
            for (int i = 0; i < m_SyukeiKekkaList.Count; i++)
            {
                // 順位
                if (m_SyukeiKekkaList[i].KIROKU != 0 && m_SyukeiKekkaList[i].KIROKU != -1 && m_SyukeiKekkaList[i].OPENFLG == 0)
                {
                    m_SyukeiKekkaList[i].JYUNI = i + 1;
                }
                else
                {
                    m_SyukeiKekkaList[i].JYUNI = 0;
                }

                if ((0 != i) && 0 != m_SyukeiKekkaList[i].JYUNI)
                {
                    int syumoku = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_KIROKU_KUBUN].Value);

                    string nowKirku = string.Empty;
                    // EXTEND2 value 1 keeps its own precision. Every other value is formatted at
                    // precision 3, so ties are decided at 1/1000 second; 10.234 and 10.239 then
                    // rank separately.
                    if (ParseExtend2(m_SyukeiKekkaList[i].EXTEND2) == 1)
                    {
                        // Int32.Parse gets a value that ParseExtend2 has already read as 1.
                        nowKirku = RecordConverter.ConvertToString(syumoku, Int32.Parse(m_SyukeiKekkaList[i].EXTEND2), m_SyukeiKekkaList[i].KIROKU);
                    }
                    else
                    {
                        nowKirku = RecordConverter.ConvertToString(syumoku, 3, m_SyukeiKekkaList[i].KIROKU);
                    }
                    string predKirku = string.Empty;
                    // The previous row is formatted by its own EXTEND2, not the current row's, so
                    // the two sides of the comparison can use different precisions.
                    if (ParseExtend2(m_SyukeiKekkaList[i - 1].EXTEND2) == 1)
                    {
                        predKirku = RecordConverter.ConvertToString(syumoku, Int32.Parse(m_SyukeiKekkaList[i - 1].EXTEND2), m_SyukeiKekkaList[i - 1].KIROKU);
                    }
                    else
                    {
                        predKirku = RecordConverter.ConvertToString(syumoku, 3, m_SyukeiKekkaList[i - 1].KIROKU);
                    }
                    if (nowKirku == predKirku)
                    {
                        // A tie copies the previous rank; the next distinct runner takes i + 1,
                        // leaving a gap.
                        m_SyukeiKekkaList[i].JYUNI = m_SyukeiKekkaList[i - 1].JYUNI;
                    }
                }
            }
        }

        /// <summary>
        /// EXTEND2 を数値で返します。空または数値以外は 0 を返します。
        /// </summary>
        private int ParseExtend2(string strParamExtend2)
        {
            int intExtend2;
            // Example: "2" gives 2, while empty text, null or "x" give 0.
            return int.TryParse(strParamExtend2, out intExtend2) ? intExtend2 : 0;
        }

        /// <summary>
        /// Where(オープン、記録ないし)Order 順位判定 Descending
        /// </summary>
        /// <param name="x">判定対象</param>
        /// <param name="y">判定対象</param>
        /// <returns>比較結果の符号付整数</returns>
        /// <remarks>
        /// OP→記録(オーダ着差)の優先順位で並べ替えます。
        /// </remarks>
        private int CompareJyuni(MN01300DataUnit x, MN01300DataUnit y)
        {
            // Orders rows once ranks exist: absent last, open after non-open, then rank ascending
            // with rank 0 last, then record, event, sub number, heat, place in heat and lane.
            int flg = 0;

            // ① 出席できているかどうかを比較する
            // 欠場できているかどうかを最大まで増やして比較(欠場が規定値0で優先順位が低いので)
            int kekkaX = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                         ? Int32.MaxValue
                         : x.SYUKKETU;

            int kekkaY = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                         ? Int32.MaxValue
                         : y.SYUKKETU;

            flg = kekkaX - kekkaY;
            if (flg != 0)
            {
                return flg;
            }

            // ② オープンの記録優先順を比較する
            if (1 == x.OPENFLG && 1 != y.OPENFLG)
            {
                return 1;
            }
            if (1 != x.OPENFLG && 1 == y.OPENFLG)
            {
                return -1;
            }

            // ③ 順位比較（記録がない場合を最大まで増やして比較（記録がない場合が規定値0で優先順位が低いので））
            int jyuniX = x.JYUNI == 0
                                   ? Int32.MaxValue
                                   : x.JYUNI;

            // Rank 0 maps to Int32.MaxValue, so ranks 2 and 0 compare as 2 and Int32.MaxValue and
            // the unranked row follows.
            int jyuniY = y.JYUNI == 0
                                   ? Int32.MaxValue
                                   : y.JYUNI;


            flg = jyuniX - jyuniY;
            if (flg != 0)
            {
                return flg;
            }

            // ④ 順位が0の場合は記録で優先順比較（記録がない場合を最大まで増やして比較（記録がない場合が規定値0で優先順位が低いので））
            int okirokuX = x.KIROKU == 0 || x.KIROKU == -1
                                     ? Int32.MaxValue
                                     : Convert.ToInt32(Convert.ToDecimal(RecordConverter.ConvertToString(1, 2, x.KIROKU)) * 100);

            // Records are formatted with arguments 1 and 2, parsed back and scaled by 100, so they
            // compare at two decimals as formatted: a formatted "10.23" becomes 1023. Records of 0
            // and -1 go last.
            int okirokuY = y.KIROKU == 0 || y.KIROKU == -1
                                    ? Int32.MaxValue
                                    : Convert.ToInt32(Convert.ToDecimal(RecordConverter.ConvertToString(1, 2, y.KIROKU)) * 100);


            flg = okirokuX - okirokuY;
            if (flg != 0)
            {
                return flg;
            }

            // ⑤ 競技NO比較する
            flg = x.KYOGINO - y.KYOGINO;
            // Event and then sub number keep rows of one event together among equal ranks and
            // records.
            if (flg != 0)
            {
                return flg;
            }

            // ⑥ 差分NO比較する
            flg = x.SUBNO - y.SUBNO;
            if (flg != 0)
            {
                return flg;
            }

            // ⑦ 組比較する
            int kumiX = x.PRESYUKEIKUMI == 0
                        ? Int32.MaxValue
                        : x.PRESYUKEIKUMI;

            // Heat, place and lane values of 0 map to Int32.MaxValue, so missing values sort last.
            int kumiY = y.PRESYUKEIKUMI == 0
                        ? Int32.MaxValue
                        : y.PRESYUKEIKUMI;

            flg = kumiX - kumiY;
            if (flg != 0)
            {
                return flg;
            }

            // ⑧ 着順比較する
            int jyuniX2 = x.PRESYUKEIJYUNI == 0
                         ? Int32.MaxValue
                         : x.PRESYUKEIJYUNI;

            int jyuniY2 = y.PRESYUKEIJYUNI == 0
                          ? Int32.MaxValue
                          : y.PRESYUKEIJYUNI;

            flg = jyuniX2 - jyuniY2;
            if (flg != 0)
            {
                return flg;
            }

            // ⑨ レーン比較する
            int Lane1 = x.PRESYUKEILANE == 0
                        ? Int32.MaxValue
                        : x.PRESYUKEILANE;

            int Lane2 = y.PRESYUKEILANE == 0
                        ? Int32.MaxValue
                        : y.PRESYUKEILANE;

            // Rows equal in every key return 0; List.Sort is not stable, so such rows may end in
            // any order.
            flg = Lane1 - Lane2;
            return flg;
        }


        /// <summary>
        /// 記録を変換する
        /// </summary>
        /// <param name="k">競技の記録</param>
        /// <param name="strParamExtend2">記録の拡張項目</param>
        /// <returns>記録を分秒に変換</returns>
        private string KirokuChange(decimal k, string strParamExtend2)
        {
            // Negative records give empty text. The record type comes from the current group row,
            // and a missing or non-numeric EXTEND2 uses precision 0.
            if (k >= 0)
            {
                int i = 0;
                if (!string.IsNullOrEmpty(strParamExtend2) && Int32.TryParse(strParamExtend2, out i))
                {
                    // EXTEND2 parsed as a number is the precision argument.
                    return RecordConverter.ConvertToString(Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_KIROKU_KUBUN].Value), i, k);
                }
                else
                {
                    return RecordConverter.ConvertToString(Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_KIROKU_KUBUN].Value), 0, k);
                }
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 記録を変換する(1/1000のデータを 1/100にする)
        /// </summary>
        /// <param name="strParamKiroku">競技の記録</param>
        /// <returns>1/100単位の記録</returns>
        private string KirokuConvert(string strParamKiroku)
        {
            try
            {
                // Returns null for empty input, empty text on any exception, otherwise the 1/100
                // text.
                if (string.IsNullOrEmpty(strParamKiroku))
                {
                    return null;
                }
                // 分秒変換時には、00:00:00のような総時間、総分、総秒を渡す必要がある
                if (strParamKiroku.Length == "0:00:00.000".Length)
                {
                    // The length checks pad shorter text to hh:mm:ss.fff. Example: "10.234" has
                    // length 6 and becomes "00:00:10.234"; "1:02.345" has length 8 and becomes
                    // "00:01:02.345". Once padded to length 12, no later check matches.
                    strParamKiroku = "0" + strParamKiroku;
                }
                if (strParamKiroku.Length == "00:00.000".Length)
                {
                    strParamKiroku = "00:" + strParamKiroku;
                }
                if (strParamKiroku.Length == "0:00.000".Length)
                {
                    strParamKiroku = "00:0" + strParamKiroku;
                }
                if (strParamKiroku.Length == "00.000".Length)
                {
                    strParamKiroku = "00:00:" + strParamKiroku;
                }
                if (strParamKiroku.Length == "0.000".Length)
                {
                    strParamKiroku = "00:00:0" + strParamKiroku;
                }

                // Replacing the point gives four parts: "00:00:10.234" becomes 00, 00, 10 and 234,
                // read by ConvertToDecimal with arguments 5 and 3 and written back by
                // ConvertToString with precision 2.
                strParamKiroku = strParamKiroku.Replace(".", ":");
                string[] tempArr = strParamKiroku.Split(':');

                return RecordConverter.ConvertToString(5, 2, RecordConverter.ConvertToDecimal(5, 3, tempArr));
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
                return string.Empty;
            }
        }

        /// <summary>
        /// コメントを変換する
        /// </summary>
        /// <param name="strParamComment">競技者の状態</param>
        /// <returns>競技者の状態を変換</returns>
        private string CommentChange(string strParamComment)
        {
            // COMMENT holds comma-separated codes, each looked up for its short text. Example:
            // "3,7" gives the text of 3, a comma, then the text of 7; "3,x,7" stops at x and gives
            // only the text of 3; empty text or "x" gives empty text.
            string[] strArry = strParamComment.Split(',');
            string sb = string.Empty;

            // 最初の1つ目は必ず数字でないといけない
            if (!IsNumber(strArry[0]))
                return sb;

            var param = new SQL_SEL0e0cParameters();
            param.COMMENTNO = Convert.ToInt32(strArry[0]);
            // The first row returned supplies the abbreviation for the code.
            var queryData = TimeraceTotal.ExecuteSQL_SEL0e0c(param);
            sb = queryData.Items[0].COMMENTRYAKU;

            // 残りの項目に、数字でない物が混ざってれば取得しない
            if (strArry.Length > 0)
            {
                for (int i = 1; i < strArry.Length; i++)
                {
                    if (IsNumber(strArry[i]))
                    {
                        var param2 = new SQL_SEL0e0cParameters();
                        param2.COMMENTNO = Convert.ToInt32(strArry[i]);
                        var queryData2 = TimeraceTotal.ExecuteSQL_SEL0e0c(param2);
                        sb = sb + "," + queryData2.Items[0].COMMENTRYAKU;
                    }
                    else
                    {
                        return sb;
                    }
                }
            }

            return sb;
        }

        /// <summary>
        /// 数字か調べる
        /// </summary>
        /// <param name="value">int化する対象</param>
        /// <returns>数字ならtrue 数字でないならfalse</returns>
        private bool IsNumber(string value)
        {
            // At least one ASCII digit 0 to 9 is required; signs, spaces, decimals and empty text
            // fail.
            Regex r = new Regex(@"^[0-9]+$");
            Match m = r.Match(value);
            return m.Success;
        }

        #region DB操作
        /// <summary>
        /// 集計情報一覧を取得する
        /// </summary>
        /// <returns>集計一覧情報</returns>
        private SQL_SEL0e0f GetAnyTimeRaceSyukeiInfo()
        {
            // All groups of the current competition.
            SQL_SEL0e0f uniMdlSyukeiInfoList = TimeraceTotal.ExecuteSQL_SEL0e0f(new SQL_SEL0e0fParameters { TAIKAINO = m_TaikaiNo });

            return uniMdlSyukeiInfoList;
        }

        /// <summary>
        /// 集計一覧情報が存在しない場合は1、存在する場合はMAX(SYUKEINO)+1を返却する
        /// </summary>
        /// <returns>集計NO</returns>
        private int GetNewSyukeiNo()
        {
            // Reads NEWNO and adds 1; if several rows came back, the last wins. Example: a
            // returned maximum of 4 gives 5.
            int syukeiNo = 1;

            SQL_SEL0e0eParameters param = new SQL_SEL0e0eParameters();
            param.TAIKAINO = m_TaikaiNo;
            SQL_SEL0e0e query = TimeraceTotal.ExecuteSQL_SEL0e0e(param);
            // The query may return no rows, in which case the number stays 1. A non-positive
            // maximum also yields 1.
            foreach (var newSyukeiNo in query)
            {
                if (newSyukeiNo.NEWNO <= 0)
                {
                    syukeiNo = 1;
                }
                else
                {
                    // NEWNO is taken as the current largest group number.
                    syukeiNo = newSyukeiNo.NEWNO + 1;
                }
            }

            return syukeiNo;
        }

        /// <summary>
        /// 集計情報を登録する
        /// </summary>
        /// <param name="iParamSyukeiNo">集計NO</param>
        /// <param name="strParamSyukeiMei">集計名称</param>
        /// <param name="strParamSyukeiMeiEng">集計名称英字</param>
        private void InsertAnyTimeRace(int iParamSyukeiNo, string strParamSyukeiMei, string strParamSyukeiMeiEng)
        {
            try
            {
                TimeraceTotal.ExecuteSQL_INS0e02(new SQL_INS0e02Parameters { TAIKAINO = m_TaikaiNo, SYUKEINO = iParamSyukeiNo, SYUKEIMEI = strParamSyukeiMei, SYUKEIMEI_E = strParamSyukeiMeiEng });
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 集計情報の対象競技情報を登録する
        /// </summary>
        /// <param name="iParamSyukeiNo">集計NO</param>
        /// <param name="sharedDataList">共有データ</param>
        private void InsertAnyTimeRaceSyukeiKyogiInfo(int iParamSyukeiNo, List<SharedDataSchema.MN01300AndCM08000Data> sharedDataList)
        {
            try
            {
                // Event entries get sequential IDs starting at 1, in the order the dialog returned
                // them.
                int i = 1;
                foreach (SharedDataSchema.MN01300AndCM08000Data data in sharedDataList)
                {
                    // Each row carries competition, group, running ID, event, sub number and
                    // round; event names are read from the event data when the list is loaded.
                    TimeraceTotal.ExecuteSQL_INS0e03(new SQL_INS0e03Parameters { TAIKAINO = m_TaikaiNo, SYUKEINO = iParamSyukeiNo, ID = i, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = data.ROUNDNO });
                    i += 1;
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
                throw;
            }
        }

        /// <summary>
        /// 集計情報を更新する
        /// </summary>
        /// <param name="iParamSyukeiNo">集計NO</param>
        /// <param name="strParamSyukeiMei">集計名称</param>
        /// <param name="strParamSyukeiMeiEng">集計名称英字</param>
        private void UpdateAnyTimeRace(int iParamSyukeiNo, string strParamSyukeiMei, string strParamSyukeiMeiEng)
        {
            try
            {
                // Only the names change, keyed by competition and group number. Errors are logged
                // and not rethrown, so buttonEdit_Click still goes on to replace the event list
                // and commit.
                TimeraceTotal.ExecuteSQL_UPD0e02(new SQL_UPD0e02Parameters { TAIKAINO = m_TaikaiNo, SYUKEINO = iParamSyukeiNo, SYUKEIMEI = strParamSyukeiMei, SYUKEIMEI_E = strParamSyukeiMeiEng });
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 集計結果テーブルの登録情報を削除する
        /// </summary>
        /// <param name="iParamSyukeiNo">集計NO</param>
        private void DeleteAnyTimeRaceKekka(int iParamSyukeiNo)
        {
            try
            {
                // Removes every saved result row of the group; errors are only logged, so callers
                // go on and commit.
                TimeraceTotal.ExecuteSQL_DEL0e02(new SQL_DEL0e02Parameters { TAIKAINO = m_TaikaiNo, SYUKEINO = iParamSyukeiNo });
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 集計情報の対象競技情報を削除する
        /// </summary>
        /// <param name="iParamSyukeiNo">集計NO</param>
        private void DeleteAnyTimeRaceSyukeiKyogiInfo(int iParamSyukeiNo)
        {
            try
            {
                // Removes all event entries of the group; edit re-inserts them afterwards, delete
                // removes the group next.
                TimeraceTotal.ExecuteSQL_DEL0e03(new SQL_DEL0e03Parameters { TAIKAINO = m_TaikaiNo, SYUKEINO = iParamSyukeiNo });
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 集計一覧の情報を削除する
        /// </summary>
        /// <param name="iParamSyukeiNo">集計NO</param>
        private void DeleteAnyTimeRace(int iParamSyukeiNo)
        {
            try
            {
                // Removes the group row itself; buttonDelete_Click calls it after the results and
                // event entries are gone.
                TimeraceTotal.ExecuteSQL_DEL0e04(new SQL_DEL0e04Parameters { TAIKAINO = m_TaikaiNo, SYUKEINO = iParamSyukeiNo });
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }

        /// <summary>
        /// 集計結果テーブルに登録する
        /// </summary>
        /// <param name="iParamSyukeiNo">集計NO</param>
        /// <param name="untParamMN01300Data">対象データ</param>
        private void InsertAnyTimeRaceKekka(int iParamSyukeiNo, MN01300DataUnit untParamMN01300Data)
        {
            try
            {
                var param = new SQL_INS0e04Parameters();
                param.TAIKAINO = m_TaikaiNo;
                param.SYUKEINO = iParamSyukeiNo;
                param.KYOGINO = untParamMN01300Data.KYOGINO;
                param.SUBNO = untParamMN01300Data.SUBNO;
                param.ROUNDNO = untParamMN01300Data.ROUNDNO;
                param.KYOGISYANO = untParamMN01300Data.KYOGISYANO;
                // Absent runners are saved with rank and heat place 0, whatever their in-memory
                // values.
                if (untParamMN01300Data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    param.JYUNI = 0;
                    param.PREJYUNI = 0;
                }
                else
                {
                    param.JYUNI = (int?)untParamMN01300Data.JYUNI;
                    param.PREJYUNI = (int?)untParamMN01300Data.PRESYUKEIJYUNI;
                }
                // The formatted KIROKUSTR text is saved, not the numeric KIROKU; with EXTEND2 "2"
                // it is the precision-3 text made during ranking.
                param.KIROKU = untParamMN01300Data.KIROKUSTR;
                param.KAZE = untParamMN01300Data.KAZE;
                param.KUMI = (int?)untParamMN01300Data.PRESYUKEIKUMI;
                param.LANE = (int?)untParamMN01300Data.PRESYUKEILANE;
                param.RCOMMENT = untParamMN01300Data.COMMENT;
                // The extension columns get fixed zeros and empty strings on insert; the update
                // below does not set them.
                param.EXTEND1 = 0;
                param.EXTEND2 = 0;
                param.EXTEND3 = 0;
                param.EXTEND4 = 0;
                param.EXTEND5 = 0;
                param.EXTEND6 = 0;
                param.EXTEND7 = string.Empty;
                param.EXTEND8 = string.Empty;
                param.EXTEND9 = string.Empty;
                TimeraceTotal.ExecuteSQL_INS0e04(param);
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
                throw;
            }
        }

        /// <summary>
        /// 集計結果テーブルを更新する
        /// </summary>
        /// <param name="iParamSyukeiNo">集計NO</param>
        /// <param name="untParamMN01300Data">対象データ</param>
        private void UpdateAnyTimeRaceKekka(int iParamSyukeiNo, MN01300DataUnit untParamMN01300Data)
        {
            try
            {
                var param = new SQL_UPD0e03Parameters();
                param.TAIKAINO = m_TaikaiNo;
                param.SYUKEINO = iParamSyukeiNo;
                param.KYOGINO = untParamMN01300Data.KYOGINO;
                param.SUBNO = untParamMN01300Data.SUBNO;
                param.ROUNDNO = untParamMN01300Data.ROUNDNO;
                param.KYOGISYANO = untParamMN01300Data.KYOGISYANO;
                if (untParamMN01300Data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    param.JYUNI = 0;
                    param.PREJYUNI = 0;
                }
                else
                {
                    param.JYUNI = (int?)untParamMN01300Data.JYUNI;
                    param.PREJYUNI = (int?)untParamMN01300Data.PRESYUKEIJYUNI;
                }
                param.KIROKU = untParamMN01300Data.KIROKUSTR;
                param.KAZE = untParamMN01300Data.KAZE;
                param.KUMI = (int?)untParamMN01300Data.PRESYUKEIKUMI;
                param.LANE = (int?)untParamMN01300Data.PRESYUKEILANE;
                param.RCOMMENT = untParamMN01300Data.COMMENT;
                // The key values passed are the same six the existence check in
                // OnClickButtonRegist uses; rank, place, record, wind, heat, lane and comment
                // codes are rewritten.
                TimeraceTotal.ExecuteSQL_UPD0e03(param);
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
                throw;
            }
        }
        #endregion

        #region ExcelPrint
        #region 記録書類 EXCEL出力 メイン処理
        /// <summary>
        ///記録書類 EXCEL印刷実行処理の本体
        /// </summary>
        /// <param name="pfiParamPrintflag">プレビューか印刷のフラグ（パラメータ）</param>
        public void ExecuteExcelPrint(prFlgItem pfiParamPrintflag)
        {
            // Entry point for preview or print: needs a current group and a non-empty result grid,
            // asks for reprint and revision options, then builds a team or individual report.
            try
            {
                if (this.DgvSyukeiList.Rows.Count == 0)
                {
                    return;
                }

                if (this.DgvSyukeiList.CurrentRow == null)
                {
                    return;
                }
                // An empty result grid means no ranking has been loaded or run, so there is
                // nothing to print.
                if (DgvResultList.Rows.Count == 0)
                {
                    PrimaryGears.ShowWarning("MN01300_MSG02", "未集計のため出力情報がありません。");
                    return;
                }

                // Polling is paused while the print dialog and the Excel output run, and resumes
                // only when an interval is configured.
                m_PollingTimer.Stop();

                DialogResult dlgResult = PrimaryGears.ShowDialog("CM01900");
                if (dlgResult == DialogResult.OK)
                {
                    bool blnIsReprint = false;
                    bool blnIsRevision = false;
                    SharedData sdCM01900 = PrimaryGears.GetSharedData("CM01900");
                    // A value of 1 turns the option on; any other value leaves it off.
                    if (Convert.ToInt32(sdCM01900.Volatilly["REPRINT"]) == 1)
                    {
                        blnIsReprint = true;
                    }
                    if (Convert.ToInt32(sdCM01900.Volatilly["REVISION"]) == 1)
                    {
                        blnIsRevision = true;
                    }

                    //印刷時のみカーソルをWaitにする
                    if (prFlgItem.PRINT == pfiParamPrintflag)
                    {
                        this.Cursor = Cursors.WaitCursor;
                    }

                    // Relay and long relay groups use the team layout, which adds the member
                    // table.
                    int syumoku = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUMOKU_KUBUN].Value);
                    if (syumoku == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code
                     || syumoku == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                    {
                        this.ChohyoTeam(pfiParamPrintflag, blnIsRevision, blnIsReprint);
                    }
                    else
                    {
                        Chohyo(pfiParamPrintflag, blnIsRevision, blnIsReprint);
                    }

                    //印刷時のみカーソル戻す
                    if (prFlgItem.PRINT == pfiParamPrintflag)
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
                // The timer restarts whether the dialog was confirmed or cancelled.
                if (0 < m_Interval)
                {
                    m_PollingTimer.Start();
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }
        #endregion

        #region 記録書類 EXCEL印刷（個人戦用）
        /// <summary>
        /// 記録書類 EXCEL印刷処理。
        /// </summary>
        /// <param name="pfiParamPrintflag">プレビューか印刷のフラグ（パラメータ）</param>
        /// <param name="blnParamIsRevision">訂正文の有無（パラメータ）</param>
        /// <param name="blnParamIsReprint">再発行の有無（パラメータ）</param>
        private void Chohyo(prFlgItem pfiParamPrintflag, Boolean blnParamIsRevision, Boolean blnParamIsReprint)
        {
            try
            {
                // The report data comes from m_SyukeiKekkaList in its current order, not from the
                // grid cells.
                DataSet ds = new DataSet();

                ds.Tables.Add(GetDataTableKyogisya());

                string pcsyukeiMei = this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_MEI].Value.ToString();
                // The host PRINT parameter selects English output, which uses the English group
                // name. The English print type also requires a non-empty translation table.
                if (Convert.ToBoolean(this.hostFunctions["PRINT"].Parameter.Value))
                {
                    pcsyukeiMei = this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_MEI_ENG].Value.ToString();
                }
                bool isMixedfurag = false; // 関連情報「混成種目」
                // A mixed flag of 1 in the group row makes the print object report a mixed event.
                if (Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_MIXED_FLG].Value) == 1)
                {
                    isMixedfurag = true;
                }

                // 各プロパティセット
                C130103 print = new C130103();
                // The properties are filled and the object is handed to MakeExcelIFClass.Output,
                // which produces the preview or print.
                print.TAIKAINO = m_TaikaiNo;
                print.SYUKEINO = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                print.SYUKEIMEI = pcsyukeiMei;
                print.MIXEDFLG = isMixedfurag;
                print.SAIHAKKOU = blnParamIsReprint;
                print.KAITEI = blnParamIsRevision;
                ((UtilityEfml.BaseInfo)print).prflg = pfiParamPrintflag;
                print.ResultSet = ds;
                print.PRINTTYPE = 0;
                if (PrimaryGears.JPNToENG.Count > 0 && Convert.ToBoolean(this.hostFunctions["PRINT"].Parameter.Value))
                {
                    print.PRINTTYPE = CS_PRINT_TYPE_RESULT_ENG;
                }

                UtilityEfml.MakeExcelIFClass MEIFC = new UtilityEfml.MakeExcelIFClass();
                MEIFC.Output(print);
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }
        #endregion

        #region 記録書類 EXCEL印刷（団体集団用）
        /// <summary>
        /// 記録書類 EXCEL印刷処理。
        /// </summary>
        /// <param name="pfiParamPrintflag">プレビューか印刷のフラグ（パラメータ）</param>
        /// <param name="blnParamIsRevision">訂正文の有無（パラメータ）</param>
        /// <param name="blnParamIsReprint">再発行の有無（パラメータ）</param>
        private void ChohyoTeam(prFlgItem pfiParamPrintflag, Boolean blnParamIsRevision, Boolean blnParamIsReprint)
        {
            try
            {
                // The team report carries two tables: one row per team and one row per member.
                DataSet ds = new DataSet();

                ds.Tables.Add(GetDataTableKyogisya());
                ds.Tables.Add(GetDataTableOrder());

                string pcsyukeiMei = this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_MEI].Value.ToString();
                // English output uses the English group name from the hidden column.
                if (Convert.ToBoolean(this.hostFunctions["PRINT"].Parameter.Value))
                {
                    pcsyukeiMei = this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_MEI_ENG].Value.ToString();
                }

                // 各プロパティセット
                C130104 print = new C130104();
                print.TAIKAINO = m_TaikaiNo;
                print.SYUKEINO = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUKEI_NO].Value);
                print.SYUKEIMEI = pcsyukeiMei;
                print.SAIHAKKOU = blnParamIsReprint;
                print.KAITEI = blnParamIsRevision;
                ((UtilityEfml.BaseInfo)print).prflg = pfiParamPrintflag;
                print.ResultSet = ds;
                print.PRINTTYPE = 0;
                if (PrimaryGears.JPNToENG.Count > 0 && Convert.ToBoolean(this.hostFunctions["PRINT"].Parameter.Value))
                {
                    print.PRINTTYPE = CS_PRINT_TYPE_RESULT_ENG;
                }
                // Same output call as the individual report, with the team print object.
                UtilityEfml.MakeExcelIFClass MEIFC = new UtilityEfml.MakeExcelIFClass();
                MEIFC.Output(print);
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }
        }
        #endregion

        #region オーダ情報の取得
        /// <summary>
        /// 競技者シート用データテーブルを取得する。
        /// </summary>
        /// <returns>データテーブル</returns>
        private DataTable GetDataTableKyogisya()
        {
            // Columns added by name alone default to the string type; their order must match the
            // 22 values added per row below.
            DataTable dt = new DataTable();

            try
            {
                dt.Columns.Add("TAIKAINO");
                dt.Columns.Add("KYOGINO");
                dt.Columns.Add("SUBNO");
                dt.Columns.Add("KYOGISYANO");
                dt.Columns.Add("JYUNI");
                dt.Columns.Add("NUMBER1");
                dt.Columns.Add("NUMBER2");
                dt.Columns.Add("KYOGISYAMEI");
                dt.Columns.Add("GAKUNEN");
                dt.Columns.Add("SEINEN");
                dt.Columns.Add("SYOZOKUTIMEI");
                dt.Columns.Add("SYOZOKUMEI");
                dt.Columns.Add("KYOGISYAKANA");
                dt.Columns.Add("KIROKU");
                dt.Columns.Add("KAZE");
                dt.Columns.Add("SYUMOKUKUBUN");
                dt.Columns.Add("KIROKUKUBUN");
                dt.Columns.Add("KIROKUFLG");
                dt.Columns.Add("COMMENT");
                dt.Columns.Add("SYUKEIMAEKUMI");
                dt.Columns.Add("SYUKEIMAELANE");
                dt.Columns.Add("SYUKEIMAEJYUNI");

                foreach (var result in this.m_SyukeiKekkaList)
                {
                    List<object> obj = new List<object>();

                    int pcjyuni = 0;
                    // Sheet ranks use sentinel values near Int32.MaxValue to order the unranked
                    // groups: absent is MaxValue, open without a record is MaxValue-1, non-open
                    // without a record is MaxValue-2, and open with a record is MaxValue-3.
                    int prejyuni = 0;
                    // 欠場はInt32.MaxValueで送る。
                    if (result.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        pcjyuni = Int32.MaxValue;
                        prejyuni = Int32.MaxValue;
                    }
                    else if (result.OPENFLG == 1 && result.KIROKU == 0)
                    {
                        // オープンで記録がない場合
                        pcjyuni = Int32.MaxValue - 1;
                        prejyuni = Int32.MaxValue - 1;
                    }
                    else if (result.OPENFLG == 0 && result.KIROKU == 0)
                    {
                        // オープンでなく記録がない場合
                        pcjyuni = Int32.MaxValue - 2;
                        prejyuni = Int32.MaxValue - 2;
                    }
                    else if (result.OPENFLG == 1 && result.KIROKU > 0)
                    {
                        // オープンで記録がある
                        pcjyuni = Int32.MaxValue - 3;
                        prejyuni = Int32.MaxValue - 3;
                    }
                    else
                    {
                        // Every other row, chiefly non-open runners with a record, keeps its own
                        // rank and heat place.
                        pcjyuni = result.JYUNI;
                        prejyuni = result.PRESYUKEIJYUNI;
                    }

                    obj.Add(m_TaikaiNo);
                    obj.Add(result.KYOGINO);
                    obj.Add(result.SUBNO);
                    obj.Add(result.KYOGISYANO);
                    obj.Add(pcjyuni);
                    obj.Add(result.NUMBER1);
                    obj.Add(result.NUMBER2);
                    obj.Add(result.KYOGISYAMEI);
                    obj.Add(result.GAKUNEN);
                    obj.Add(result.SEINEN);
                    // In English output the SYOZOKUTIMEI, SYOZOKUMEI and KYOGISYAKANA columns
                    // receive the English individual affiliation, English affiliation and English
                    // runner name instead.
                    if (Convert.ToBoolean(this.hostFunctions["PRINT"].Parameter.Value))
                    {
                        obj.Add(result.KOJINSHOZOKUCHI_E);
                        obj.Add(result.SHOZOKUCHI_E);
                        obj.Add(result.KYOUGISHAMEI_E);
                    }
                    else
                    {
                        obj.Add(result.KOJINSYOZOKUTIMEI);
                        obj.Add(result.SYOZOKUMEI);
                        obj.Add(result.KYOGISYAKANA);
                    }

                    // Empty record text gives an empty cell.
                    if (string.IsNullOrEmpty(result.KIROKUSTR))
                    {
                        obj.Add(string.Empty);
                    }
                    else
                    {
                        string[] arrkirko = result.KIROKUSTR.Split('.');
                        string strConvertKiroku = string.Empty;
                        // Three decimals mean 1/1000 data. Selection 0 converts it to 1/100, and
                        // selection 1 keeps it.
                        if (arrkirko.Length > 1 && arrkirko[1].Length == 3)
                        {
                            // With index 0, "10.234" is cut to 1/100 by convert_kiroku; with index
                            // 1 it is printed as "10.234".
                            if (this.cbxKirokuPrintTani.SelectedIndex == 0)
                            {
                                strConvertKiroku = this.convert_kiroku(result.KIROKUSTR); // 記録を1/100単位にする
                            }
                            else
                            {
                                strConvertKiroku = result.KIROKUSTR;
                            }
                        }
                        if (string.IsNullOrEmpty(strConvertKiroku))
                        {
                            if (this.cbxKirokuPrintTani.SelectedIndex == 0)
                            {
                                // Index 0 prints the stored text as is when it has no
                                // three-decimal part or the conversion gave empty text.
                                obj.Add(result.KIROKUSTR);
                            }
                            else
                            {
                                // For a 1/1000 print of shorter data, zeros are appended to reach
                                // three decimals: one decimal gains "00" (10.2 becomes 10.200) and
                                // two decimals gain "0".
                                string str = "0";
                                if (arrkirko[1].Length == 1)
                                {
                                    str = "00";
                                }
                                obj.Add(result.KIROKUSTR+str);
                            }
                        }
                        else
                        {
                            obj.Add(strConvertKiroku);
                        }
                    }

                    obj.Add(result.KAZE);
                    // Event type and record type come from the current group row and are the same
                    // for every row.
                    obj.Add(Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_SYUMOKU_KUBUN].Value));
                    obj.Add(Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[CS_KDGV_CLM_KIROKU_KUBUN].Value));
                    int restrkubunkiroku = 0;
                    // EXTEND2 goes into KIROKUFLG as a number; missing or non-numeric text gives
                    // 0.
                    if (!string.IsNullOrEmpty(result.EXTEND2) && Int32.TryParse(result.EXTEND2, out restrkubunkiroku))
                    {
                        obj.Add(restrkubunkiroku);
                    }
                    else
                    {
                        obj.Add(0);
                    }
                    obj.Add(result.COMMENT);
                    string kumimeigmp = string.Empty;
                    // With the translation table present, English output writes the heat number,
                    // while Japanese output looks up the heat's display name.
                    if (PrimaryGears.JPNToENG.Count > 0)
                    {
                        if (Convert.ToBoolean(this.hostFunctions["PRINT"].Parameter.Value))
                        {
                            obj.Add(result.PRESYUKEIKUMI);
                        }
                        else
                        {
                            // 組名称 GMP
                            kumimeigmp = ClientUtilities.CommonFunctions.GetKumiMeiByShutsuryokuKB(m_TaikaiNo
                                                                                  , result.KYOGINO
                                                                                  , result.SUBNO
                                                                                  , result.ROUNDNO
                                                                                  , result.PRESYUKEIKUMI);


                            // GetKumiMeiByShutsuryokuKB supplies the heat name written to the
                            // sheet.
                            obj.Add(kumimeigmp);
                        }
                    }
                    else
                    {
                        // 組名称 GMP
                        kumimeigmp = ClientUtilities.CommonFunctions.GetKumiMeiByShutsuryokuKB(m_TaikaiNo
                                                                              , result.KYOGINO
                                                                              , result.SUBNO
                                                                              , result.ROUNDNO
                                                                              , result.PRESYUKEIKUMI);


                        obj.Add(kumimeigmp);
                    }
                    // Lane and heat place follow the heat column, matching the last three columns
                    // of the table.
                    obj.Add(result.PRESYUKEILANE);
                    obj.Add(prejyuni);
                    // One data row per list entry, in list order, so the sheet follows the order
                    // on screen.
                    dt.Rows.Add(obj.ToArray());
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);

            }

            // If an exception stops the loop, the rows added so far are returned.
            return dt;
        }

        /// <summary>
        /// 1/1000の記録を1/100の形式へ変換を行います。
        /// </summary>
        /// <param name="strParamKiroku">競技の記録</param>
        /// <returns>1/100単位の記録</returns>
        private string convert_kiroku(string strParamKiroku)
        {
            try
            {
                // Same conversion as KirokuConvert: pads to hh:mm:ss.fff, then formats with
                // precision 2; null for empty input, empty text on error.
                if (string.IsNullOrEmpty(strParamKiroku))
                {
                    return null;
                }
                // 分秒変換時には、00:00:00のような総時間、総分、総秒を渡す必要がある
                if (strParamKiroku.Length == "0:00:00.000".Length)
                {
                    strParamKiroku = "0" + strParamKiroku;
                }
                if (strParamKiroku.Length == "00:00.000".Length)
                {
                    strParamKiroku = "00:" + strParamKiroku;
                }
                if (strParamKiroku.Length == "0:00.000".Length)
                {
                    strParamKiroku = "00:0" + strParamKiroku;
                }
                if (strParamKiroku.Length == "00.000".Length)
                {
                    strParamKiroku = "00:00:" + strParamKiroku;
                }
                if (strParamKiroku.Length == "0.000".Length)
                {
                    strParamKiroku = "00:00:0" + strParamKiroku;
                }

                // "00:01:02.345" becomes "00:01:02:345" and splits into four parts.
                strParamKiroku = strParamKiroku.Replace(".", ":");
                string[] tempArr = strParamKiroku.Split(':');

                return RecordConverter.ConvertToString(5, 2, RecordConverter.ConvertToDecimal(5, 3, tempArr));
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
                return string.Empty;
            }
        }

        /// <summary>
        /// オーダシート用データテーブルを取得する。
        /// </summary>
        /// <returns>データテーブル</returns>
        private DataTable GetDataTableOrder()
        {
            // SOUJUN is the only column given an explicit Int32 type; the rest default to string.
            DataTable dt = new DataTable();

            try
            {
                dt.Columns.Add("TAIKAINO");
                dt.Columns.Add("KYOGINO");
                dt.Columns.Add("KYOGISYANO");
                dt.Columns.Add("SOUJUN", typeof(System.Int32));
                dt.Columns.Add("NUMBER1");
                dt.Columns.Add("NUMBER2");
                dt.Columns.Add("KYOGISYAMEI");
                dt.Columns.Add("GAKUNEN");
                dt.Columns.Add("SEINEN");
                dt.Columns.Add("KYOGISYAKANA");
                dt.Columns.Add("SYOZOKUTIMEI");
                dt.Columns.Add("SYOZOKUMEI");

                // For each team row the members are read by event, sub number, round, heat and
                // lane, and each member row repeats the team's event and runner number.
                foreach (var result in this.m_SyukeiKekkaList)
                {
                    // English output reads team members through the English-name query; the
                    // Japanese branch below is skipped by continue.
                    if (Convert.ToBoolean(this.hostFunctions["PRINT"].Parameter.Value))
                    {
                        var param = new SQL_SELb743Parameters();
                        param.TAIKAINO = m_TaikaiNo;
                        param.KYOGINO = result.KYOGINO;
                        param.SUBNO = result.SUBNO;
                        param.ROUNDNO = result.ROUNDNO;
                        param.KUMINO = result.PRESYUKEIKUMI;
                        param.LANE = result.PRESYUKEILANE;
                        var querryResult = TimeraceTotal.ExecuteSQL_SELb743(param);
                        foreach (var resultUnit in querryResult)
                        {
                            List<object> obj = new List<object>();
                            obj.Add(m_TaikaiNo);
                            obj.Add(result.KYOGINO);
                            obj.Add(result.KYOGISYANO);
                            obj.Add(resultUnit.SOUJUN);
                            obj.Add(resultUnit.NUMBER1);
                            obj.Add(resultUnit.NUMBER2);
                            obj.Add(resultUnit.KYOGISYAMEI);
                            obj.Add(resultUnit.GAKUNEN);
                            obj.Add(resultUnit.SEINEN);
                            // In the English branch the KYOGISYAKANA, SYOZOKUTIMEI and SYOZOKUMEI
                            // columns get the English runner name, individual affiliation and
                            // affiliation.
                            obj.Add(resultUnit.KYOGISYAMEI_E);
                            obj.Add(resultUnit.KOJINSYOZOKUTIMEI_E);
                            obj.Add(resultUnit.SYOZOKUMEI_E);
                            dt.Rows.Add(obj.ToArray());
                        }

                        // Skips the Japanese query for this team.
                        continue;
                    }
                    
                    // Japanese output uses the same member query as the order grid.
                    var param2 = new SQL_SEL0e06Parameters();
                    param2.TAIKAINO = m_TaikaiNo;
                    param2.KYOGINO = result.KYOGINO;
                    param2.SUBNO = result.SUBNO;
                    param2.ROUNDNO = result.ROUNDNO;
                    param2.KUMINO = result.PRESYUKEIKUMI;
                    param2.LANE = result.PRESYUKEILANE;
                    var querryResult2 = TimeraceTotal.ExecuteSQL_SEL0e06(param2);
                    foreach (var resultUnit in querryResult2)
                    {
                        List<object> obj = new List<object>();
                        obj.Add(m_TaikaiNo);
                        obj.Add(result.KYOGINO);
                        obj.Add(result.KYOGISYANO);
                        obj.Add(resultUnit.SOUJUN);
                        obj.Add(resultUnit.NUMBER1);
                        obj.Add(resultUnit.NUMBER2);
                        obj.Add(resultUnit.KYOGISYAMEI);
                        obj.Add(resultUnit.GAKUNEN);
                        obj.Add(resultUnit.SEINEN);
                        obj.Add(resultUnit.KYOGISYAKANA);
                        obj.Add(resultUnit.KOJINSYOZOKUTIMEI);
                        obj.Add(resultUnit.SYOZOKUMEI);
                        dt.Rows.Add(obj.ToArray());
                    }
                }
            }
            catch (Exception oExcep)
            {
                LogSender.SendTraceLog(TraceType.Function, oExcep);
            }

            // If an exception stops the loop, the member rows added so far are returned.
            return dt;
        }
        #endregion
        #endregion
    }
}
