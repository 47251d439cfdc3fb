/*
 * Handles the button actions of a competition results screen: confirming results, putting an event
 * under discussion, opening the historic records list, and editing one competitor's comment.
 * OnClickDetermine validates wind for wind-affected track events, closes the COM device, asks for
 * confirmation, then writes wind, advancement marks and per-lane results, marks the event
 * Completed, logs it, prints and returns to the previous screen. Data goes to other screens by
 * writing keys into PrimaryGears.GetSharedData(...).Volatilly before ShowDialog, and the comment
 * screen's answers are read back from the same keys. The fields m_Data, m_List, m_CommentStrList
 * and the lane, YC and P competitor lists are shared state that the handlers read and update
 * together with the database writes. Each handler sends any exception to the trace log and stays
 * on the current screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;

namespace MiteVio.DRADEBEX.CM02900
{
    /// <summary>
    /// 競技成績画面のインプリメント
    /// </summary>
    public partial class CM02900 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
    {
        #region ■決定ボタン押下
        /// <summary>
        /// 決定ボタン押下
        /// </summary>
        private void OnClickDetermine()
        {
            // Each database step below runs in its own scope with its own Commit. An exception
            // after an earlier commit stops only the later steps. For example, if it comes after
            // the result commit, the results stay written but the event is never set to Completed.
            try
            {
                // The check applies when either the main or the sub event category is
                // TrackInWindy. It returns before the device is touched or anything is saved, so
                // no rollback is needed on this path.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code
                || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code)
                {
                    //trackInWindyの時の風力入力チェック
                    if (this.inputWind.Text.Equals(string.Empty))
                    {
                        // Only a truly empty text box is rejected; whitespace passes this check.
                        PrimaryGears.ShowWarning("CM02900_MSG00", "風力が設定されていません");
                        inputWind.Focus();
                        return;
                    }
                }

                #region 決定ボタン押下時は強制的にCOMアクセスのチェックを　外す
                // コンソールキャンバス使用時には、この切り替わり処理をしないと対象者の成績を決定する際に、
                // エラーになることがある
                if (this.checkBoxCOMAccess.Enabled == true)
                {
                    // The checkbox's Enabled state, not its Checked state, decides both this close
                    // and the reopen on Cancel, so the two stay paired.
                    this.CloseDevice();
                }
                #endregion

                // 確定操作確認
                DialogResult result = PrimaryGears.ShowQuestion("CM02900_MSG00",
                                                                "競技結果を確定します" + "\r\n" + "よろしいですか？",
                                                                MessageBoxButtons.OKCancel);
                // The dialog offers OK and Cancel only, so any non-Cancel result carries on to
                // save. On Cancel, the device closed above is read and checked again, and nothing
                // is written.
                if (result == DialogResult.Cancel) // OK以外
                {
                    if (this.checkBoxCOMAccess.Enabled == true)
                    {
                        this.ReadDevice();
                        this.CheckDevice();
                    }
                    return;
                }

                #region trackInWindyの時の風力入力保存ボタン押下
                // Wind is saved in a transaction separate from the results. A later failure in the
                // result update therefore leaves the wind value already committed.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code
                || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code)
                {
                    using (TransactionHelper.Scope)
                    {
                        // 更新処理
                        this.SetFuryoku();

                        DataAccessClient.Commit();
                    }
                }
                #endregion

                #region ★★　決勝・タイムレース以外
                // Advancement marks are computed only for rounds other than Final, TimeRace and
                // TimeRace2. For those three rounds, the PLUS values already in m_List are written
                // as they are.
                if (this.m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code
                    && this.m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code
                    && this.m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace2").Code)
                {
                    // 順位順に並び替える
                    this.m_List.Sort(CompareJyuniAsc);

                    // 着取り内の競技者に進出記号をセットする
                    for (int i = 0; i < m_List.Count; i++)
                    {
                        // PLUS is reset for every competitor first, so a mark left from an earlier
                        // confirmation is cleared. Then each rank from 1 to TYAKUDORI gets
                        // RankedByOrder, and rank 0 counts as unranked. Example: TYAKUDORI=3 and
                        // ranks 1,2,3,3,4,0 give four marks, because tied rank 3s both qualify,
                        // while 4 and 0 stay 0. The marking does not depend on the sort order.
                        this.m_List[i].PLUS = 0;
                        if (this.m_List[i].JYUNI <= m_Data.TYAKUDORI && this.m_List[i].JYUNI != 0)
                        {
                            // 着順で進出
                            this.m_List[i].PLUS = GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code;
                        }
                    }
                }
                #endregion

                // One parameter object is reused for all lanes. The event keys are set once, and
                // only LANE and PLUS change per iteration.
                SQL_UPD0620Parameters parameters;
                using (TransactionHelper.Scope)
                {
                    parameters = new SQL_UPD0620Parameters();
                    parameters.TAIKAINO = this.m_Taikaino;
                    parameters.KYOGINO = this.m_Data.KYOGINO;
                    parameters.SUBNO = this.m_Data.SUBNO;
                    parameters.ROUNDNO = this.m_Data.ROUNDNO;
                    parameters.KUMINO = this.m_Data.KUMINO;

                    for (int i = 0; i < m_List.Count; i++)
                    {
                        #region 更新
                        parameters.LANE = this.m_List[i].LANE;
                        // int.MinValue in PLUS is written as 0, so an unset value never reaches
                        // the database.
                        parameters.PLUS = this.m_List[i].PLUS == int.MinValue ? 0 : this.m_List[i].PLUS;
                        // The update runs first. If it affected no row, this lane has no stored
                        // result yet, so InsertResult creates it. Each lane therefore ends with
                        // exactly one write.
                        if (ResultRegistration.ExecuteSQL_UPD0620(parameters) == 0)
                        {
                            // 登録なし
                            this.InsertResult(this.m_List[i]);
                        }
                        #endregion
                    }
                    // All lanes are committed together, so either every lane's PLUS is saved or
                    // none is.
                    DataAccessClient.Commit();
                }

                // 競技終了時処理実行
                this.ExecutePress(PressType.AfterRegist);
                // 拡張イメージ出力
                ExtraImageRecorder.RequestToCreateMHtml(RequestType.Result, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO);
                // The result image for this heat is requested first, then the result index, after
                // the results have been committed.
                ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.Result);


                #region 競技フラグ更新
                // Completed is set only after the result transaction has committed, so a failed
                // result save never leaves the event marked finished.
                using (TransactionHelper.Scope)
                {
                    this.UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code);

                    // コミット
                    DataAccessClient.Commit();
                }
                #endregion

                #region 成績決定ログ登録
                // The confirmation log entry is made after the state change, in its own scope.
                using (TransactionHelper.Scope)
                {
                    // ログに成績決定の登録
                    CommonFunctions.LoggingForKakutei(m_Taikaino,
                                                      m_Data.KYOGINO,
                                                      m_Data.SUBNO,
                                                      m_Data.ROUNDNO,
                                                      m_Data.KUMINO);
                }
                #endregion

                // パソコンウォッチャーで印刷対象の競技を印刷
                ExecutePrintWatch();

                // 前の画面に戻る
                PrimaryGears.BackToPrevious();

            }
            catch (Exception ex)
            {
                // The exception is only logged. No message is shown, and BackToPrevious is
                // skipped, so the operator stays on this screen.
                LogSender.SendTraceLog(TraceType.ExceptionCatched, ex);
            }
        }
        #endregion


        #region ■審議登録ボタン押下
        /// <summary>
        /// 審議登録ボタン押下
        /// </summary>
        private void OnClickDiscussion()
        {
            // Saves wind and sets the event state to UnderDiscussion, then returns to the previous
            // screen. Unlike confirmation, it neither checks for empty wind nor touches the device
            // or the lane results.
            try
            {
                // trackInWindyの時の風力入力保存ボタン押下
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code
                || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code)
                {
                    // No empty-wind check is made here, so whatever the wind box holds is passed
                    // to SetFuryoku.
                    using (TransactionHelper.Scope)
                    {
                        // 更新処理

                        this.SetFuryoku();

                        DataAccessClient.Commit();
                    }
                }

                // The state update has its own transaction, so a wind save that committed above is
                // kept even if this step fails.
                using (TransactionHelper.Scope)
                {
                    //主記録に審議中をセット
                    this.UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

                    // コミット
                    DataAccessClient.Commit();
                }

                // 前の画面に戻る
                PrimaryGears.BackToPrevious();
            }
            catch (Exception ex)
            {
                // Logged only; the screen stays open.
                LogSender.SendTraceLog(TraceType.ExceptionCatched, ex);
            }
        }
        #endregion

        #region ■歴代記録ボタン押下
        /// <summary>
        /// 歴代記録ボタン押下
        /// </summary>
        private void OnClickButtonRekidai(object sender, EventArgs e)
        {
            // GATTAIFLG 2 sends records grouped by event name to CM02601. Any other value sends a
            // single list to CM02600.
            try
            {
                // 合併競技の場合は別画面を開く
                if (m_Data.GATTAIFLG == 2)
                {
                    // 連結データの参照
                    SharedData shData = PrimaryGears.GetSharedData("CM02601");
                    #region 競技名記録連結記録
                    //  記録区分とリスト情報に競技名を付けたディクショナリを送る
                    Dictionary<string, List<CM02600DataUnit>> dict = new Dictionary<string, List<CM02600DataUnit>>();

                    // Dictionary.Add throws on a repeated KYOGIMEI. The outer catch then logs it,
                    // and the dialog is not opened.
                    foreach (RekidaiKirokuData gattaiKgTmp in this.m_RekidaiListEx)
                    {
                        dict.Add(gattaiKgTmp.KYOGIMEI, gattaiKgTmp.LIST);
                    }
                    // 記録区分の退避
                    int backKirokukubun = this.m_Data.KIROKUKUBUN;

                    // Both keys are written before ShowDialog so that the list screen can read
                    // them when it opens. In this branch KIROKUKUBUN is always the main record
                    // category.
                    shData.Volatilly.SetValue("KIROKUKUBUN", backKirokukubun);
                    shData.Volatilly.SetValue("LIST", dict);

                    // リスト画面を開く
                    PrimaryGears.ShowDialog("CM02601");
                    #endregion
                }
                else
                {
                    // 連結データの参照
                    SharedData shData = PrimaryGears.GetSharedData("CM02600");

                    // リストに連結相手のデータを上書き
                    shData.Volatilly.SetValue("LIST", this.m_RekidaiList);

                    // 記録区分を上書き
                    int backKirokukubun = this.m_Data.KIROKUKUBUN;
                    // For Mixed events the sub record category replaces the main one in what the
                    // list screen receives.
                    if (AthleticEventMap.GetValue("Mixed").Code == m_Data.SYUMOKUKUBUN)
                    {
                        // 混成競技
                        // 副記録用の記録区分を記録区分へセットする
                        backKirokukubun = this.m_Data.SUBKIROKUKUBUN;
                    }
                    shData.Volatilly.SetValue("KIROKUKUBUN", backKirokukubun);

                    // リスト画面を開く
                    PrimaryGears.ShowDialog("CM02600");
                }
            }
            catch (Exception ex)
            {
                // Logged only; no dialog is shown.
                LogSender.SendTraceLog(TraceType.ExceptionCatched, ex);
            }
        }
        #endregion

        #region ■コメント登録ボタン押下
        /// <summary>
        /// Opens the competitor comment screen for the selected row. On OK it writes the comment
        /// and the lane-discussion, YC and P markers to the database in one transaction and sets
        /// the event to UnderDiscussion. It then updates the in-memory collections and redraws.
        /// </summary>
        private void OnClickButtonComment(object sender, EventArgs e)
        {
            try
            {
                // The initial value is overwritten once a selection exists.
                int rowIdx = 0;
                CM02900DataUnit kyougishaInf;

                // With no selected cell there is no row to resolve, so nothing is opened.
                if (this.dataGridMain.SelectedCells.Count == 0)
                {
                    // 選択されたセルがない時は何もしない
                    return;
                }

                // 選択行のインデックスを取得
                rowIdx = this.dataGridMain.SelectedCells[0].RowIndex;
                // 選択された行の競技者No
                int intSelKyougishaNo = Convert.ToInt32(this.dataGridMain.Rows[rowIdx].Cells[0].Value);

                // 選択された行の競技者情報を取得
                kyougishaInf = this.m_List.Find(delegate(CM02900DataUnit n)
                { return n.KYOGISYANO == intSelKyougishaNo; });

                // The competitor number is taken from the first cell of the row of the first
                // selected cell. Find returns null when m_List has no competitor with that number.
                if (kyougishaInf == null)
                {
                    // An error is shown and nothing else happens.
                    PrimaryGears.ShowError("CM02900_MSG00", "選択されている競技者は不正データです");
                    return;
                }
                // This is the lane's comment codes from before editing. The later
                // SetTokutenByDQDNFCommnetInput call receives this old value, not the edited one.
                string commentStr = this.m_CommentStrList[kyougishaInf.LANE]; // 作業用コメント文字列
                // 競技者画面へ引き渡す情報のセット
                SharedData shData = PrimaryGears.GetSharedData("CM02400");
                // The current comment is handed to the comment screen as its starting value.
                shData.Volatilly.SetValue("COMMENT", kyougishaInf.COMMENT); // コメント
                #region ★初12の小学生の強化記録会関連★
                //    レーン審議の表示をつけるかどうか
                bool blnLaneShingai = false;
                // The list is checked for entries before checkLaneShingai is called.
                if (0 < this.m_LaneShingaiKyogisyaInfoList.Count && this.checkLaneShingai(intSelKyougishaNo))
                {
                    blnLaneShingai = true;
                }
                shData.Volatilly.SetValue("LANE_SHINGAI", blnLaneShingai);

                // YCの表示をつけるかどうか
                bool blnYouiseiComment = this.IsYC(intSelKyougishaNo);
                // CS_YC_COMMENT is used both as this shared-data key and as the YC token looked
                // for in the returned code list.
                shData.Volatilly.SetValue(CS_YC_COMMENT, blnYouiseiComment);

                // リレーの団体競技者ならTrue,それ以外ならfalse
                bool blnTeamFlg = false;
                // Only Relay events mark the competitor as a team.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                {
                    blnTeamFlg = true;
                }
                shData.Volatilly.SetValue("TEAM_FLG", blnTeamFlg);

                #endregion
                // 競技者画面を開く
                DialogResult resultDialog = PrimaryGears.ShowDialog("CM02400"); // 終了コードの取得
                // Only OK and Cancel are handled. Any other dialog result leaves the switch with
                // nothing saved.
                switch (resultDialog)
                {
                    case DialogResult.OK:
                        // 必要な情報を競技者画面 から取得
                        SharedData defaultShData = PrimaryGears.GetSharedData("CM02400");
                        // COMMENTSTR is a comma-separated list of codes, for example "L,P". Each
                        // token is compared for exact equality with "L", CS_YC_COMMENT or "P" in
                        // the blocks below.
                        string comment = Convert.ToString(defaultShData.Volatilly["COMMENT"]);
                        string commentStrList = Convert.ToString(defaultShData.Volatilly["COMMENTSTR"]);

                        using (TransactionHelper.Scope)
                        {
                            // A return of 0 means no comment row existed for this lane, so one is
                            // inserted.
                            if (this.UpdateResultComment(kyougishaInf.LANE, comment) == 0)
                            {
                                // 競技者へのコメント登録
                                this.InsertResultComment(kyougishaInf.LANE, comment);
                            }

                            #region ★初12の小学生の強化記録会関連★
                            // Lane-discussion markers are skipped for Mixed events. The YC and P
                            // markers below are processed for every event category.
                            if (this.m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Mixed").Code)
                            {
                                // レーン審議コメントの登録
                                if (!string.IsNullOrEmpty(commentStrList))
                                {
                                    // レーン審議の構成値を登録
                                    bool blnComment = false;
                                    // Only the first "L" token is acted on because of the break.
                                    // Duplicates change nothing.
                                    foreach (string strTmp in commentStrList.Split(','))
                                    {
                                        if (strTmp.Equals("L"))
                                        {
                                            // Insert/Update登録処理
                                            blnComment = true;
                                            // The lane marker identifies the event as
                                            // "KYOGINO,ROUNDNO" without SUBNO. For example, event
                                            // 12, round 2 gives "12,2".
                                            string strExtend7 = string.Format("{0},{1}", this.m_Data.KYOGINO.ToString(), this.m_Data.ROUNDNO.ToString());
                                            int intIndex = this.m_LaneShingaiKyogisyaInfoList.FindIndex(delegate(LaneShingaiKyogisyaInfo info) { return info.KYOGISYANO == kyougishaInf.KYOGISYANO; });
                                            // A competitor already in the list keeps their earlier
                                            // events. The new pair is appended with '/' only if
                                            // its text is not yet present, so stored "5,1" becomes
                                            // "5,1/12,2". If it is already present, the stored
                                            // value is written back unchanged.
                                            if (0 <= intIndex)
                                            {
                                                // 重複チェック
                                                if (this.m_LaneShingaiKyogisyaInfoList[intIndex].EXTEND7.IndexOf(strExtend7) < 0)
                                                {
                                                    strExtend7 = string.Format("{0}/{1}", this.m_LaneShingaiKyogisyaInfoList[intIndex].EXTEND7, strExtend7);
                                                }
                                                else
                                                {
                                                    strExtend7 = this.m_LaneShingaiKyogisyaInfoList[intIndex].EXTEND7;
                                                }
                                            }
                                            // The update is tried first, and an insert is made
                                            // only when no row was affected.
                                            int successTmp = this.UpdateKyogisyaExte_extend7(kyougishaInf.KYOGISYANO, strExtend7);
                                            if (successTmp == 0)
                                            {
                                                this.InsertKyogisyaExte_extend7(kyougishaInf.KYOGISYANO, strExtend7);
                                            }
                                            // The in-memory lane list is updated so that later
                                            // edits in this session see the new value.
                                            this.AddLaneShingaiKyougishaInf(kyougishaInf.KYOGISYANO, strExtend7);
                                            break;
                                        }
                                    }
                                    // Without an "L" token, a competitor already in the lane list
                                    // has EXTEND7 overwritten with the value GetExtend7ForUpdate
                                    // returns for them. A competitor not in the list causes no
                                    // write.
                                    if (!blnComment)
                                    {
                                        // レーン審議が見つからなかった場合はDelete
                                        int intIndex = this.m_LaneShingaiKyogisyaInfoList.FindIndex(delegate(LaneShingaiKyogisyaInfo info) { return info.KYOGISYANO == kyougishaInf.KYOGISYANO; });
                                        if (0 <= intIndex)
                                        {
                                            string strExtend7 = this.GetExtend7ForUpdate(intIndex, kyougishaInf.KYOGISYANO);
                                            this.UpdateKyogisyaExte_extend7(kyougishaInf.KYOGISYANO, strExtend7);
                                        }
                                    }
                                }
                                else
                                {
                                    // Deleteの処理
                                    int intIndex = this.m_LaneShingaiKyogisyaInfoList.FindIndex(delegate(LaneShingaiKyogisyaInfo info) { return info.KYOGISYANO == kyougishaInf.KYOGISYANO; });
                                    // An empty code list is handled the same way as a list without
                                    // "L".
                                    if (0 <= intIndex)
                                    {
                                        string strExtend7 = this.GetExtend7ForUpdate(intIndex, kyougishaInf.KYOGISYANO);
                                        this.UpdateKyogisyaExte_extend7(kyougishaInf.KYOGISYANO, strExtend7);
                                    }
                                }

                            }
                            // YC markers record the event as "KYOGINO,SUBNO,ROUNDNO" in EXTEND8.
                            // EXTEND8 holds a single value, not a '/'-joined list.
                            if (!string.IsNullOrEmpty(commentStrList))
                            {
                                // YCの登録
                                bool blnYouisei = false;
                                foreach (string contentTmp in commentStrList.Split(','))
                                {
                                    if (contentTmp.Equals(CS_YC_COMMENT))
                                    {
                                        // Insert/Update登録処理
                                        blnYouisei = true;
                                        string youiseiText = string.Format("{0},{1},{2}", this.m_Data.KYOGINO.ToString(), this.m_Data.SUBNO.ToString(), this.m_Data.ROUNDNO.ToString());
                                        int intIndex = this.m_YC_KyogisyaInfoList.FindIndex(delegate(YC_KyogisyaInfo info) { return info.KYOGISYANO == kyougishaInf.KYOGISYANO; });
                                        // A competitor already in the YC list causes no write,
                                        // whatever event their stored entry names.
                                        if (0 <= intIndex)
                                        {
                                            // 存在している場合Update処理しない
                                            break;
                                        }
                                        else
                                        {
                                            int successTmp = this.UpdateKyogisyaExte_extend8(kyougishaInf.KYOGISYANO, youiseiText);
                                            // Any result of 0 or less is treated as "no row" and
                                            // leads to an insert.
                                            if (successTmp <= 0)
                                            {
                                                this.InsertKyogisyaExte_extend8(kyougishaInf.KYOGISYANO, youiseiText);
                                            }
                                            // The new entry is added to the YC list, so a second
                                            // YC save for this competitor writes nothing.
                                            this.AddYC_KyougishaInf(kyougishaInf.KYOGISYANO, youiseiText);
                                            break;
                                        }
                                    }
                                }
                                // Without a YC token, the stored entry is cleared only if its
                                // three numbers match the current event. An entry from another
                                // event is left in place.
                                if (!blnYouisei)
                                {
                                    // YCが見つからなかった場合は、保持しているリストを確認しデータが存在していたらDelete処理
                                    int intIndex = this.m_YC_KyogisyaInfoList.FindIndex(delegate(YC_KyogisyaInfo info) { return info.KYOGISYANO == kyougishaInf.KYOGISYANO; });
                                    if (0 <= intIndex)
                                    {
                                        string strExtend8 = this.m_YC_KyogisyaInfoList[intIndex].EXTEND8;
                                        string[] extend8Values = strExtend8.Split(',');

                                        if (extend8Values != null && 0 < extend8Values.Length)
                                        {
                                            // The stored text is expected to be three
                                            // comma-separated integers. Fewer parts or a
                                            // non-number throws. The outer catch then logs it, and
                                            // the transaction is left without Commit.
                                            int myKYOGINO = Convert.ToInt32(extend8Values[0]);
                                            int mySUBNO = Convert.ToInt32(extend8Values[1]);
                                            int myROUNDNO = Convert.ToInt32(extend8Values[2]);
                                            if (myKYOGINO == this.m_Data.KYOGINO && mySUBNO == this.m_Data.SUBNO && myROUNDNO == this.m_Data.ROUNDNO)
                                            {
                                                // Delete
                                                this.UpdateKyogisyaExte_extend8(kyougishaInf.KYOGISYANO, string.Empty);
                                                // EXTEND8 is set to an empty string rather than
                                                // removed, and the list entry is dropped to match.
                                                this.m_YC_KyogisyaInfoList.RemoveAt(intIndex);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // 削除処理
                                int intIndex = this.m_YC_KyogisyaInfoList.FindIndex(delegate(YC_KyogisyaInfo info) { return info.KYOGISYANO == kyougishaInf.KYOGISYANO; });
                                // An empty code list clears YC in the same way, again only for an
                                // entry from this exact event.
                                if (0 <= intIndex)
                                {
                                    string strExtend8 = this.m_YC_KyogisyaInfoList[intIndex].EXTEND8;
                                    string[] extend8Values = strExtend8.Split(',');

                                    if (extend8Values != null && 0 < extend8Values.Length)
                                    {
                                        int myKYOGINO = Convert.ToInt32(extend8Values[0]);
                                        int mySUBNO = Convert.ToInt32(extend8Values[1]);
                                        int myROUNDNO = Convert.ToInt32(extend8Values[2]);
                                        if (myKYOGINO == this.m_Data.KYOGINO && mySUBNO == this.m_Data.SUBNO && myROUNDNO == this.m_Data.ROUNDNO)
                                        {
                                            // Delete
                                            this.UpdateKyogisyaExte_extend8(kyougishaInf.KYOGISYANO, string.Empty);
                                            this.m_YC_KyogisyaInfoList.RemoveAt(intIndex);
                                        }
                                    }
                                }
                            }

                            // P markers keep a '/'-joined list of "KYOGINO,SUBNO,ROUNDNO" entries
                            // in EXTEND9, so one competitor can hold several events.
                            if (!string.IsNullOrEmpty(commentStrList))
                            {
                                // 予選通過の構成値を登録
                                bool blnComment = false;
                                string strExtend9 = string.Format("{0},{1},{2}", this.m_Data.KYOGINO.ToString(), this.m_Data.SUBNO.ToString(), this.m_Data.ROUNDNO.ToString());
                                foreach (string strTmp in commentStrList.Split(','))
                                {
                                    if (strTmp.Equals("P"))
                                    {
                                        // 予選突破の処理を入れる
                                        blnComment = true;
                                        int intIndex = this.m_P_KyogisyaInfoList.FindIndex(delegate(P_KyogisyaInfo info) { return info.KYOGISYANO == kyougishaInf.KYOGISYANO; });
                                        if (0 <= intIndex)
                                        {
                                            //　重複チェック
                                            if (Array.IndexOf(this.m_P_KyogisyaInfoList[intIndex].EXTEND9.Split('/'), strExtend9) < 0)
                                            {
                                                // The duplicate check compares whole entries after
                                                // splitting on '/'. For example, stored "3,0,1" plus
                                                // current "12,0,2" becomes "3,0,1/12,0,2" in both
                                                // the list and the database.
                                                strExtend9 = string.Format("{0}/{1}", this.m_P_KyogisyaInfoList[intIndex].EXTEND9, strExtend9);
                                                this.m_P_KyogisyaInfoList[intIndex].EXTEND9 = strExtend9;
                                            }
                                            else
                                            {
                                                strExtend9 = this.m_P_KyogisyaInfoList[intIndex].EXTEND9;
                                            }
                                        }
                                        else
                                        {
                                            // A competitor first seen here starts a new list entry
                                            // holding only this event.
                                            P_KyogisyaInfo info = new P_KyogisyaInfo();
                                            info.KYOGISYANO = kyougishaInf.KYOGISYANO;
                                            info.EXTEND9 = strExtend9;
                                            this.m_P_KyogisyaInfoList.Add(info);
                                        }

                                        // An update that affects no rows is followed by an insert.
                                        // Either way the loop ends after the first "P" token.
                                        int successTmp = this.UpdateKyogisyaExte_extend9(kyougishaInf.KYOGISYANO, strExtend9);
                                        if (successTmp > 0)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            this.InsertKyogisyaExte_extend9(kyougishaInf.KYOGISYANO, strExtend9);
                                        }
                                        break;
                                    }
                                }
                                if (!blnComment)
                                {
                                    // 予選突破が見つからなかった場合は、保持しているリストを確認しデータが存在していたらDelete/Update
                                    // 保持しているリストを参照
                                    int intIndex = this.m_P_KyogisyaInfoList.FindIndex(delegate(P_KyogisyaInfo info) { return info.KYOGISYANO == kyougishaInf.KYOGISYANO; });
                                    // Contains is a substring test used to decide whether to
                                    // rebuild. The rebuild then drops only entries that exactly
                                    // equal this event.
                                    if (0 <= intIndex && this.m_P_KyogisyaInfoList[intIndex].EXTEND9.Contains(strExtend9))
                                    {
                                        // 調べている競技と一致する部分を除いた文字列を組み立てる
                                        string baseExtend9Text = strExtend9;
                                        strExtend9 = string.Empty;
                                        // Example: "3,0,1/12,0,2" without the current "12,0,2"
                                        // rebuilds to "3,0,1". If that was the only entry, the
                                        // result is empty.
                                        string[] extend9Tmps = this.m_P_KyogisyaInfoList[intIndex].EXTEND9.Split('/');
                                        foreach (string extend9Tmp in extend9Tmps)
                                        {
                                            if (!baseExtend9Text.Equals(extend9Tmp))
                                            {
                                                if (string.IsNullOrEmpty(strExtend9))
                                                {
                                                    strExtend9 = extend9Tmp;
                                                }
                                                else
                                                {
                                                    strExtend9 = string.Format("{0}/{1}", strExtend9, extend9Tmp);
                                                }
                                            }
                                        }
                                        // An empty result is written as an empty EXTEND9 and the
                                        // list entry is removed. Otherwise the list keeps the
                                        // shortened text.
                                        this.UpdateKyogisyaExte_extend9(kyougishaInf.KYOGISYANO, strExtend9);
                                        if (string.IsNullOrEmpty(strExtend9))
                                        {
                                            this.m_P_KyogisyaInfoList.RemoveAt(intIndex);
                                        }
                                        else
                                        {
                                            this.m_P_KyogisyaInfoList[intIndex].EXTEND9 = strExtend9;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // 削除処理
                                string delExtend9Text = string.Format("{0},{1},{2}", this.m_Data.KYOGINO.ToString(), this.m_Data.SUBNO.ToString(), this.m_Data.ROUNDNO.ToString());
                                // 保持しているリストを参照
                                int intIndex = this.m_P_KyogisyaInfoList.FindIndex(delegate(P_KyogisyaInfo info) { return info.KYOGISYANO == kyougishaInf.KYOGISYANO; });
                                // An empty code list removes this event from EXTEND9 using the
                                // same rebuild as above.
                                if (0 <= intIndex && this.m_P_KyogisyaInfoList[intIndex].EXTEND9.Contains(delExtend9Text))
                                {
                                    // 削除処理
                                    // 調べている競技と一致する部分を除いた文字列を組み立てる
                                    string baseExtend9Text = delExtend9Text;
                                    delExtend9Text = string.Empty;
                                    string[] extend9Tmps = this.m_P_KyogisyaInfoList[intIndex].EXTEND9.Split('/');
                                    foreach (string extend9Tmp in extend9Tmps)
                                    {
                                        if (!baseExtend9Text.Equals(extend9Tmp))
                                        {
                                            if (string.IsNullOrEmpty(delExtend9Text))
                                            {
                                                delExtend9Text = extend9Tmp;
                                            }
                                            else
                                            {
                                                delExtend9Text = string.Format("{0}/{1}", delExtend9Text, extend9Tmp);
                                            }
                                        }
                                    }
                                    this.UpdateKyogisyaExte_extend9(kyougishaInf.KYOGISYANO, delExtend9Text);
                                    if (string.IsNullOrEmpty(delExtend9Text))
                                    {
                                        this.m_P_KyogisyaInfoList.RemoveAt(intIndex);
                                    }
                                    else
                                    {
                                        this.m_P_KyogisyaInfoList[intIndex].EXTEND9 = delExtend9Text;
                                    }
                                }
                            }
                            #endregion

                            // 競技フラグの更新
                            this.UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

                            // One commit covers the comment, every marker change and the
                            // UnderDiscussion state. An exception before it leaves none of them
                            // committed in this scope.
                            DataAccessClient.Commit();
                        }

                        #region 戻り値のコメントを内部コレクションにセット
                        // The in-memory state is updated only after the commit, so a failed save
                        // leaves the screen's collections as they were.
                        kyougishaInf.COMMENT = comment; // コメント
                        // The lane's entry is removed and added again, so it holds the newly
                        // returned code list.
                        this.m_CommentStrList.Remove(kyougishaInf.LANE);
                        this.m_CommentStrList.Add(kyougishaInf.LANE, commentStrList);
                        #endregion

                        #region ★初12の小学生の強化記録会関連★
                        // The special comment handling runs only when
                        // m_blnIsShougakuseiCombineKyougi is set. SetJyuniFurinaoshi runs only
                        // when m_blnFSSankouKiroku is also set, after the open flag has been
                        // applied.
                        if (this.m_blnIsShougakuseiCombineKyougi)
                        {
                            //    特別なコメントで記録への補正
                            this.SetTokutenByDQDNFCommnetInput(commentStr, kyougishaInf);
                            if (this.m_blnFSSankouKiroku)
                            {
                                this.SetOpenFlagByFSCommentInput(kyougishaInf);
                                this.SetJyuniFurinaoshi(true);
                            }
                        }
                        #endregion

                        // 画面に表示する内容の編集
                        this.DispMain();

                        // DispMain has redrawn the grid from the updated collections before the
                        // switch exits.
                        break;
                    // Cancel writes nothing and leaves every collection unchanged.
                    case DialogResult.Cancel:
                        // 何もしないで終了
                        return;

                }
            }
            catch (Exception ex)
            {
                // Logged only. Database writes and in-memory changes made before the exception are
                // not undone here.
                LogSender.SendTraceLog(TraceType.ExceptionCatched, ex);
            }
        }
        #endregion
    }
}
