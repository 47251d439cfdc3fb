/*
 * Handles the grouping screen's button and key actions. It fills a round's athletes from the
 * previous round through the CM02000 dialog, clears groupings on screen or in the database, moves
 * focus on Enter, switches how many groups each page shows, and prints. The handlers share the
 * partial class's state: m_Data (the current round, with ROUNDNO, PREROUNDNO, KUMISU and
 * KUMIWAKEFLG), m_List of athletes, m_KumiKyogiFlgList, m_DeleteList and the paging fields
 * m_PageSum, m_PageNow and m_CurrentTopKumi. Data passes to other screens through the SharedData
 * Volatilly store before ShowDialog and is read back from it after OK. Database writes run inside
 * TransactionHelper.Scope and are committed with DataAccessClient.Commit before the scope is
 * disposed, and every handler logs any exception as an ERROR trace without rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using prFlgItem = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.prFlgItem;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// CM01700 組分け情報
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 前ラウンドの結果から進出者を設定する
        /// </summary>
        private void OnClickButtonPlus()
        {
            // The guards below each return before anything is read or written. The previous round
            // is queried and the dialog shown only after all of them pass.
            try
            {
                #region "予選1回目・タイムレースの場合は処理しない"
                // For these three round codes the method returns at once and shows no message.
                if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("FirstPreliminary").Code ||
                    m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code ||
                    m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace2").Code)
                {
                    return;
                }
                #endregion

                #region "競技が一つでも完了している場合は処理しない"
                // Each entry of m_KumiKyogiFlgList is cast to int[] and its element 1 is compared
                // with Incomplete. The method stops at the first index whose state is not
                // Incomplete and for which IsResultAri(i) is also true, so index i must refer to
                // the same group in both.
                for (int i = 0; i < m_KumiKyogiFlgList.Count; i++)
                {
                    int[] item = (int[])m_KumiKyogiFlgList[i];
                    if (item[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code &&
                        IsResultAri(i))
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG00", "競技結果が入力されています");
                        return;
                    }
                }
                #endregion

                #region "進出者確定済みの場合は修正するか確認する"
                // If the grouping flag is already CompletedAll or Advance, the user must confirm
                // with OK. Cancel returns before any data is read or changed.
                if (m_Data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code ||
                    m_Data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code)
                {
                    if (PrimaryGears.ShowCriticalQuestion("CM01700_MSG00",
                                                          "既に進出者は確定しています。\r\n修正しますか？",
                                                           MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                #endregion

                // ret keeps -1 unless UpdateKumiwakeFlg runs further down, and a negative value is
                // treated as failure there.
                int ret = -1;

                // "前ラウンドを参照するパターンは全ラウンド共通"
                #region "前ラウンドの記録情報から選手一覧データを取得する"
                SQL_SEL0310Parameters pck = new SQL_SEL0310Parameters();
                pck.TAIKAINO = m_TaikaiNo;
                pck.KYOGINO = m_Data.KYOGINO;
                pck.SUBNO = m_Data.SUBNO;
                pck.ROUNDNO = m_Data.PREROUNDNO;

                SQL_SEL0310 sel0310 = ProgramOrganization.ExecuteSQL_SEL0310(pck);
                List<CM01700DataUnitEX> list = new List<CM01700DataUnitEX>();
                CM01700DataUnitEX item1;
                // Each row is wrapped in CM01700DataUnitEX, and MinValue sentinels in KIROKU,
                // JYUNI and PLUS become 0 so the dialog receives plain numbers. For example, a row
                // whose KIROKU arrives as decimal.MinValue enters the list with KIROKU 0.
                foreach (SQL_SEL0310Unit unit in sel0310)
                {
                    item1 = new CM01700DataUnitEX(unit);
                    if (item1.KIROKU == decimal.MinValue)
                    {
                        item1.KIROKU = 0;
                    }
                    if (item1.JYUNI == int.MinValue)
                    {
                        item1.JYUNI = 0;
                    }
                    if (item1.PLUS == int.MinValue)
                    {
                        item1.PLUS = 0;
                    }
                    list.Add(item1);
                }
                #endregion

                #region "前ラウンドの組数を取得する"
                // The previous round's group settings use the same four keys as the athlete query,
                // and only the first returned item is read below.
                SQL_SEL0322Parameters pc = new SQL_SEL0322Parameters();
                pc.TAIKAINO = m_TaikaiNo;
                pc.KYOGINO = m_Data.KYOGINO;
                pc.SUBNO = m_Data.SUBNO;
                pc.ROUNDNO = m_Data.PREROUNDNO;
                SQL_SEL0322 sel0322 = ProgramOrganization.ExecuteSQL_SEL0322(pc);
                // An empty result ends with a warning before the dialog opens. This also keeps the
                // Items[0] reads below from going out of range.
                if (sel0322.Items.Length <= 0)
                {
                    PrimaryGears.ShowWarning("CM01700_MSG00", "前ラウンド情報の取得に失敗しました");
                    return;
                }
                #endregion

                // The payload is stored under "DATA" in CM02000's volatile shared data before
                // ShowDialog, because the dialog reads its input from there.
                SharedData sd = PrimaryGears.GetSharedData("CM02000");
                CM01700AndCM02000Data data = new CM01700AndCM02000Data();
                data.KYOGIKAIMEI = m_TaikaiMei;
                data.LIST = list;
                data.KYOGINO = m_Data.KYOGINO;
                data.KYOGIMEI = m_Data.KYOGIMEI;
                data.SUBNO = m_Data.SUBNO;
                data.SYUMOKUKUBUN = m_Data.SYUMOKUKUBUN;
                data.KIROKUKUBUN = m_Data.KIROKUKUBUN;
                data.ROUNDNO = m_Data.ROUNDNO;
                data.ROUNDMEI = m_Data.ROUNDMEI;
                data.PREROUNDNO = m_Data.PREROUNDNO;
                // The same MinValue-to-0 rule applies to the group count, TYAKUDORI, PLUS and
                // TUKAKIROKU, e.g. an unset KUMISUU of int.MinValue is passed as 0.
                data.KUMISU = sel0322.Items[0].KUMISUU == int.MinValue ? 0 : sel0322.Items[0].KUMISUU;
                data.TYAKUDORI = sel0322.Items[0].TYAKUDORI == int.MinValue ? 0 : sel0322.Items[0].TYAKUDORI;
                data.PLUS = sel0322.Items[0].PLUS == int.MinValue ? 0 : sel0322.Items[0].PLUS;
                data.TUKAKIROKU = sel0322.Items[0].TUKAKIROKU == decimal.MinValue ? 0 : sel0322.Items[0].TUKAKIROKU;
                sd.Volatilly.SetValue("DATA", data);

                // Only an OK result changes anything; any other result leaves m_List, the grids
                // and the stored flag as they were.
                DialogResult dret = PrimaryGears.ShowDialog("CM02000");

                switch (dret)
                {
                    case DialogResult.OK:
                        // The shared data is fetched again and "DATA" is read back with an
                        // as-cast. A missing value or one of another type gives null and ends with
                        // MSG12, while a payload whose LIST is null ends with MSG11.
                        sd = PrimaryGears.GetSharedData("CM02000");
                        CM01700AndCM02000Data newdata = sd.Volatilly["DATA"] as CM01700AndCM02000Data;
                        if (newdata != null)
                        {
                            if (newdata.LIST != null)
                            {
                                // An existing m_List is cleared in place rather than replaced, so
                                // the returned rows become the list's whole content.
                                if (m_List != null)
                                {
                                    m_List.Clear();
                                }
                                else
                                {
                                    m_List = new List<CM01700DataUnit>();
                                }
                                // Every returned athlete gets KUMI and LANE 0, so all of them
                                // start unassigned. Every grid in m_DataGridViewList is then
                                // emptied, and this method does not refill the grids.
                                foreach (CM01700DataUnit dataunit in newdata.LIST)
                                {
                                    dataunit.KUMI = 0;
                                    dataunit.LANE = 0;
                                    m_List.Add(dataunit);
                                }

                                foreach (DataGridView dgv in m_DataGridViewList)
                                {
                                    dgv.Rows.Clear();
                                }
                            }
                            else
                            {
                                PrimaryGears.ShowError("CM01700_MSG11", "不正なデータを受け取ったため処理を終了します");
                                return;
                            }
                        }
                        else
                        {
                            PrimaryGears.ShowError("CM01700_MSG12", "不正なデータを受け取ったため処理を終了します");
                            return;
                        }

                        #region "組分け進出者をUPDATEで登録する"
                        // 予選の場合は進出者登録も行う
                        if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("FirstPreliminary").Code ||
                            m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("SecondPreliminary").Code ||
                            m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("MixedPreliminary").Code ||
                            m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("Consolation").Code ||
                            m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("Road").Code)
                        {
                            // For these round codes the stored grouping flag is set to Advance.
                            // m_Data.KUMIWAKEFLG is changed only after a non-negative return, so
                            // the in-memory flag follows the database, and SetPanel is called
                            // afterwards.
                            ret = UpdateKumiwakeFlg(GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code);
                            if (ret < 0)
                            {
                                PrimaryGears.ShowWarning("CM01700_MSG01", "進出者設定に失敗しました");
                                return;
                            }
                            m_Data.KUMIWAKEFLG = GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code;
                            SetPanel();
                        }
                        #endregion

                        break;
                    // Cancel or any other dialog result falls through here with no change.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so changes already made to m_List or the grids
                // before the failure stay in place.
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 組分けの全削除処理
        /// </summary>
        private void OnClickButtonAllDelete()
        {
            // The flag picks one of two paths. Any value but CompletedAll resets the on-screen
            // assignment, and for a round with no previous round outside road events it also
            // removes the round's record rows. CompletedAll deletes the stored grouping after a
            // results check and user confirmation. Both paths end with the grid refresh and
            // DeleteKumiwakeJouken unless an earlier return skips them.
            try
            {
                #region "組分けが完了していない場合は画面上の組分けを初期化する"
                if (m_Data.KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code)
                {
                    #region "全ての組分け情報を初期化する"

                    #region "前ラウンドがない場合は順位を設定し直す"
                    // PREROUNDNO <= 0 is taken as a round with no previous round, so rankings are
                    // rebuilt. When m_IsLastKonsei is true, SetRankingForFirstRound is used
                    // whatever the event; otherwise a Mixed event uses
                    // SetRankingForMixedUchiwakeKiroku and every other event uses
                    // SetRankingForFirstRound.
                    if (m_Data.PREROUNDNO <= 0)
                    {
                        if (m_IsLastKonsei == true)
                        {
                            SetRankingForFirstRound(m_Data.SYUMOKUKUBUN);
                        }
                        else
                        {
                            if (AthleticEventMap.GetValue("Mixed").Code == m_Data.SYUMOKUKUBUN)
                            {
                                SetRankingForMixedUchiwakeKiroku();
                            }
                            else
                            {
                                SetRankingForFirstRound(m_Data.SYUMOKUKUBUN);
                            }
                        }
                    }
                    #endregion

                    // Every athlete's KUMI and LANE go back to 0, and m_DeleteList is emptied so
                    // no pending deletions outlive the reset.
                    foreach (CM01700DataUnit item in m_List)
                    {
                        item.KUMI = 0;
                        item.LANE = 0;
                    }
                    m_DeleteList.Clear();
                    #endregion

                    #region "道路以外の場合、記録情報を削除する"
                    // Only for a round with no previous round and an event that
                    // CommonFunctions.IsRoad rejects, DEL0312 runs for the current round in its
                    // own transaction. It uses the same four keys as the other statements.
                    if (m_Data.PREROUNDNO <= 0 &&
                        !CommonFunctions.IsRoad(m_Data.SYUMOKUKUBUN))
                    {
                        using (TransactionScopeHolder scope = TransactionHelper.Scope)
                        {
                            #region "組わけ情報に紐付く記録情報を削除する"
                            SQL_DEL0312Parameters pc = new SQL_DEL0312Parameters();
                            pc.TAIKAINO = m_TaikaiNo;
                            pc.KYOGINO = m_Data.KYOGINO;
                            pc.SUBNO = m_Data.SUBNO;
                            pc.ROUNDNO = m_Data.ROUNDNO;
                            ProgramOrganization.ExecuteSQL_DEL0312(pc);
                            #endregion

                            // Commit is called inside the using block, before the scope holder is
                            // disposed.
                            DataAccessClient.Commit();
                        }
                    }
                    #endregion
                }
                #endregion
                else if (m_Data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code)
                {
                    #region "競技が一つでも完了している場合は処理しない"
                    // This is the same completed-result guard as in OnClickButtonPlus. After it
                    // passes, the user must still press OK, and Cancel returns with nothing
                    // deleted.
                    for (int i = 0; i < m_KumiKyogiFlgList.Count; i++)
                    {
                        int[] item = (int[])m_KumiKyogiFlgList[i];
                        if (item[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code &&
                            IsResultAri(i))
                        {
                            PrimaryGears.ShowWarning("CM01700_MSG00", "競技結果が入力されています");
                            return;
                        }
                    }
                    if (PrimaryGears.ShowQuestion("CM01700_MSG10",
                                                  "組分を削除します\nよろしいですか？",
                                                  MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                    #endregion

                    #region "組分け情報を削除する"
                    // All the updates and deletes below share this one transaction scope and are
                    // committed together by a single Commit after the last of them.
                    using (TransactionScopeHolder scope = TransactionHelper.Scope)
                    {
                        #region "組分けフラグを初期化し、組分け選手情報を削除する"
                        // "前ラウンドがある場合は、進出情報の初期化"
                        if (m_Data.PREROUNDNO > 0)
                        {
                            // With a previous round the flag goes back to Advance, and otherwise
                            // to Default. The return value of UpdateKumiwakeFlg is not checked on
                            // this path.
                            UpdateKumiwakeFlg(GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code);
                        }
                        else
                        {
                            UpdateKumiwakeFlg(GenericCodeMap.GroupOf("GroupingState").GetValue("Default").Code);
                        }

                        // DEL0309, DEL030a and DEL030c all take the same keys: tournament, event,
                        // sub number and the current ROUNDNO.
                        SQL_DEL0309Parameters del0309 = new SQL_DEL0309Parameters();
                        del0309.TAIKAINO = m_TaikaiNo;
                        del0309.KYOGINO = m_Data.KYOGINO;
                        del0309.SUBNO = m_Data.SUBNO;
                        del0309.ROUNDNO = m_Data.ROUNDNO;
                        ProgramOrganization.ExecuteSQL_DEL0309(del0309);
                        #endregion

                        #region "組分情報と指示情報を削除する"
                        // DEL030a and DEL030c run one after the other, with no condition between
                        // them.
                        SQL_DEL030aParameters pa = new SQL_DEL030aParameters();
                        pa.TAIKAINO = m_TaikaiNo;
                        pa.KYOGINO = m_Data.KYOGINO;
                        pa.SUBNO = m_Data.SUBNO;
                        pa.ROUNDNO = m_Data.ROUNDNO;
                        ProgramOrganization.ExecuteSQL_DEL030a(pa);

                        SQL_DEL030cParameters pc = new SQL_DEL030cParameters();
                        pc.TAIKAINO = m_TaikaiNo;
                        pc.KYOGINO = m_Data.KYOGINO;
                        pc.SUBNO = m_Data.SUBNO;
                        pc.ROUNDNO = m_Data.ROUNDNO;
                        ProgramOrganization.ExecuteSQL_DEL030c(pc);
                        #endregion

                        #region "出発確認状況を削除する"
                        // DEL019b runs only when ExistsTable reports the CS_TBL_SHUPPATSU_KAKUNIN
                        // table, so a database without that table skips this step instead of
                        // failing.
                        if (ExistsTable(CS_TBL_SHUPPATSU_KAKUNIN))
                        {
                            SQL_DEL019bParameters pcShuKakunin = new SQL_DEL019bParameters();
                            pcShuKakunin.TAIKAINO = m_TaikaiNo;
                            pcShuKakunin.KYOGINO = m_Data.KYOGINO;
                            pcShuKakunin.SUBNO = m_Data.SUBNO;
                            pcShuKakunin.ROUNDNO = m_Data.ROUNDNO;

                            ProgramOrganization.ExecuteSQL_DEL019b(pcShuKakunin);
                        }
                        #endregion

                        #region "競技監察員到着状態を削除する"
                        // DEL0305 also uses the same four keys, and its return value is stored in
                        // del0305.
                        SQL_DEL0305Parameters pd = new SQL_DEL0305Parameters();
                        pd.TAIKAINO = m_TaikaiNo;
                        pd.KYOGINO = m_Data.KYOGINO;
                        pd.SUBNO = m_Data.SUBNO;
                        pd.ROUNDNO = m_Data.ROUNDNO;
                        int del0305 = ProgramOrganization.ExecuteSQL_DEL0305(pd);
                        #endregion

                        #region "招集処理を初期化する"
                        // Group numbers run from 1 to KUMISU, with one UPD0407 per group that sets
                        // ROLLCALLFLG back to Default. For example, KUMISU 3 updates KUMINO 1, 2
                        // and 3, and KUMISU 0 updates nothing.
                        for (int i = 1; i <= m_Data.KUMISU; i++)
                        {
                            SQL_UPD0407Parameters parameter4 = new SQL_UPD0407Parameters();
                            parameter4.TAIKAINO = m_TaikaiNo;
                            parameter4.KYOGINO = m_Data.KYOGINO;
                            parameter4.SUBNO = m_Data.SUBNO;
                            parameter4.ROUNDNO = m_Data.ROUNDNO;
                            parameter4.KUMINO = i;
                            parameter4.ROLLCALLFLG = GenericCodeMap.GroupOf("RollCallState").GetValue("Default").Code;
                            RollCall.ExecuteSQL_UPD0407(parameter4);
                        }
                        #endregion

                        #region "道路以外の場合は記録情報を削除する"
                        // This uses the same condition as the reset path, but here DEL0312 joins
                        // the shared transaction instead of committing on its own.
                        if (m_Data.PREROUNDNO <= 0 &&
                            !CommonFunctions.IsRoad(m_Data.SYUMOKUKUBUN))
                        {
                            #region "組わけ情報に紐付く記録情報を削除する"
                            SQL_DEL0312Parameters pe = new SQL_DEL0312Parameters();
                            pe.TAIKAINO = m_TaikaiNo;
                            pe.KYOGINO = m_Data.KYOGINO;
                            pe.SUBNO = m_Data.SUBNO;
                            pe.ROUNDNO = m_Data.ROUNDNO;
                            ProgramOrganization.ExecuteSQL_DEL0312(pe);
                            #endregion
                        }
                        #endregion

                        // The single commit covers every change above. The athlete list is
                        // reloaded only after it, so the reload sees the committed state.
                        DataAccessClient.Commit();

                        #region "競技者一覧を再取得する"
                        if (m_Data.PREROUNDNO <= 0)
                        {
                            // With no previous round the entry list is reloaded; otherwise the
                            // fixed advancer list is reloaded.
                            GetEntryKyogisyaList();
                        }
                        else
                        {
                            GetAdvanceFixedKyogisyaList();
                        }
                        #endregion

                        // m_DeleteList is cleared after the reload so the next save carries no
                        // stale deletions.
                        m_DeleteList.Clear();
                    }
                    #endregion

                    // MHTMLインデックスの初期作成を要求する.
                    ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.Initial);
                }

                // Both paths redraw the grouping grids and then call DeleteKumiwakeJouken. The
                // early returns above skip both calls.
                SetKumiwakeDataGridViewFor1940();

                DeleteKumiwakeJouken();
            }
            catch (Exception ex)
            {
                // Exceptions are logged only. A failure after deletes have run but before Commit
                // leaves the outcome to the transaction scope.
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 入力欄でEnterキーが押された時に次の入力欄へフォーカスを移動する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus along two fixed chains. The first goes start lane, then lane
            // count, then lane combo, then the grouping button. The second loops from group, from
            // lane, to group, to lane and back to from group. Text boxes also get SelectAll so new
            // typing replaces their content.
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    // A sender outside these seven controls, and any key other than Return, does
                    // nothing.
                    if (sender.Equals(this.inputStartLane))
                    {
                        inputLaneNum.Focus();
                        inputLaneNum.SelectAll();
                    }
                    else if (sender.Equals(this.inputLaneNum))
                    {
                        inputComboLane.Focus();
                    }
                    else if (sender.Equals(this.inputComboLane))
                    {
                        buttonKumiwake.Focus();
                    }
                    else if (sender.Equals(this.inputFromKumi))
                    {
                        inputFromLane.Focus();
                        inputFromLane.SelectAll();
                    }
                    else if (sender.Equals(this.inputFromLane))
                    {
                        inputToKumi.Focus();
                        inputToKumi.SelectAll();
                    }
                    else if (sender.Equals(this.inputToKumi))
                    {
                        inputToLane.Focus();
                        inputToLane.SelectAll();
                    }
                    else if (sender.Equals(this.inputToLane))
                    {
                        inputFromKumi.Focus();
                        inputFromKumi.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// Enterキーの入力を無効にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A carriage return is marked handled, so the control does not act on the Enter
                // character itself; the focus move is done in OnKeyDown.
                if (e.KeyChar == '\r' || e.KeyChar == '\r')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }        

        /// <summary>
        /// 次へ・前へボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonPage(object sender, EventArgs e)
        {
            try
            {
                // The sender is cast to Button, so a non-button sender throws
                // InvalidCastException, which the catch logs.
                MovePageMain((Button)sender);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 表示する組数を切り替えた場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCheckedChangedDivisionDisplay(object sender, EventArgs e)
        {
            // This picks which of the three panels is visible and recomputes m_PageSum and
            // m_PageNow from KUMISU and m_CurrentTopKumi. The Syozoku or Syozokuti column is shown
            // according to the checked radio button; if neither is checked, the column visibility
            // stays as it was.
            try
            {
                #region "表示倍率毎の処理"
                if (radio1Men.Checked)
                {
                    this.panel1Men.Visible = true;
                    this.panel2Men.Visible = false;
                    this.panel4Men.Visible = false;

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

                    // With one group per page, the page count equals the group count and the
                    // current page equals the top group number, e.g. top group 3 is page 3.
                    m_PageSum = m_Data.KUMISU;
                    m_PageNow = m_CurrentTopKumi;

                }
                else if (radio2Men.Checked)
                {
                    this.panel1Men.Visible = false;
                    this.panel2Men.Visible = true;
                    this.panel4Men.Visible = false;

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

                    // With two groups per page, the count is KUMISU/2, plus 1 if the top group is
                    // even, plus 1 if KUMISU is odd. For example, KUMISU 5 with top group 1 gives
                    // 2 + 0 + 1 = 3, and KUMISU 4 with top group 2 gives 2 + 1 + 0 = 3.
                    m_PageSum = (m_Data.KUMISU / 2) + ((m_CurrentTopKumi % 2 == 0) ? 1 : 0);
                    if (m_Data.KUMISU % 2 > 0)
                    {
                        m_PageSum++;
                    }

                    // A top group of 0 shows MSG06 and leaves m_PageNow unchanged, but processing
                    // continues. Top group 1 gives page 1, and any other top group gives wk + 1;
                    // for example, 5 gives 2 + 1 = 3 and 4 gives 2 + 1 = 3.
                    int wk = m_CurrentTopKumi / 2;
                    int residue = m_CurrentTopKumi % 2;

                    if (wk == 0 && residue == 0)
                    {
                        PrimaryGears.ShowError("CM01700_MSG06", "ページ数が不正なため正常に表示できません");
                    }
                    else if (wk == 0 && residue > 0)
                    {
                        m_PageNow = 1;
                    }
                    else if (wk > 0 && residue > 0)
                    {
                        m_PageNow = wk + residue;
                    }
                    else if (wk > 0 && residue == 0)
                    {
                        m_PageNow = wk + 1;
                    }
                }
                else if (radio4Men.Checked)
                {
                    this.panel1Men.Visible = false;
                    this.panel2Men.Visible = false;
                    this.panel4Men.Visible = true;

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

                    #region "ページ数を計算"
                    // Let offset be (top - 1) % 4. The count is (KUMISU - offset + 3) / 4, plus 1
                    // when offset is not 0. For example, KUMISU 10 with top 1 gives 13 / 4 = 3,
                    // and with top 3 it gives 11 / 4 = 2, plus 1, so 3.
                    m_PageSum = ((m_Data.KUMISU - ((m_CurrentTopKumi - 1) % 4) + 3) / 4) + ((((m_CurrentTopKumi - 1) % 4) == 0) ? 0 : 1);

                    // Top group 0 shows MSG06 and continues. Top 1 gives page 1, and top 2 or 3
                    // gives page 2. Above 4 with a remainder the page is wk + residue, e.g. top 5
                    // gives 2 and top 6 gives 3, while any multiple of 4 gives page 2.
                    int wk = m_CurrentTopKumi / 4;
                    int residue = m_CurrentTopKumi % 4;

                    if (wk == 0 && residue == 0)
                    {
                        PrimaryGears.ShowError("CM01700_MSG06", "ページ数が不正なため正常に表示できません");
                    }
                    else if (wk == 0 && residue == 1)
                    {
                        m_PageNow = 1;
                    }
                    else if (wk == 0 && residue > 1)
                    {
                        m_PageNow = 2;
                    }
                    else if (wk > 0 && residue > 0)
                    {
                        m_PageNow = wk + residue;
                    }
                    else if (wk > 0 && residue == 0)
                    {
                        m_PageNow = 2;
                    }

                    // 表示上必ず２ページ以上になってしまう事があるので暫定処置
                    if (m_Data.KUMISU < 4 && m_CurrentTopKumi > 1)
                    {
                        // When there are fewer than four groups and the top group is past the
                        // first, the count is forced to 2 whatever the formula gave.
                        m_PageSum = 2;
                    }

                    // A zero result, e.g. KUMISU 0 with top group 1 giving 3 / 4 = 0, is raised to
                    // 1 so there is always at least one page.
                    if (m_PageSum == 0)
                    {
                        m_PageSum = 1;
                    }
                    #endregion
                }
                #endregion

                #region "表示する組数分の組番号をリスト化する"
                // m_KumiNoList is rebuilt with GetSplit() consecutive group numbers starting at
                // the top group. For example, top 5 with a split of 4 gives 5, 6, 7 and 8.
                m_KumiNoList.Clear();
                for (int i = 1; i <= GetSplit(); i++)
                {
                    m_KumiNoList.Add(m_CurrentTopKumi + (i - 1));
                }
                #endregion

                // m_LastDoubleClickGrid is re-pointed at the visible grid whose text box holds
                // m_LastDoubleClickKumi, or set to null if none does. Convert.ToInt32 throws on
                // non-numeric text, and the catch logs that.
                if (radio1Men.Checked)
                {
                    if (m_LastDoubleClickKumi == Convert.ToInt32(textBox1_1.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView1_1;
                    }
                    else
                    {
                        m_LastDoubleClickGrid = null;
                    }
                }
                else if (radio2Men.Checked)
                {
                    if (m_LastDoubleClickKumi == Convert.ToInt32(textBox2_1.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView2_1;
                    }
                    else if (m_LastDoubleClickKumi == Convert.ToInt32(textBox2_2.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView2_2;
                    }
                    else
                    {
                        m_LastDoubleClickGrid = null;
                    }
                }
                else if (radio4Men.Checked)
                {
                    if (m_LastDoubleClickKumi == Convert.ToInt32(textBox4_1.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView4_1;
                    }
                    else if (m_LastDoubleClickKumi == Convert.ToInt32(textBox4_2.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView4_2;
                    }
                    else if (m_LastDoubleClickKumi == Convert.ToInt32(textBox4_3.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView4_3;
                    }
                    else if (m_LastDoubleClickKumi == Convert.ToInt32(textBox4_4.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView4_4;
                    }
                    else
                    {
                        m_LastDoubleClickGrid = null;
                    }
                }

                // The grids are redrawn only after the page numbers, group list and remembered
                // grid are all updated, so the redraw uses the new values.
                SetKumiwakeDataGridViewFor1940();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 組分け編成表印刷
        /// </summary>
        private void OnClickButtonPrint()
        {
            // The CM01900 dialog comes first. OK reads REPRINT and REVISION from its shared data,
            // and a value of 1 sets the matching flag. Cancel returns with no print, and any other
            // result prints with both flags false.
            try
            {
                bool isReprint = false;
                bool isRevision = false;

                SharedData sd;

                #region "組分け運用帳票条件設定画面始まり"
                DialogResult ret = PrimaryGears.ShowDialog("CM01900");

                switch (ret)
                {
                    case DialogResult.OK:
                        sd = PrimaryGears.GetSharedData("CM01900");
                        int sai = Convert.ToInt32(sd.Volatilly["REPRINT"]);
                        int kai = Convert.ToInt32(sd.Volatilly["REVISION"]);

                        isReprint = sai == 1 ? true : false;
                        isRevision = kai == 1 ? true : false;

                        break;
                    case DialogResult.Cancel:
                        return;
                    default:
                        break;
                }
                #endregion

                #region "リレー系の場合"
                // Relay and LongRelayRace events print the team forms and all other events print
                // the athlete forms. In each branch, PREROUNDNO <= 0 selects the Preliminary
                // variant, and every call passes prFlgItem.KOSEI with the two flags.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code ||
                    m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    if (m_Data.PREROUNDNO <= 0)
                    {
                        ChohyoTeamPreliminary(prFlgItem.KOSEI, isRevision, isReprint);
                    }
                    else
                    {
                        ChohyoTeam(prFlgItem.KOSEI, isRevision, isReprint);
                    }
                }
                #endregion
                
                #region "その他の場合"
                else
                {
                    if (m_Data.PREROUNDNO <= 0)
                    {
                        ChohyoPreliminary(prFlgItem.KOSEI, isRevision, isReprint);
                    }
                    else
                    {
                        Chohyo(prFlgItem.KOSEI, isRevision, isReprint);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

    }
}
