/*
 * Drives the overall-team panel of the relay results page. It finalizes the event or marks it
 * under discussion, toggles a team's attendance, records a remark picked in another page, and
 * changes the start time with or without a correction value. Each database write runs inside
 * TransactionHelper.Scope and ends with DataAccessClient.Commit before the grid or header is
 * refreshed. When the page is displayed it loads the scene data, marks the heat as in use by this
 * host, adds one grid column per section and starts the polling timer. When the page is hidden it
 * undoes each of these steps and clears the shared fields, such as m_sData, m_taikaino,
 * m_integrateList and m_lapStatusList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM05100
{
    /// <summary>
    /// 結果一覧（駅伝総合、区間）ページ制御クラス
    /// </summary>
    public partial class CM05100 : UserControl, IPage, IHostFunctionClient
    {
        #region private methods

        /// <summary>
        /// 総合パネル 着順確定処理
        /// </summary>
        private void ChangeEventStatusDetermineIntegrate()
        {
            // Every lap must already be in the Determined state. The first lap that is not aborts
            // with a warning before the user is asked anything. An empty m_lapStatusList passes
            // straight to the confirmation question.
            foreach (var item in m_lapStatusList)
            {
                if (item.KYOGIFLG2 != GenericCodeMap.GroupOf("LapState")["Determined"].Code)
                {
                    // 区間で確定していないので確定できません
                    PrimaryGears.ShowWarning("CM05100_MSG00", "競技結果を確定できません\r\n確定していない区間が存在します");
                    return;
                }
            }
            // Cancel leaves everything unchanged. Only OK goes on to write the Completed state.
            if (PrimaryGears.ShowQuestion("CM05100_MSG00", "競技を確定しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The Completed state is committed before any printing or export starts, so those
            // outputs run against the finalized status.
            using (TransactionHelper.Scope)
            {
                UpdateKumiStatus_Any((GenericCodeMap.GroupOf("EventState")["Completed"].Code));
                DataAccessClient.Commit();
            }
            // 掲示ウォッチ出力
            PrintWatch();

            // The steps run in a fixed order: watch print, press export for the after-registration
            // type, the past-rank MHtml requests, and then navigation back.
            PressLongRelayRace.ExecutePress(PressLongRelayRace.PressType.AfterRegist, m_taikaino, m_sData);

            // 記録印刷設定（過去順位全体）
            ExtraImageRecorder.RequestToCreateMHtml(RequestType.FinalPastRank,
                                                    m_sData.KYOGINO,
                                                    m_sData.SUBNO,
                                                    m_sData.ROUNDNO,
                                                    m_sData.KUMINO);
            // 記録印刷設定(過去順位全体掲示用)
            ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.FinalPastRank); 

            // The page is left only after every output request above has been issued.
            PrimaryGears.BackToPrevious();
        }

        /// <summary>
        /// 総合パネル 審議設定処理
        /// </summary>
        private void ChangeEventStatusDiscussionIntegrate()
        {
            // Unlike finalizing, this sets UnderDiscussion with no lap check and no confirmation
            // prompt.
            using (TransactionHelper.Scope)
            {
                UpdateKumiStatus_Any((GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code));
                DataAccessClient.Commit();
            }
            PrimaryGears.BackToPrevious();
        }

        /// <summary>
        /// 総合パネル 出欠変更処理
        /// </summary>
        private void ChangeRollCallIntegrate()
        {
            // 何も選択されていないときは何もしない
            if (dataGridIntegrate.SelectedCells.Count == 0) { return; }

            // 選択している競技者の競技者No
            int index = dataGridIntegrate.SelectedCells[0].RowIndex;
            // Column 0 of the grid holds the team number, and that number is the key used to look
            // the team up in m_integrateList.
            int selectKyogisyano = Convert.ToInt32(dataGridIntegrate.Rows[index].Cells[0].Value);

            // 現在の出欠状態
            IntegrateDataUnit select = m_integrateList.Find(n => n.TEAMNO == selectKyogisyano);
            // If no list entry has the number from the grid row, the user gets the illegal-athlete
            // message and nothing is written.
            if (select == null)
            {
                CommonMessage.ShowMessageIllegalAthlete();
                return;
            }

            // オーダーエントリが確定しているか確認する
            var lapData = GetLapData();
            // SEL063c is queried for the selected team's lane, and its Column1 is compared with
            // the number of laps. For example, 5 laps with Column1 = 4 means the order entry is
            // incomplete.
            SQL_SEL063c sql_sel063cResult = ResultRegistration.ExecuteSQL_SEL063c(new SQL_SEL063cParameters
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = select.LANE,
            });
            // The code reads the first result row directly, so the query is expected to return at
            // least one row.
            if (sql_sel063cResult[0].Column1 != lapData.Items.Length)
            {
                PrimaryGears.ShowWarning("", "オーダーエントリが確定していません\r\n出欠を変更できませんでした");
                return;
            }
            // 区間データが入力されているか
            bool isnotZero = false;
            // 区間のタイム入っているか確認
            for (int i = 0; i < select.SECTION_LIST.Count; i++)
            {
                // A passing time of 0 or -0.1 counts as "no time". Any other value in any section
                // means section data exists.
                if ((select.SECTION_LIST[i].TUKATIME != 0 && select.SECTION_LIST[i].TUKATIME != -0.1m))
                {
                    isnotZero = true;
                    break;
                }
            }

            // The record check only applies when the team is currently present. A team that is
            // absent can always be switched back to present.
            if (select.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
            {
                if ((select.KIROKU != 0 && select.KIROKU != -0.1m) || isnotZero)
                {
                    //記録データが存在するため出欠状態を変更出来ません。
                    CommonMessage.ShowMessageHasRecord();
                    return;
                }
            }
            // 開始時刻の更新
            UpdateStartTime();
            using (TransactionHelper.Scope)
            {
                int c = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                SQL_UPD0608Parameters sql_upd0608Parameters = new SQL_UPD0608Parameters();
                sql_upd0608Parameters.TAIKAINO = m_taikaino;
                sql_upd0608Parameters.KYOGINO = m_sData.KYOGINO;
                sql_upd0608Parameters.SUBNO = m_sData.SUBNO;
                sql_upd0608Parameters.ROUNDNO = m_sData.ROUNDNO;
                sql_upd0608Parameters.KUMINO = m_sData.KUMINO;
                sql_upd0608Parameters.LANE = select.LANE;
                // The attendance value is toggled. Presence becomes Absence, and any other code,
                // including Absence, becomes Presence.
                sql_upd0608Parameters.SYUKKETU = ((select.SYUKKETU == c) ? GenericCodeMap.GroupOf("Attendance")["Absence"].Code : c);
                ResultRegistration.ExecuteSQL_UPD0608(sql_upd0608Parameters);
                //欠場のみ実施する処理
                if (select.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                {
                    // select.SYUKKETU still holds the old value here, so this branch runs only
                    // when the team has just been made absent. It clears the team's rank, record
                    // and extended fields.
                    ResultRegistration.ExecuteSQL_UPD0609(new SQL_UPD0609Parameters
                    {
                        TAIKAINO = m_taikaino,
                        KYOGINO = m_sData.KYOGINO,
                        SUBNO = m_sData.SUBNO,
                        ROUNDNO = m_sData.ROUNDNO,
                        KUMINO = m_sData.KUMINO,
                        LANE = select.LANE,
                        EXTEND1 = "",
                        JYUNI = 0,
                        KIROKU = 0,
                        EXTEND2 = "",
                        EXTEND3 = "",
                        EXTEND4 = ""
                    });
                }
                // The in-memory entry is updated only after both SQL calls, which is why the check
                // above still sees the previous attendance.
                select.SYUKKETU = sql_upd0608Parameters.SYUKKETU.Value;
                DataAccessClient.Commit();
            }
            // After redrawing, the selection moves to the next present team that has no record.
            OnDisplayIntegrate();
            MoveNextIntegrate();
        }

        /// <summary>
        /// 総合パネル 備考入力処理
        /// </summary>
        private void InputCommentIntegrate()
        {
            // Any exception, including a database failure inside the transaction, is only written
            // to the trace log. The user sees no message.
            try
            {
                // 何も選択されていないときは何もしない
                if (dataGridIntegrate.SelectedCells.Count == 0) { return; }

                // 選択している競技者の競技者No
                int index = dataGridIntegrate.SelectedCells[0].RowIndex;
                int selectKyogisyano = Convert.ToInt32(dataGridIntegrate.Rows[index].Cells[0].Value);

                // 選択している競技者のリストNo
                int selectListIndex = m_integrateList.FindIndex(n => n.TEAMNO == selectKyogisyano);
                // FindIndex returns -1 when no entry matches the team number in the grid row.
                if (selectListIndex == -1)
                {
                    CommonMessage.ShowMessageIllegalAthlete();
                    return;
                }

                // 開始時刻の更新
                UpdateStartTime();

                // 概要選抜ページに渡す共有情報を作成
                SharedData data = PrimaryGears.GetSharedData("CM02400");
                // The team's current remark code is passed to CM02400 through volatile shared
                // data. On OK, the same shared data returns COMMENT as the code and COMMENTSTR as
                // the short name.
                data.Volatilly.SetValue("COMMENT", m_integrateList[selectListIndex].COMMENT);

                // 概要選抜ページを開く。
                DialogResult res = PrimaryGears.ShowDialog("CM02400");
                if (res == DialogResult.OK)
                {
                    // 概要選抜ページからの返却情報を受け取り
                    SharedData returnData = PrimaryGears.GetSharedData("CM02400");
                    string selectCommentCode = Convert.ToString(returnData.Volatilly["COMMENT"]);
                    string selectComment = Convert.ToString(returnData.Volatilly["COMMENTSTR"]);

                    // The remark, the cached code and short name, and the UnderDiscussion state
                    // are all written in one transaction.
                    using (TransactionHelper.Scope)
                    {
                        // 備考の更新
                        if (UpdateTBLResult_Comment(m_integrateList[selectListIndex].LANE, selectCommentCode) == 0)
                        {
                            // This is an update-then-insert step. When the update touches 0 rows,
                            // no result remark row exists yet, so one is inserted.
                            InsertTBLResult_Comment(m_integrateList[selectListIndex].LANE, selectCommentCode);
                        }
                        // 備考コードを更新
                        m_integrateList[selectListIndex].COMMENT = selectCommentCode;
                        // 備考略称
                        m_integrateList[selectListIndex].COMMENTRYAKU = selectComment;


                        // 進行ステータスを「審議中」にする
                        UpdateKumiStatus_Any((GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code));

                        // Changing a remark reopens the event for discussion, because the status
                        // update is part of the same commit.
                        DataAccessClient.Commit();
                    }
                    // 表示を更新する
                    OnDisplayIntegrate();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 総合パネル スタート時刻の変更
        /// </summary>
        private void ChangeStartTimeIntegrate()
        {
            try
            {
                // The start time is frozen as soon as any lap is determined. A single determined
                // lap blocks the change.
                for (int i = 0; i < m_lapStatusList.Count; i++)
                {
                    if (m_lapStatusList[i].KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
                    {
                        // 確定している区間が存在します
                        PrimaryGears.ShowWarning("CM05100_MSG00", "確定している区間が存在します\r\n開始時刻を変更できません");
                        return;
                    }
                }
                // m_blnIsHoseiUse chooses the dialog. The generic time-input page CM01000 edits
                // the start time only, while frmInputStartTime edits the start time and its
                // correction value.
                if (m_blnIsHoseiUse == false)
                {
                    // 入力情報を設定する
                    SharedData send = PrimaryGears.GetSharedData("CM01000");
                    // The current start time is sent as a decimal number of seconds, and the
                    // record unit is set to Time so the input page treats it as a time.
                    send.Volatilly.SetValue("KIROKU", (Convert.ToDecimal(m_sData.STARTTIME)));
                    send.Volatilly.SetValue("KIROKUTANI", GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code);

                    // 時刻入力ページを開く。
                    DialogResult dialogResult = PrimaryGears.ShowDialog("CM01000");
                    if (dialogResult == DialogResult.OK)
                    {
                        // The new value is read back from the same CM01000 shared data inside
                        // ChangeStartTimeIntegrate_Default.
                        ChangeStartTimeIntegrate_Default();
                    }
                }
                else
                {
                    frmInputStartTime frmInput = new frmInputStartTime();
                    frmInput.START_TIME = Convert.ToDecimal(m_sData.STARTTIME);
                    frmInput.START_TIME_HOSEI = m_StartTimeHosei;
                    //時刻入力ページを開く。
                    DialogResult dialogResult = frmInput.ShowDialog();
                    if (dialogResult == DialogResult.OK)
                    {
                        ChangeStartTimeIntegrate_Hosei(frmInput);
                    }
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 総合パネル スタート時刻の変更(デフォルト使用)
        /// </summary>
        private void ChangeStartTimeIntegrate_Default()
        {
            // 返却情報を受け取り
            SharedData returnData = PrimaryGears.GetSharedData("CM01000");
            // KIROKU now holds the time the user entered, because the dialog closed with OK.
            decimal returnValue = Convert.ToDecimal(returnData.Volatilly["KIROKU"]);

            // Three writes share one transaction: the heat start time, every section record
            // recalculated from the new start, and the UnderDiscussion state.
            using (TransactionHelper.Scope)
            {
                UpdateStartTime(returnValue);
                UpdateResultSigiKirokuByPK(returnValue);

                // 進行ステータスを「審議中」にする
                UpdateKumiStatus_Any((GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code));
                DataAccessClient.Commit();
            }
            // 開始時刻を更新する
            m_sData.STARTTIME = returnValue;
            // m_sData and the header are updated only after the commit succeeds. If a write
            // throws, the displayed start time stays as it was.
            viewStartTime.Text = ConvertToEventStartTime(returnValue);
            // データグリッドビューの表示を更新する
            UpdateIntegrate();
        }

        /// <summary>
        /// 総合パネル スタート時刻の変更(補正値使用)
        /// </summary>
        /// <param name="frmParamInput"></param>
        private void ChangeStartTimeIntegrate_Hosei(frmInputStartTime frmParamInput)
        {
            // This matches the default path, with one addition: the correction value is saved in
            // the same transaction.
            using (TransactionHelper.Scope)
            {
                UpdateStartTime(frmParamInput.START_TIME);
                UpdateResultSigiKirokuByPK(frmParamInput.START_TIME);

                // 進行ステータスを「審議中」にする
                UpdateKumiStatus_Any((GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code));
                UpdateStartTimeHosei(frmParamInput.START_TIME_HOSEI);
                DataAccessClient.Commit();
            }

            // 補正値情報
            m_sData.STARTTIME = frmParamInput.START_TIME;
            // The cached correction value and its controls are refreshed so the next dialog opens
            // with the saved value.
            m_StartTimeHosei = frmParamInput.START_TIME_HOSEI;

            viewStartTime.Text = ConvertToEventStartTime(frmParamInput.START_TIME);
            SetHoseiValueToControls(frmParamInput.START_TIME_HOSEI);
            // データグリッドビューの表示を更新する
            UpdateIntegrate();
        }

        /// <summary>
        /// 総合パネル 次の競技者へ移動
        /// </summary>
        private void MoveNextIntegrate()
        {
            // Grid rows are scanned in display order. The first present team with a record of 0 is
            // selected, in the same column as the current selection.
            IntegrateDataUnit select;
            foreach (DataGridViewRow row in dataGridIntegrate.Rows)
            {
                select = m_integrateList.Find(n => n.TEAMNO == Convert.ToInt32(row.Cells[0].Value));
                if (select.KIROKU == 0 && select.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                {
                    // This reads SelectedCells[0], so a cell must already be selected. If no row
                    // matches, the selection stays where it was.
                    row.Cells[dataGridIntegrate.SelectedCells[0].ColumnIndex].Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// 引数として渡された数値をHH:mm:ss形式の文字列に変換する処理
        /// </summary>
        /// <param name="startTime">引数として渡された値</param>
        /// <returns>HH:mm:ss形式の文字列</returns>
        private string ConvertToEventStartTime(decimal startTime)
        {
            // Values above 86400 or below 0 are shown as 00:00:00. For example, 36000.7 truncates
            // to 36000 and shows as 10:00:00. Exactly 86400 is one day, so Hours is 0 and it also
            // shows as 00:00:00.
            if (startTime > 86400)
            {
                startTime = 0;
            }
            else if (startTime < 0)
            {
                startTime = 0;
            }
            TimeSpan spanTime = TimeSpan.FromSeconds(decimal.ToInt64(startTime));
            return spanTime.Hours.ToString("00") + ":" + spanTime.Minutes.ToString("00") + ":" + spanTime.Seconds.ToString("00");
        }

        /// <summary>
        /// 開始時刻 更新処理
        /// </summary>
        /// <param name="dcmParamTime">開始時刻</param>
        private int UpdateStartTime(decimal dcmParamTime)
        {
            // The result is whatever ExecuteSQL_UPD0612 returns for the update, keyed by
            // tournament, event, sub, round and heat.
            int intResult = 0;

            // 組テーブル更新
            intResult = ResultRegistration.ExecuteSQL_UPD0612(new SQL_UPD0612Parameters
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                STARTTIME = dcmParamTime
            });
            return intResult;
        }

        /// <summary>
        /// 開始時刻補正 更新処理
        /// </summary>
        /// <param name="dcmParamTime">開始時刻補正</param>
        private int UpdateStartTimeHosei(decimal dcmParamTime)
        {
            int intResult = 0;

            // The correction value is keyed only by tournament number and event number, not by
            // sub, round or heat.
            intResult = UpdateHoseiDataByPK(m_taikaino,
                                             m_sData.KYOGINO,
                                             dcmParamTime);

            return intResult;
        }

        /// <summary>
        /// 全競技者（区間毎）の記録更新
        /// </summary>
        /// <param name="dcmParamTime">開始時刻</param>
        /// <returns>処理件数</returns>
        private int UpdateResultSigiKirokuByPK(decimal dcmParamTime)
        {
            int intResult = 0;

            // Teams with a null or empty section list are skipped.
            foreach (IntegrateDataUnit integrateArea in m_integrateList)
            {
                if (integrateArea.SECTION_LIST == null || integrateArea.SECTION_LIST.Count == 0)
                {
                    continue;
                }
                // Lap 1 gets the start time itself as its record. Each later lap gets start time
                // plus PRETUKATIME, written to lap slot LAPID*2-1. For example, with LAPID 3 and
                // PRETUKATIME 3600 on a 36000 start, slot 5 gets 39600.
                foreach (SectionDataUnit sectionArea in integrateArea.SECTION_LIST)
                {
                    //取得区間が１区間目の場合
                    if (sectionArea.LAPID == 1)
                    {
                        //記録を更新する
                        intResult = UpdateTBLResultSigi_RecordAndOrder(sectionArea.LANE,
                                                                        sectionArea.LAPID,
                                                                        dcmParamTime,
                                                                        0);
                    }
                    //取得区間のタイムが存在しない、もしくは-0.1を格納されている場合 または 棄権な場合
                    else if (sectionArea.PRETUKATIME == 0 || sectionArea.PRETUKATIME == -0.1m || sectionArea.IsAdvancing)
                    {
                        // Laps whose previous passing time is 0 or -0.1, or whose IsAdvancing flag
                        // is set, keep their current record.
                        continue;
                    }
                    else
                    {
                        //記録を更新する
                        intResult = UpdateTBLResultSigi_RecordAndOrder(sectionArea.LANE,
                                                                        sectionArea.LAPID * 2 - 1, /*前区間のタイムに対して記録時間を更新する*/
                                                                        (dcmParamTime + sectionArea.PRETUKATIME),
                                                                        0);
                    }

                }
            }

            // This returns the value of the last update call executed, or 0 if none ran. It is not
            // a total across all laps.
            return intResult;
        }
        #endregion

        #region IPageメンバ
        #region パラメータ
        /// <summary>
        /// PageIdを取得する。
        /// </summary>
        public string PageId
        {
            // This id is also the value the page host uses to identify the page.
            get { return "CM05100"; }
        }

        /// <summary>
        /// ページ名を取得する。
        /// </summary>
        public string PageName
        {
            get { return "結果一覧（駅伝総合、区間）"; }
        }

        /// <summary>
        /// ページを定義したコントロールを取得する。
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// ページホスト機能の集合を取得する。
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }
        #endregion

        #region ページホスト機能の共通処理
        /// <summary>
        /// ページホスト機能クリック共通処理
        /// </summary>
        /// <param name="e"></param>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // Host function ids are matched as exact strings. An id not listed here is ignored.
            if (e.CalledFunction.Id.Equals("DETERMINE"))
            { // 全体ページで競技を確定処理
                OnClickHostFunctionDetermine();
            }
            else if (e.CalledFunction.Id.Equals("DISCUSSION"))
            { // 全体ページで競技を審議処理
                OnClickHostFunctionDiscussion();
            }
            else if (e.CalledFunction.Id.Equals("OUTCSV"))
            { // CSV出力処理
                OnClickHostFunctionOutputCsv();
            }
            else if (e.CalledFunction.Id.Equals("INCSV"))
            { // CSV取込処理
                OnClickHostFunctionInputCsv();
            }
            else if (e.CalledFunction.Id.Equals("PRINT"))
            { // 印刷処理
                OnClickHostFunctionPrint();
            }
            else if (e.CalledFunction.Id.Equals("EXCEL"))
            { // EXCEL処理
                OnClickHostFunctionExcel();
            }
            else if (e.CalledFunction.Id.Equals("REPAINT"))
            { // 再描画処理
                try
                {
                    // Repaint refreshes only the visible panel. Errors are logged instead of
                    // raised, so a failed refresh does not break the host.
                    if (panelIntegrate.Visible)
                    {
                        UpdateIntegrate();
                    }
                    else if (panelSection.Visible)
                    {
                        UpdateSectionAll();
                    }
                }
                catch (Exception ex)
                {
                    LogSender.SendTraceLog(TraceType.Error, ex);
                }
            }
        }
        #endregion

        #region IPageの実装
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Once a relative page id is stored, events for any other relative page are ignored.
            // While it is empty, either before the first display or after hiding, every event is
            // handled.
            if (!string.IsNullOrEmpty(m_relativePageId) && !e.RelativePageId.Equals(m_relativePageId))
            {
                return;
            }

            if (e.OccurredEvent == PageHostEvent.PageDisplayed)
            { // ページ表示時
                // 呼び出し画面からのパラメータを保存
                m_relativePageId = e.RelativePageId;

                // 場面情報取得
                m_sData = e.SharedData.Volatilly["DATA"] as MN00900AndSomeData;
                // The cast yields null when DATA is missing or of another type. In that case the
                // page returns before any field or grid is initialized.
                if (m_sData == null)
                {
                    // 場面情報取得失敗のため
                    CommonMessage.ShowMessageIllegalSharedData();

                    // 前の画面に戻る。
                    PrimaryGears.BackToPrevious();

                    return;
                }
                // 大会情報.大会NO
                m_taikaino = CompetitionBundler.Current.Number;
                // 進行状態一覧の初期化
                m_lapStatusList = new List<SQL_SEL0633Unit>();
                // 総合の初期化
                m_integrateList = new List<IntegrateDataUnit>();
                // 区間の初期化
                m_sectionDataList = new List<SectionDataUnit>();
                // データグリッドビューのクリア
                dataGridIntegrate.Rows.Clear();
                // Rows from a previous display are cleared before new columns and data are loaded.
                dataGridLap.Rows.Clear();
                dataGridSection.Rows.Clear();

                // ヘッダ項目の設定
                // 競技名の表示
                viewKyogimei.Text = m_sData.KYOGIMEI;
                // ラウンド名の表示
                viewRoundmei.Text = m_sData.ROUNDMEI;
                // 開始時刻の表示
                viewStartTime.Text = ConvertToEventStartTime(m_sData.STARTTIME);
                // 開始時刻補正の表示
                SetHoseiValueToControls();

                // 機能使用状態を結果登録中にする
                using (TransactionHelper.Scope)
                {
                    // The heat is flagged as in use by result registration from this host. When
                    // the page is hidden, the flag is reset to NotUsed with an empty host.
                    ResultRegistration.ExecuteSQL_UPD062d(new SQL_UPD062dParameters
                    {
                        TAIKAINO = m_taikaino,
                        KYOGINO = m_sData.KYOGINO,
                        SUBNO = m_sData.SUBNO,
                        ROUNDNO = m_sData.ROUNDNO,
                        KUMINO = m_sData.KUMINO,
                        KINOUFLG = GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code,
                        HOST = PrimaryGears.HostName
                    });
                    DataAccessClient.Commit();
                }

                // データグリッドビューのカラムを区間数に合わせる
                SQL_SEL060e sectionData = ResultRegistration.ExecuteSQL_SEL060e(new SQL_SEL060eParameters
                {
                    TAIKAINO = m_taikaino,
                    KYOGINO = m_sData.KYOGINO,
                });
                // i numbers the headers by position ("1区", "2区", …), while the column name takes
                // the section ID.
                int i = 0;
                foreach (SQL_SEL060eUnit tmp in sectionData)
                {
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    column.HeaderText = (i + 1) + "区";
                    column.Name = "sectionData" + tmp.ID;
                    column.ReadOnly = true;
                    column.Width = 130;
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    System.Drawing.Font fon = new System.Drawing.Font("ＭＳ ゴシック", 12);
                    column.DefaultCellStyle.Font = fon;
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    // Each section column is inserted just before the grid's last column. With 6
                    // designer columns the first one lands at index 5, which is the index the hide
                    // handler removes from.
                    dataGridIntegrate.Columns.Insert(dataGridIntegrate.Columns.Count - 1, column);
                    i++;
                }

                // 連記録の設定
                m_baseSuccessiveRecord = ResultRegistration.ExecuteSQL_SEL0620(new SQL_SEL0620Parameters
                {
                    TAIKAINO = m_taikaino,
                    KYOGINO = m_sData.KYOGINO
                });
                // Only the top-level records (SABUNO 0) are kept, each with an empty lap list to
                // be filled later.
                m_successiveRecordList = new List<CM02600DataUnit>();

                foreach (SQL_SEL0620Unit tmp in m_baseSuccessiveRecord)
                {
                    if (tmp.SABUNO != 0)
                    {
                        continue;
                    }

                    // CM05100内で使用
                    CM02600DataUnit unit = new CM02600DataUnit();
                    unit.COMMENTNO = tmp.COMMENTNO;
                    unit.COMMENTRYAKU = tmp.COMMENTRYAKU;
                    unit.PRINTNO = tmp.PRINTNO;
                    unit.REKIDAINO = tmp.REKIDAINO;
                    unit.SOKUTEI = tmp.SOKUTEI;

                    // CM05200に渡す
                    unit.KYOGISYAMEI = tmp.SENSYUMEI;
                    unit.REKIDAIKIROKU = tmp.KIROKU;
                    unit.DATE = tmp.HIDUKE;
                    unit.LAPLIST = new List<CM02600DataUnitSub>();
                    m_successiveRecordList.Add(unit);
                }

                // 記録コメント対象リスト生成
                if (m_RekidaiKirokuCommentMasterList == null)
                {
                    m_RekidaiKirokuCommentMasterList = new List<SQL_SEL0643Unit>();
                }
                else
                {
                    m_RekidaiKirokuCommentMasterList.Clear();
                }

                SQL_SEL0643 result = ResultRegistration.ExecuteSQL_SEL0643();

                foreach (SQL_SEL0643Unit unit in result)
                {
                    m_RekidaiKirokuCommentMasterList.Add(unit);
                }

                // 備考リストにセット
                m_commentDataList = ResultRegistration.ExecuteSQL_SEL060a();

                // 総合パネルの表示
                panelIntegrate.Visible = true;
                panelSection.Visible = false;

                // The view mode is reset before the handler is attached, so this reset does not
                // trigger OnSelectedIndexChangedViewMode.
                comboBoxViewMode.SelectedIndex = 0;
                comboBoxViewMode.SelectedIndexChanged += OnSelectedIndexChangedViewMode;
                ResetIntegrate();
                // Both grids are sorted by rank before the first refresh, and the polling timer
                // starts only after all state is loaded.
                dataGridIntegrate.Sort(dataGridIntegrate.Columns["synthesis_juni"], System.ComponentModel.ListSortDirection.Ascending);
                dataGridSection.Sort(dataGridSection.Columns["section_kukanjyuni"], System.ComponentModel.ListSortDirection.Ascending);
                // データグリッドビューの表示を更新する
                UpdateIntegrate();
                // データグリッドビューを自動更新するため、タイマーをスタートする
                m_pollingTimer.Start();
            }
            else if (e.OccurredEvent == PageHostEvent.PageHidden)
            { // ページ消去時
                // The timer is stopped first so no polling refresh runs while fields are being
                // cleared below.
                if (m_pollingTimer != null) { m_pollingTimer.Stop(); }
                comboBoxViewMode.SelectedIndexChanged -= OnSelectedIndexChangedViewMode;

                ChangeSelectionChangedEventHandlerDataGridLap(false);//データグリッドビュー(最大周)の SelectionChanged イベントハンドラを解除
                // When the section panel is showing, its unlock routine is used. Otherwise the
                // in-use flag set on display is reset here.
                if (panelSection.Visible)
                {//処理中区間の画面
                    UnlockPageSection();//ロック解除
                }
                else
                {//区間ページ以外
                    using (TransactionHelper.Scope)
                    {
                        ResultRegistration.ExecuteSQL_UPD062d(new SQL_UPD062dParameters
                        {
                            TAIKAINO = m_taikaino,
                            KYOGINO = m_sData.KYOGINO,
                            SUBNO = m_sData.SUBNO,
                            ROUNDNO = m_sData.ROUNDNO,
                            KUMINO = m_sData.KUMINO,
                            KINOUFLG = GenericCodeMap.GroupOf("FunctionUseCode")["NotUsed"].Code,
                            HOST = string.Empty
                        });
                        DataAccessClient.Commit();
                    }
                }
                // Removing a handler that is no longer attached has no effect, so the second
                // detach is harmless. It also stops the index reset from firing the handler.
                comboBoxViewMode.SelectedIndexChanged -= OnSelectedIndexChangedViewMode;
                comboBoxViewMode.SelectedIndex = 0;
                // Columns at index 5 are removed until 6 remain, which takes away exactly the
                // section columns inserted on display.
                if (dataGridIntegrate.Columns.Count > 6)
                {
                    while (dataGridIntegrate.Columns.Count > 6)
                    {
                        dataGridIntegrate.Columns.RemoveAt(5);
                    }
                }
                dataGridIntegrate.Rows.Clear();
                dataGridLap.Rows.Clear();
                dataGridSection.Rows.Clear();
                // 各フィールドを初期化する。
                m_baseSuccessiveRecord = null;
                m_relativePageId = string.Empty;
                m_sData = null;
                // -1 marks that no tournament is loaded until the next PageDisplayed.
                m_taikaino = -1;
                m_lastSelectRow = null;
                m_integrateList = null;
                m_lapStatusList = null;
                m_successiveRecordList = null;
                m_commentDataList = null;
                m_sectionDataList = null;
                // These flags and indexes return to their initial values so the next display
                // starts from a clean lap and section state.
                m_saveLapIndex = -1; //最大周データ格納最大周のインデックス
                m_isLastLap = false;
                m_isSelectionEvent = false;
                m_isSectionDetermine = false;
                m_isNextSectionDetermine = false;
                // パネル
                panelIntegrate.Visible = false;
                panelSection.Visible = false;
            }
        }

        #endregion IPageの実装
        #endregion IPageメンバ
    }
}
